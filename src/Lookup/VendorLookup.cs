namespace SelviTor.Lookup
{
    public class VendorLookup
    {
        private Vendor vendor;

        public VendorLookup(Vendor vendor)
        {
            this.vendor = vendor;

            this.Vendor = vendor.Company;
            // VendorCode is the vendor Id; Vendor shows the vendor's company name.
            this.VendorCode = vendor.Id;

        }

        public string Vendor { get; set; }
        public long VendorCode { get; set; }
    }
}
