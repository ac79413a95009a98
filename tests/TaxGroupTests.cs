/*
 * Checks that a tax-group header reads its id, name and company from a row laid out like its
 * query. Also checks that an item splits its department and category strings into rates and drops
 * entries it cannot parse.
 */
using System.Collections.Generic;
using Xunit;

namespace SelviTor.Tests
{
    public class TaxGroupTests
    {
        [Fact]
        public void HeaderReadsARowLaidOutByItsQuery()
        {
            var values = new Dictionary<string, object> { ["TaxGroupId"] = 3L, ["TaxGroup"] = "State", ["Company_Id"] = 12L };

            // The row's column order comes from the query built for company 12 and group 3, so the
            // header must read its fields by that order.
            var group = new TaxGroup(Rows.Row(Rows.SelectColumns(TaxGroup.SELECT_BY_COMPANYCODE_AND_TAXGROUPID(12, 3)), values));

            Assert.Equal(3, group.Id);
            Assert.Equal("State", group.Name);
            Assert.Equal(12, group.Company_Id);
        }

        [Fact]
        public void ItemParsesDepartmentAndCategoryRatesSkippingMalformedEntries()
        {
            // Entries split on semicolons and fields on commas. "maybe" is not a boolean, and
            // "d,12" and the seven-field C2 entry fall short, so only Grocery and Shoes become
            // rates, with departments before categories.
            var departments = "d,10,Grocery,True,5.00,State,0.06,True;d,11,Toys,maybe,0,State,0.06,False;d,12";
            var categories = "c,C1,Shoes,False,0,County,0.01,False;c,C2,Hats,True,0,County,0.01";

            var item = new TaxGroupItem(new object[] { 1L, 3L, departments, categories });

            Assert.Equal(2, item.TaxGroupItemRates.Count);
            var department = item.TaxGroupItemRates[0];
            Assert.Equal(10, department.DepartmentCode);
            Assert.Equal("Grocery", department.Department);
            Assert.True(department.IsTaxed);
            Assert.Equal(5m, department.IsExemptBelow);
            Assert.Equal("State", department.RateName);
            Assert.Equal(0.06m, department.RateValue);
            Assert.True(department.UseExemptionOption);
            var category = item.TaxGroupItemRates[1];
            Assert.Equal("C1", category.CategoryCode);
            Assert.Equal("Shoes", category.Category);
            Assert.False(category.IsTaxed);
            Assert.Equal("County", category.RateName);
        }
    }
}
