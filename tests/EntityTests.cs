/*
 * Checks the entities through their public members: the order of change notices, refusal of
 * invalid values, keys and identities, and a DataContractSerializer round trip. Notices subscribes
 * a recording list to an entity. RoundTrip serializes and deserializes through a memory stream and
 * captures the XML.
 */
namespace SilverlightApplication1.Web.Tests {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using Xunit;

    public class EntityTests {
        /// <summary>
        /// The returned list keeps growing as events arrive, in firing order, with each entry
        /// prefixed by changing or changed. Subscribe before setting properties, and call Clear to
        /// start a fresh count.
        /// </summary>
        private static List<string> Notices(Entity entity) {
            var notices = new List<string>();
            entity.PropertyChanging += (sender, e) => notices.Add("changing " + e.PropertyName);
            entity.PropertyChanged += (sender, e) => notices.Add("changed " + e.PropertyName);
            return notices;
        }

        [Fact]
        public void EditingAProductStoresTheValueAndRaisesBothNotices() {
            var product = new Product();
            var notices = Notices(product);
            // Each setter is expected to raise changing and then changed before the next setter
            // runs.
            product.Name = "Road Frame";
            product.ListPrice = 1431.50m;
            product.Weight = 2.5m;
            Assert.Equal(new[] {
                "changing Name", "changed Name", "changing ListPrice", "changed ListPrice", "changing Weight", "changed Weight" }, notices);
            Assert.Equal("Road Frame", product.Name);
            Assert.Equal(1431.50m, product.ListPrice);
            Assert.Equal(2.5m, product.Weight);

            // Setting a property to the value it already holds is expected to raise no notices at
            // all.
            notices.Clear();
            product.Name = "Road Frame";
            product.Weight = 2.5m;
            Assert.Empty(notices);
        }

        [Fact]
        public void AnInvalidValueIsRefusedAndTheOldOneStays() {
            var product = new Product { Name = "Road Frame", Color = "Red" };
            var subcategory = new ProductSubcategory { Name = "Road Frames" };
            var notices = Notices(product);
            Assert.Throws<ValidationException>(() => product.Name = null);
            Assert.Throws<ValidationException>(() => product.Color = new string('x', 16));
            Assert.Throws<ValidationException>(() => subcategory.Name = "");
            // Each refused product setter still raises changing before validation throws, but
            // never changed. The subcategory was never watched, so its refusal adds nothing here.
            Assert.Equal(new[] { "changing Name", "changing Color" }, notices);
            Assert.Equal("Road Frame", product.Name);
            Assert.Equal("Red", product.Color);
            Assert.Equal("Road Frames", subcategory.Name);
        }

        [Fact]
        public void SettingAKeyRaisesOnlyPropertyChangedAndGivesTheIdentity() {
            var product = new Product();
            var subcategory = new ProductSubcategory();
            var notices = Notices(product);
            var subcategoryNotices = Notices(subcategory);
            product.ProductID = 680;
            subcategory.ProductSubcategoryID = 14;
            // Key properties are expected to raise only changed, with no changing notice before
            // it.
            Assert.Equal(new[] { "changed ProductID" }, notices);
            Assert.Equal(new[] { "changed ProductSubcategoryID" }, subcategoryNotices);
            // GetIdentity returns object, so these compare the boxed key with the int literal
            // through Equals.
            Assert.Equal(680, product.GetIdentity());
            Assert.Equal(14, subcategory.GetIdentity());
        }

        [Fact]
        public void EditingAProductSubcategoryAndLinkingAProductToIt() {
            var subcategory = new ProductSubcategory { ProductSubcategoryID = 14 };
            var notices = Notices(subcategory);
            var rowguid = Guid.NewGuid();
            subcategory.Name = "Road Frames";
            subcategory.ProductCategoryID = 2;
            subcategory.rowguid = rowguid;
            Assert.Equal(new[] {
                "changing Name", "changed Name", "changing ProductCategoryID", "changed ProductCategoryID", "changing rowguid", "changed rowguid" }, notices);
            Assert.Equal(rowguid, subcategory.rowguid);

            // The cast unboxes the identity, which must be an int here or it throws
            // InvalidCastException.
            var product = new Product { ProductSubcategoryID = (int)subcategory.GetIdentity() };
            Assert.Equal(subcategory.ProductSubcategoryID, product.ProductSubcategoryID);
        }

        [Fact]
        public void EntitiesGoThroughTheDataContractSerializerUnchanged() {
            var product = new Product {
                ProductID = 680, Name = "HL Road Frame - Black, 58", ProductNumber = "FR-R92B-58", Color = "Black",
                ListPrice = 1431.50m, SellStartDate = new DateTime(2008, 4, 30), Weight = 2.24m, ProductSubcategoryID = 14 };
            var subcategory = new ProductSubcategory { ProductSubcategoryID = 14, Name = "Road Frames", ProductCategoryID = 2 };

            var productBack = RoundTrip(product, out string xml);
            // The default data contract namespace is this URI prefix plus the CLR namespace, so
            // the check fails if the entity's contract namespace changes.
            Assert.Contains("xmlns=\"http://schemas.datacontract.org/2004/07/SilverlightApplication1.Web\"", xml);
            // Comparing tuples checks every listed member in one assertion, and a failure shows
            // both tuples in full.
            Assert.Equal(
                (product.ProductID, product.Name, product.ProductNumber, product.Color, product.ListPrice, product.SellStartDate, product.Weight, product.ProductSubcategoryID),
                (productBack.ProductID, productBack.Name, productBack.ProductNumber, productBack.Color, productBack.ListPrice, productBack.SellStartDate, productBack.Weight, productBack.ProductSubcategoryID));

            var subcategoryBack = RoundTrip(subcategory, out xml);
            Assert.Contains("xmlns=\"http://schemas.datacontract.org/2004/07/SilverlightApplication1.Web\"", xml);
            Assert.Equal(
                (subcategory.ProductSubcategoryID, subcategory.Name, subcategory.ProductCategoryID),
                (subcategoryBack.ProductSubcategoryID, subcategoryBack.Name, subcategoryBack.ProductCategoryID));
        }

        private static T RoundTrip<T>(T entity, out string xml) {
            var serializer = new DataContractSerializer(typeof(T));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, entity);
            // ToArray copies the whole buffer whatever the position, and WriteObject writes UTF-8
            // by default, so this decodes the full document. The stream must still be rewound
            // before ReadObject.
            xml = System.Text.Encoding.UTF8.GetString(stream.ToArray());
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
