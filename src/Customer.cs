/*
 * Holds a customer's contact, address, price-level and store-credit fields, which CustomerLookup
 * reshapes into a picker row.
 */
namespace SelviTor
{
    /// <summary>
    /// Customer record as the customer picker reads it.
    /// </summary>
    public class Customer
    {
        public long CustomerCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// CustomerLookup exposes this as PriceLevel.
        /// </summary>
        public long? CustPriceLevel { get; set; }
        public bool UsePriceLevel { get; set; }
        /// <summary>
        /// A null credit shows as 0 in CustomerLookup.
        /// </summary>
        public decimal? StoreCredit { get; set; }
    }
}
