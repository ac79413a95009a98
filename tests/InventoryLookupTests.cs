/*
 * Checks that InventoryLookup reads a row whose entries sit in the column order of its company
 * query, turns the image field into a URL list, and that Copy keeps the values but clears the
 * selection.
 */
using SelviTor.Lookup;
using System.Collections.Generic;
using Xunit;

namespace SelviTor.Tests
{
    public class InventoryLookupTests
    {
        /// <summary>
        /// Columns left out of the dictionary, such as PriceLevel2, are expected to read back as
        /// null.
        /// </summary>
        private static object[] Row(object imageUrl)
        {
            var values = new Dictionary<string, object>
            {
                ["ItemNum"] = 4001L, ["Sku"] = "SKU-1", ["Description"] = "Phone", ["Cost"] = 80m, ["Price"] = 120m,
                ["PriceLevel1"] = 110m, ["PriceLevel5"] = 90m, ["VendorCode"] = "V1", ["DepartmentCode"] = 10L,
                ["CategoryCode"] = 20L, ["Attribute"] = "Black", ["Attribute2"] = "64GB", ["Size"] = "M", ["ImageUrl"] = imageUrl,
            };
            return Rows.Row(Rows.SelectColumns(InventoryLookup.SELECT_BY_COMPANYCODE(12)), values);
        }

        [Fact]
        public void ReadsARowLaidOutByItsQueryAndCopies()
        {
            // A JSON array of objects gives one URL per element, in order.
            var item = new InventoryLookup(Row("[{\"imagePublicUrl\":\"https://img/1.png\"},{\"imagePublicUrl\":\"https://img/2.png\"}]"));

            Assert.Equal(4001, item.ItemNum);
            Assert.Equal("SKU-1", item.Sku);
            Assert.Equal(80m, item.Cost);
            Assert.Equal(120m, item.Price);
            Assert.Equal(110m, item.PriceLevel1);
            Assert.Null(item.PriceLevel2);
            Assert.Equal(90m, item.PriceLevel5);
            Assert.Equal(10, item.DepartmentCode);
            // The numeric category code 20 comes back as text.
            Assert.Equal("20", item.CategoryCode);
            Assert.Equal("64GB", item.Attribute2);
            Assert.Equal("M", item.Size);
            Assert.Equal(new[] { "https://img/1.png", "https://img/2.png" }, item.ImageUrl.ConvertAll(i => i.imagePublicUrl));

            item.Selected = true;
            item.Discount = 5m;
            // Copy keeps Discount, resets Selected to false and shares the same ImageUrl list
            // instead of cloning it.
            var copy = item.Copy();
            Assert.NotSame(item, copy);
            Assert.False(copy.Selected);
            Assert.Equal(5m, copy.Discount);
            Assert.Equal("SKU-1", copy.Sku);
            Assert.Equal(90m, copy.PriceLevel5);
            Assert.Same(item.ImageUrl, copy.ImageUrl);
        }

        [Fact]
        public void PlainOrMissingImageBecomesOneUrl()
        {
            // Plain text that is not a JSON array becomes one URL entry, and a null image field
            // becomes one entry holding an empty string.
            Assert.Equal("https://img/1.png", Assert.Single(new InventoryLookup(Row("https://img/1.png")).ImageUrl).imagePublicUrl);
            Assert.Equal("", Assert.Single(new InventoryLookup(Row(null)).ImageUrl).imagePublicUrl);
        }
    }
}
