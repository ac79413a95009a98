using System;

namespace SelviTor
{
    /// <summary>
    /// One payment on a layaway contract. PaymentTypes holds the tenders as a JSON array.
    /// </summary>
    public class LayawayPayment
    {
        public DateTime PaymentDate { get; set; }
        public decimal PaymentAmount { get; set; }
        public decimal TaxCollected { get; set; }
        public bool IsPayoff { get; set; }
        public string PaymentTypes { get; set; }
        public string Notes { get; set; }
    }
}
