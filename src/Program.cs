/*
 * Writes the name of each product, then the name of each product subcategory, from the
 * AdventureWorks domain service to the console, one per line.
 */
namespace SilverlightApplication1.Web {
    using System;

    // Plays the host.
    public static class Program {
        public static void Main() {
            var service = new AdventureWorksDomainService1();
            foreach (var product in service.GetProducts()) {
                Console.WriteLine(product.Name);
            }
            foreach (var subcategory in service.GetProductSubcategories()) {
                Console.WriteLine(subcategory.Name);
            }
        }
    }
}
