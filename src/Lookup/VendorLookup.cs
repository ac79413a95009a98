namespace SelviTor.Lookup
{
    public class VendorLookup
    {
        private Vendor d;

        public VendorLookup(Vendor d)
        {
            this.d = d;

            this.Vendor = d.Company;
            // VendorCode is the vendor Id; Vendor shows the vendor's company name.
            this.VendorCode = d.Id;

        }

        public string Vendor { get; set; }
        public long VendorCode { get; set; }
    }
}
