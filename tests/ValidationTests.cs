/*
 * Checks data annotation rules through Validator with every property checked: category and price
 * list need a non-blank name, and product and template image URLs are limited to 500 characters.
 */
namespace GALREVAN.PIM.Entities.Tests
{
    using GALREVAN.PIM.Entities;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Xunit;

    public class ValidationTests
    {
        /// <summary>
        /// Passing true makes length checks run too; with false only Required attributes would be
        /// checked. The error list is thrown away.
        /// </summary>
        private static bool IsValid(object entity)
        {
            return Validator.TryValidateObject(entity, new ValidationContext(entity), new List<ValidationResult>(), true);
        }

        [Fact]
        public void CategoryAndPriceListNeedAName()
        {
            // Null, empty and whitespace-only names all fail, because Required rejects empty and
            // blank strings unless empty strings are allowed.
            foreach (string name in new[] { null, "", "   " })
            {
                Assert.False(IsValid(new ProductCategory { Name = name }));
                Assert.False(IsValid(new ProductPriceList { Name = name }));
            }
            Assert.True(IsValid(new ProductCategory { Name = "Tools" }));
            Assert.True(IsValid(new ProductPriceList { Name = "Retail" }));
        }

        [Fact]
        public void ImageUrlIsAtMost500Characters()
        {
            // 500 characters pass and 501 fail, so the limit is inclusive.
            string longest = new string('a', 500);
            Assert.True(IsValid(new ProductProduct { ImageUrl = longest }));
            Assert.True(IsValid(new ProductTemplate { ImageUrl = longest }));
            Assert.False(IsValid(new ProductProduct { ImageUrl = longest + "a" }));
            Assert.False(IsValid(new ProductTemplate { ImageUrl = longest + "a" }));
        }
    }
}
