/*
 * Checks that each picker lookup copies and reshapes the fields of its model or row.
 */
using SelviTor.Lookup;
using Xunit;

namespace SelviTor.Tests
{
    public class PickerLookupTests
    {
        [Fact]
        public void LookupsAreBuiltFromTheirModelsAndRows()
        {
            // Padding on the first name is trimmed out of the full name, and city, state and zip
            // join as City State, Zip.
            var customer = new CustomerLookup(new Customer
            {
                CustomerCode = 9, FirstName = " Ann ", LastName = "Lee", Email = "ann@example.com", Phone = "555-0100",
                Address1 = "1 Main St", City = "Springfield", State = "IL", Zip = "62701",
                CustPriceLevel = 2, UsePriceLevel = true, StoreCredit = 15.5m
            });
            Assert.Equal(9, customer.CustomerCode);
            Assert.Equal("Ann Lee", customer.FullName);
            Assert.Equal("Springfield IL, 62701", customer.CityStateZip);
            Assert.Equal(2, customer.PriceLevel);
            Assert.True(customer.UsePriceLevel);
            Assert.Equal(15.5m, customer.StoreCredit);
            // A customer with no store credit shows 0.
            Assert.Equal(0m, new CustomerLookup(new Customer()).StoreCredit);

            // The double pay rate 17.25 comes through as the decimal 17.25.
            var employee = new EmployeeLookup(new Employee { Id = 4, FirstName = "Bo", LastName = "Ng", HourlyPayRate = 17.25, IsHourly = true });
            Assert.Equal(4, employee.Employee_Id);
            Assert.Equal("Bo Ng", employee.FullName);
            Assert.Equal(17.25m, employee.HourlyRate);
            Assert.True(employee.IsHourly);

            // The integer Id becomes the text category code.
            var category = new CategoryLookup(new CategoryGroup { Id = 20, Description = "Shoes" });
            Assert.Equal("20", category.CategoryCode);
            Assert.Equal("Shoes", category.Category);

            var vendor = new VendorLookup(new Vendor { Id = 31, Company = "Acme" });
            Assert.Equal(31, vendor.VendorCode);
            Assert.Equal("Acme", vendor.Vendor);

            // The row holds the numeric id at index 0 and the name at 1; a non-numeric id leaves
            // Name null.
            var store = new StoreLookup(new object[] { 2L, "Downtown" });
            Assert.Equal(2, store.Id);
            Assert.Equal("Downtown", store.Name);
            Assert.Null(new StoreLookup(new object[] { "x", "Downtown" }).Name);
        }
    }
}
