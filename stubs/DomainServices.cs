// Stand-in for WCF RIA Services.
namespace System.ServiceModel.DomainServices.Hosting {
    public class EnableClientAccessAttribute : Attribute {
    }
}
namespace System.ServiceModel.DomainServices.Server {
    /// <summary>
    /// Empty here, unlike the real DomainService base class.
    /// </summary>
    public class DomainService {
    }
}
namespace System.ServiceModel.DomainServices.EntityFramework {
    public class LinqToEntitiesDomainService<TContext> : Server.DomainService where TContext : new() {
        protected TContext ObjectContext { get; } = new TContext();
    }
}
