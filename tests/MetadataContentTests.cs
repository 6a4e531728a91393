/*
 * Tests the bridge between the MetadataValue list and its JSON text, reached through the two
 * metadata interfaces, on each listed entity type. It also tests blank and malformed text. Each
 * type is built by Activator, so it needs a public parameterless constructor.
 */
namespace GALREVAN.PIM.Entities.Tests
{
    using GALREVAN.Framework.Entities.Interfaces;
    using GALREVAN.Framework.Entities.Metadata;
    using GALREVAN.PIM.Entities;
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using Xunit;

    public class MetadataContentTests
    {
        /// <summary>
        /// Builds a new list on each call, so no test shares a mutable list and Assert.Same can
        /// compare against one particular instance.
        /// </summary>
        private static List<MetadataValue> Fields()
        {
            return new List<MetadataValue>
            {
                new MetadataValue { Name = "color", Value = "red" },
                new MetadataValue { Name = "size", Value = "M" }
            };
        }

        [Fact]
        public void ExtraFieldsRoundTripAsJsonOnEveryEntity()
        {
            // Eleven types; any one that lacks either interface fails with InvalidCastException at
            // the cast.
            var types = new[]
            {
                typeof(ProductAttribute), typeof(ProductAttributeValue), typeof(ProductPriceHistory),
                typeof(ProductProduct), typeof(ProductTemplate), typeof(UomUom),
                typeof(ProductCategory), typeof(ProductPriceList), typeof(ProductPriceListItem),
                typeof(ProductSupplierInfo), typeof(UomCategory)
            };
            foreach (Type type in types)
            {
                var entity = Activator.CreateInstance(type);
                ((IMetadataContentObjs)entity).MetadataContentObjs = Fields();
                string text = ((IMetadataContent)entity).MetadataContent;
                // Pins default System.Text.Json output: property names as declared, list order
                // kept, no whitespace.
                Assert.Equal("[{\"Name\":\"color\",\"Value\":\"red\"},{\"Name\":\"size\",\"Value\":\"M\"}]", text);

                // A new instance, so the read-back list can only come from parsing the text.
                var fresh = Activator.CreateInstance(type);
                ((IMetadataContent)fresh).MetadataContent = text;
                var back = ((IMetadataContentObjs)fresh).MetadataContentObjs;
                Assert.Equal(new[] { "color=red", "size=M" }, back.ConvertAll(f => f.Name + "=" + f.Value));
            }
        }

        [Theory]
        [InlineData(typeof(ProductTemplate))]
        [InlineData(typeof(ProductCategory))]
        public void BlankNullAndMalformedText(Type type)
        {
            var entity = Activator.CreateInstance(type);
            var content = (IMetadataContent)entity;
            var objs = (IMetadataContentObjs)entity;

            objs.MetadataContentObjs = Fields();
            // Whitespace clears the list, and reading the text then gives "null", not an empty
            // string, because the getter serializes the null list.
            content.MetadataContent = "  ";
            Assert.Null(objs.MetadataContentObjs);
            Assert.Equal("null", content.MetadataContent);

            var earlier = Fields();
            objs.MetadataContentObjs = earlier;
            // The JSON is truncated, so the setter throws before its assignment runs; Assert.Same
            // then shows the earlier list object is still in place.
            Assert.Throws<JsonException>(() => content.MetadataContent = "[{\"Name\":");
            Assert.Same(earlier, objs.MetadataContentObjs);
        }
    }
}
