/*
 * Carries one layaway contract, which the detail report and the payment receipt read for totals,
 * dates, status and items.
 */
using System;
using System.Collections.Generic;

namespace SelviTor
{
    /// <summary>
    /// Layaway contract with its customer, money totals and state flags.
    /// </summary>
    public class LayawayContract
    {
        public string LayawayRecordNumber { get; set; }
        public string Customer_Name { get; set; }
        public string Customer_Phone { get; set; }
        public string Barcode { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? PaidOffDate { get; set; }
        public DateTime AgreedPayoffDate { get; set; }
        public decimal MinimumPayment { get; set; }
        public decimal DownPayment { get; set; }
        /// <summary>
        /// Includes tax: the reports take 107 less 7 tax as the pre-tax 100 and subtract payments
        /// from the full 107.
        /// </summary>
        public decimal TotalToBeCollected { get; set; }
        public decimal TotalTaxesToBeCollected { get; set; }
        public decimal TotalInterestToBeCollected { get; set; }
        public decimal InterestAfter30Days { get; set; }
        public decimal DiscountAmount { get; set; }
        public string DiscountReason { get; set; }
        /// <summary>
        /// The receipt's Status checks Completed first, then Voided, then PaidOff; PickedUp alone
        /// leaves it CURRENT.
        /// </summary>
        public bool Completed { get; set; }
        public bool Voided { get; set; }
        public bool PaidOff { get; set; }
        public bool PickedUp { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// The payment receipt constructor assigns its item list here.
        /// </summary>
        public List<LayawayInventory> LayawayInventory { get; set; }
    }
}
