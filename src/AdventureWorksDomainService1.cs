/*
 * Exposes the context's product and subcategory sets to clients through the domain service; each
 * query method returns an unexecuted IQueryable, so the client's filters and sorting are composed
 * on top before execution.
 */
namespace SilverlightApplication1.Web {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    // Implements application logic using the AdventureWorksEntities context.
    [EnableClientAccess()]
    public class AdventureWorksDomainService1 : LinqToEntitiesDomainService<AdventureWorksEntities> {

        /// <summary>
        /// No filtering, ordering or paging is applied here, so every product row is reachable.
        /// </summary>
        public IQueryable<Product> GetProducts() {
            return this.ObjectContext.Products;
        }

        public IQueryable<ProductSubcategory> GetProductSubcategories() {
            return this.ObjectContext.ProductSubcategories;
        }
    }
}
