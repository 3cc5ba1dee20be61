/*
 * Before each test, xUnit runs the constructor, which rebuilds a SQLite file from a script. The
 * tests cover client-side query composition, inserts flushed by SaveChanges, and Program.Main's
 * output.
 */
namespace SilverlightApplication1.Web {
    using System;
    using System.Data.EntityClient;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class AdventureWorksTests {
        public AdventureWorksTests() {
            File.Delete("AdventureWorks.db");
            // WaitForExit keeps the tests from opening the database before sqlite3 has finished
            // the script.
            Process.Start("sqlite3", "AdventureWorks.db \".read ../../../../stubs/AdventureWorks.sql\"").WaitForExit();
        }

        [Fact]
        public void GetProductsComposesClientQuery() {
            // Single throws unless exactly one product is left after Skip and Take.
            Assert.Equal("Seat", new AdventureWorksDomainService1().GetProducts()
                .Where(p => p.ProductID > 1).OrderBy(p => p.Name).Skip(1).Take(1).Single().Name);
        }

        [Fact]
        public void SaveChangesInsertsAdded() {
            var context = new AdventureWorksEntities(new EntityConnection("Data Source=AdventureWorks.db"));
            context.AddToProductSubcategories(new ProductSubcategory { Name = "Chains" });
            // SaveChanges counts only the queued inserts that affected one row.
            Assert.Equal(1, context.SaveChanges());
            Assert.Contains(new AdventureWorksDomainService1().GetProductSubcategories(), s => s.Name == "Chains");
        }

        [Fact]
        public void StartPrintsWhatIsSaved() {
            var context = new AdventureWorksEntities("name=AdventureWorksEntities");
            context.AddToProducts(new Product { Name = "Chain" });
            context.SaveChanges();
            var output = new StringWriter();
            // Output is captured before Main runs. The expected text uses \n, so it matches only
            // where Console.WriteLine ends lines with \n.
            Console.SetOut(output);
            Program.Main();
            Assert.Equal("Chain\nFrame\nFork\nSeat\nForks\nSeats\n", output.ToString());
        }
    }
}
