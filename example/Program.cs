/*
 * Builds a linked subcategory and product with logged notices, tries one color change that
 * validation may refuse, and prints both identities. It then writes the product to XML with the
 * DataContractSerializer and reads it back. Watch must wrap each entity before its properties are
 * set, or the first changes go unlogged.
 */
namespace SilverlightApplication1.Web.Example {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    public static class Program {
        public static void Main() {
            var subcategory = Watch(new ProductSubcategory());
            subcategory.ProductSubcategoryID = 14;
            subcategory.Name = "Road Frames";
            subcategory.ProductCategoryID = 2;

            var product = Watch(new Product());
            product.ProductID = 680;
            product.Name = "HL Road Frame - Black, 58";
            product.ProductNumber = "FR-R92B-58";
            product.Color = "Black";
            product.ListPrice = 1431.50m;
            product.ProductSubcategoryID = subcategory.ProductSubcategoryID;

            // A ValidationException from the setter is caught so the run goes on, and the tests
            // show a refused value keeps the old color.
            try {
                product.Color = "Black with red stripes";
            } catch (ValidationException e) {
                Console.WriteLine("refused: " + e.Message);
            }

            Console.WriteLine("identities: ProductSubcategory " + subcategory.GetIdentity() + ", Product " + product.GetIdentity());

            var serializer = new DataContractSerializer(typeof(Product));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, product);
            // WriteObject leaves the stream at its end, so without rewinding ReadToEnd would
            // return an empty string.
            stream.Position = 0;
            Console.WriteLine(new StreamReader(stream).ReadToEnd());
            // The reader consumed the stream, so it is rewound again before deserializing.
            stream.Position = 0;
            var back = (Product)serializer.ReadObject(stream);
            Console.WriteLine("read back: " + back.ProductID + " " + back.Name + " " + back.Color + " " + back.ListPrice + " in subcategory " + back.ProductSubcategoryID);
        }

        /// <summary>
        /// Returns the same entity so it can wrap the construction, and typeof(T) names the type in
        /// each logged line.
        /// </summary>
        private static T Watch<T>(T entity) where T : Entity {
            entity.PropertyChanging += (sender, e) => Console.WriteLine(typeof(T).Name + " changing " + e.PropertyName);
            entity.PropertyChanged += (sender, e) => Console.WriteLine(typeof(T).Name + " changed " + e.PropertyName);
            return entity;
        }
    }
}
