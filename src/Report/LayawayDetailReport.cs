/*
 * Snapshots a layaway contract, its payments and its inventory lines into flat report fields in
 * the constructor, so totals and balances are fixed at that moment. The month counts are worked
 * out on each read against the current clock, using a calendar month difference that ignores days.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelviTor.Report
{
    public class LayawayDetailReport
    {
        /// <summary>
        /// layaway and payments must be non-null, because both are read directly and the LINQ calls
        /// on payments throw on null.
        /// </summary>
        public LayawayDetailReport(LayawayContract layaway, List<LayawayPayment> payments, List<LayawayInventory> inventoryItems, string companyName, string storeName, string workstation)
        {
            this.CompanyName = companyName;
            this.StoreName = storeName;
            this.Workstation = workstation;
            this.LayawayRecordNum = layaway.LayawayRecordNumber;
            this.Customer = layaway.Customer_Name;
            this.Customer_Phone = layaway.Customer_Phone;
            this.Contract_Barcode = layaway.Barcode;
            this.CreateDate = layaway.CreateDate;
            this.CompletionDate = layaway.PaidOffDate;
            this.DueByDate = layaway.AgreedPayoffDate;
            // This is the most recent payment date, or null when there are no payments.
            // LastPaymentAmount is never set here and stays 0.
            this.LastPaymentDate = payments.OrderByDescending(i => i.PaymentDate).FirstOrDefault()?.PaymentDate;
            this.Downpayment = layaway.DownPayment;
            // The collected total minus its tax; 107.00 with 7.00 tax gives 100.00.
            this.PreTaxTotal = layaway.TotalToBeCollected - layaway.TotalTaxesToBeCollected;
            this.Tax = layaway.TotalTaxesToBeCollected;
            this.TotalDiscounts = layaway.DiscountAmount;
            this.DiscountReason = layaway.DiscountReason;
            this.TotalWithTaxAndDiscounts = layaway.TotalToBeCollected;
            this.TotalPayments = payments.Sum(i => i.PaymentAmount);
            // The total less all payments; 107.00 after payments of 20 and 30 leaves 57.00, and an
            // empty list sums to 0.
            this.RemainingBalance = layaway.TotalToBeCollected - TotalPayments;

            //lookup table
            this.LayawayInventories = inventoryItems;
        }
        public string CompanyName { get; set; }
        public string StoreName { get; set; }
        public string Workstation { get; set; }
        public string LayawayRecordNum { get; set; }
        public string Customer { get; set; }
        public string Customer_Phone { get; set; }
        public string Contract_Barcode { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? CompletionDate { get; set; }
        public DateTime DueByDate { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public decimal LastPaymentAmount { get; set; }
        public decimal Downpayment { get; set; }
        public decimal PreTaxTotal { get; set; }
        public decimal TotalDiscounts { get; set; }
        private int _monthsPastDue;

        public string DiscountReason { get; }

        public decimal Tax { get; set; }
        public decimal TotalWithTaxAndDiscounts { get; set; }
        public decimal TotalPayments { get; set; }
        public decimal RemainingBalance { get; set; }

        /// <summary>
        /// Each get recalculates and overwrites the stored value, so a value set through the setter
        /// is lost on the next read. It returns the month gap only when the due date is already
        /// past, and 0 otherwise; due in March and read in June gives 3.
        /// </summary>
        public int MonthsPastDue
        {
            get
            {
                int result = GetMonthDifference(System.DateTime.Now,DueByDate);
                
                if (DueByDate < System.DateTime.Now)
                {
                    //past due
                    _monthsPastDue = result;

                }
                else
                {
                    _monthsPastDue = 0;
                }

                return _monthsPastDue;
            }
            set
            {
                _monthsPastDue =value;
            }
        }
        /// <summary>
        /// This is never zeroed, and it is an absolute gap, so a past-due contract also reports a
        /// positive count.
        /// </summary>
        public int RemainingMonths
        {
            get
            {
                return GetMonthDifference(System.DateTime.Now, DueByDate);
            }
        }

        /// <summary>
        /// Counts month boundaries only: January 31 to February 1 is 1, and January 1 to January 31
        /// is 0. The absolute value makes the argument order irrelevant.
        /// </summary>
        public static int GetMonthDifference(DateTime startDate, DateTime endDate)
        {            
            try
            {
                int monthsApart = 12 * (startDate.Year - endDate.Year) + startDate.Month - endDate.Month;
                //month difference
                return Math.Abs(monthsApart);                
            }
            catch (Exception)
            {
                return 0;
            }
        }

        //lookup for related layaway inventory
        public List<LayawayInventory> LayawayInventories { get; set; }


    }
}
