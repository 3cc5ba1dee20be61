/*
 * An Entity Framework ObjectContext bound to the AdventureWorksEntities container, exposing
 * product and subcategory sets that are created on first access and then cached on the instance.
 * The AddTo methods queue new entities for insert. All three constructors enable lazy loading.
 */
namespace SilverlightApplication1.Web {
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class AdventureWorksEntities : ObjectContext {
        /// <summary>
        /// Reads the connection string named AdventureWorksEntities from configuration; the second
        /// argument is the default container name used to resolve entity set names.
        /// </summary>
        public AdventureWorksEntities() : base("name=AdventureWorksEntities", "AdventureWorksEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public AdventureWorksEntities(string connectionString) : base(connectionString, "AdventureWorksEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public AdventureWorksEntities(EntityConnection connection) : base(connection, "AdventureWorksEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        #region ObjectSet Properties
        public ObjectSet<Product> Products {
            get {
                // Created once per context instance and reused; the string must match an entity
                // set name in the container.
                if (this._Products == null) {
                    this._Products = base.CreateObjectSet<Product>("Products");
                }
                return this._Products;
            }
        }
        private ObjectSet<Product> _Products;
        public ObjectSet<ProductSubcategory> ProductSubcategories {
            get {
                if (this._ProductSubcategories == null) {
                    this._ProductSubcategories = base.CreateObjectSet<ProductSubcategory>("ProductSubcategories");
                }
                return this._ProductSubcategories;
            }
        }
        private ObjectSet<ProductSubcategory> _ProductSubcategories;
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Attaches the entity in the Added state; nothing reaches the database until SaveChanges
        /// runs on this context.
        /// </summary>
        public void AddToProducts(Product product) {
            base.AddObject("Products", product);
        }
        public void AddToProductSubcategories(ProductSubcategory productSubcategory) {
            base.AddObject("ProductSubcategories", productSubcategory);
        }
        #endregion
    }
    public class Product {
        public int ProductID { get; set; }
        public string Name { get; set; }
    }
    public class ProductSubcategory {
        public int ProductSubcategoryID { get; set; }
        public string Name { get; set; }
    }
}
