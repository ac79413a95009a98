namespace SelviTor
{
    /// <summary>
    /// One department or category rate entry of a tax group.
    /// </summary>
    public class TaxGroupItemRate
    {
        public long DepartmentCode { get; set; }
        public string Department { get; set; }
        public string CategoryCode { get; set; }
        public string Category { get; set; }
        public bool IsTaxed { get; set; }
        public decimal IsExemptBelow { get; set; }
        public string RateName { get; set; }
        public decimal RateValue { get; set; }
        public bool UseExemptionOption { get; set; }
    }
}
