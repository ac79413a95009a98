/*
 * Flattens a customer record into a lookup for display, with a trimmed full name, one
 * city/state/zip line, pricing flags and store credit. The parameterless constructor leaves every
 * field at its default.
 */
namespace SelviTor.Lookup
{
    public class CustomerLookup
    {
        private Customer c;

        public CustomerLookup()
        {
        }

        public CustomerLookup(Customer c)
        {
            this.c = c;
            CustomerCode = c.CustomerCode;
            FirstName = c.FirstName;
            LastName = c.LastName;
            // Each part is trimmed, and a missing part adds nothing, so first name "Ann " with no
            // last name gives "Ann " with a trailing space.
            FullName = FirstName?.Trim() + " " + LastName?.Trim();            
            Email = c.Email;
            Phone = c.Phone;

            Address1= c.Address1;
            Address2= c.Address2;
            // These parts are not trimmed, so Austin, TX and 78701 become "Austin TX, 78701".
            CityStateZip = c.City + " " + c.State + ", " + c.Zip;
            PriceLevel = c.CustPriceLevel;
            UsePriceLevel = c.UsePriceLevel;

            decimal storeCredit;
            // The credit is parsed from its string form, so StoreCredit stays 0 when that text is
            // not a valid decimal.
            if (decimal.TryParse(c.StoreCredit.ToString(), out storeCredit))
                StoreCredit = storeCredit;
        }            

        public long CustomerCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CityStateZip { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public long? PriceLevel { get; set; }
        public bool UsePriceLevel { get; set; }

        public decimal StoreCredit { get; set; }

        //Loyalty Member ID
        public long? LoyaltyId { get; set; }

    }
}
