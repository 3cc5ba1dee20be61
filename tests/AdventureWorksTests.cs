namespace SilverlightApplication1.Web {
    using System.Data.EntityClient;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class AdventureWorksTests {
        public AdventureWorksTests() {
            File.Delete("AdventureWorks.db");
            Process.Start("sqlite3", "AdventureWorks.db \".read ../../../../stubs/AdventureWorks.sql\"").WaitForExit();
        }

        [Fact]
        public void GetProductsComposesClientQuery() {
            Assert.Equal("Saddle", new AdventureWorksDomainService1().GetProducts()
                .Where(p => p.ProductID > 1).OrderBy(p => p.Name).Skip(1).Take(1).Single().Name);
        }

        [Fact]
        public void SaveChangesInsertsAdded() {
            var context = new AdventureWorksEntities(new EntityConnection("Data Source=AdventureWorks.db"));
            context.AddToProducts(new Product { Name = "Chain" });
            context.AddToProductSubcategories(new ProductSubcategory { Name = "Chains" });
            Assert.Equal(2, context.SaveChanges());
            Assert.Contains(new AdventureWorksDomainService1().GetProductSubcategories(), s => s.Name == "Chains");
            Assert.Contains(new AdventureWorksEntities("Data Source=AdventureWorks.db").Products, p => p.Name == "Chain");
        }
    }
}
