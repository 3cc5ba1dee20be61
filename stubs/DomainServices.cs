// Stand-in for WCF RIA Services, which no registry serves.
namespace System.ServiceModel.DomainServices.Hosting {
    public class EnableClientAccessAttribute : Attribute {
    }
}
namespace System.ServiceModel.DomainServices.Server {
    public abstract class DomainService {
    }
}
namespace System.ServiceModel.DomainServices.EntityFramework {
    public abstract class LinqToEntitiesDomainService<TContext> : Server.DomainService where TContext : new() {
        protected TContext ObjectContext { get; } = new TContext();
    }
}
