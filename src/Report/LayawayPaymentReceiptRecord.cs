/*
 * Presents one layaway payment as a receipt. It holds the contract, earlier payments, current
 * payment, inventory lines and customer, and exposes them through computed read-only properties.
 * The constructor writes the inventory list onto the contract, so LayawayInventories reads that
 * same list back. Header, terms and cashier fields are plain settable values for callers to fill.
 * Most contract and payment getters fall back to zero, MinValue or null when their source is null,
 * but a few read the source directly.
 */
using Newtonsoft.Json;
using SelviTor.Lookup;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelviTor.Report
{
    public class LayawayPaymentReceiptRecord
    {
        private LayawayContract layawayContract;
        private List<LayawayPayment> previousLayawayPayments;
        private LayawayPayment layawayPayment;
        private List<LayawayInventory> _invItems;
        private CustomerLookup customer;

        public LayawayPaymentReceiptRecord(LayawayContract lc, List<LayawayPayment> plp, LayawayPayment lp, List<LayawayInventory> invItems, CustomerLookup cl)
        {

            layawayContract = lc;
            // Replaces the inventory on the caller's own contract object with the list passed in;
            // a null contract throws here.
            layawayContract.LayawayInventory = invItems;
            previousLayawayPayments = plp;
            layawayPayment = lp;
            _invItems = invItems;
            customer = cl;

        }

        //header
        public string CompanyName { get; set; }
        public string StoreName { get; set; }

        //contract
        public string LayawayRecordNum
        {
            get
            {
                return layawayContract?.LayawayRecordNumber;
            }
        }

        public decimal MinimumPayment
        {
            get
            {
                return layawayContract?.MinimumPayment ?? 0;

            }
        }

        public decimal DownPayment
        {
            get
            {
                return layawayContract?.DownPayment ?? 0;
            }
        }

        public DateTime AgreedPayoffDate
        {
            get
            {
                return layawayContract?.AgreedPayoffDate ?? DateTime.MinValue;
            }
        }

        /// <summary>
        /// Checked in order: completed, then voided, then paid off but not picked up, otherwise
        /// current. A contract that is both completed and voided reports COMPLETE.
        /// </summary>
        public string Status
        {
            get
            {
                string result = String.Empty;

                if (layawayContract?.Completed ?? false)
                {
                    result = "COMPLETE";
                }
                else if (layawayContract?.Voided ?? false)
                {
                    result = "VOIDED";
                }
                else if (!layawayContract.PickedUp && layawayContract.PaidOff)
                {
                    result = "PAID PICKUP PENDING";
                }
                else
                {
                    result = "CURRENT";
                }

                return result;
            }
        }

        //payment

        public decimal Amount
        {
            get
            {
                return layawayPayment?.PaymentAmount ?? 0;
            }
        }

        public decimal DiscountAmount
        {
            get
            {
                return layawayContract?.DiscountAmount ?? 0;
            }
        }

        public string DiscountReason
        {
            get
            {
                return layawayContract.DiscountReason;
            }
        }

        public DateTime PaymentDate
        {
            get
            {
                return layawayPayment?.PaymentDate ?? DateTime.MinValue;
            }
        }

        public decimal TaxCollected
        {
            get
            {
                return layawayPayment?.TaxCollected ?? 0;
            }
        }

        public decimal ContractTotalAmount
        {
            get
            {
                return layawayContract?.TotalToBeCollected ?? 0;


            }
        }

        public decimal TotalInterest
        {
            get
            {
                return layawayContract?.TotalInterestToBeCollected ?? 0;

            }
        }

        public decimal TotalTaxesToBeCollected
        {
            get
            {
                return layawayContract?.TotalTaxesToBeCollected ?? 0;

            }
        }

        /// <summary>
        /// The contract total minus its taxes; a 214.00 total with 14.00 tax gives 200.00, and no
        /// contract gives 0.
        /// </summary>
        public decimal TotalWithInterestNoTax
        {
            get
            {
                return (layawayContract?.TotalToBeCollected ?? 0) - (layawayContract?.TotalTaxesToBeCollected ?? 0);
            }
        }

        public bool IsPayoff
        {
            get
            {
                return layawayPayment?.IsPayoff ?? false;
            }
        }

        //customer
        public string CustomerName
        {
            get
            {
                return customer?.FullName;
            }
        }

        public string CustomerAddress1
        {
            get
            {
                return customer?.Address1;
            }
        }

        public string CustomerAddress2
        {
            get
            {
                return customer?.Address2;
            }
        }

        public string CustomerCityStateZip
        {
            get
            {
                return customer?.CityStateZip;
            }
        }

        public string CustomerEmail
        {
            get
            {
                return customer?.Email;
            }
        }

        public string CustomerPhone
        {
            get
            {
                return customer?.Phone;
            }
        }

        public string TermsAndConditions { get; set; }

        /// <summary>
        /// Each read returns a new list, so callers can change it without touching the stored
        /// payments; it is null when none were given.
        /// </summary>
        public List<LayawayPayment> PreviousPayments
        {
            get
            {
                return previousLayawayPayments?.ToList();
            }
        }

        /// <summary>
        /// Payment types are stored as JSON text. Blank or missing text gives an empty list;
        /// otherwise the text is deserialized on each read, and malformed JSON throws.
        /// </summary>
        public List<LayawayTenderLineItem> CurrentTender
        {
            get
            {
                //Deserialize json tenders                
                return string.IsNullOrWhiteSpace(layawayPayment?.PaymentTypes) ? new List<LayawayTenderLineItem>()
                    : JsonConvert.DeserializeObject<List<LayawayTenderLineItem>>(layawayPayment.PaymentTypes);
            }
        }

        public string CashierName { get; set; }

        public string Notes
        {
            // Reads the payment directly, so unlike Amount it throws when the payment is null.
            get => layawayPayment.Notes;
        }

        public string ContractNotes
        {
            get => layawayContract.Notes;
        }

        public int RemainingMonths
        {
            // The absolute month gap from now to the agreed payoff date, so it counts up again
            // once that date has passed.
            get => GetRemainingMonths(layawayContract.AgreedPayoffDate);
        }

        public decimal RemaingBalance
        {
            // The contract total less the sum of the earlier-payments list; 300.00 with payments
            // of 50 and 25 gives 225.00. The current payment counts only if the caller put it in
            // that list.
            get => GetRemainingBalance(layawayContract.TotalToBeCollected, previousLayawayPayments);
        }

        public decimal InterestRate
        {
            // Taken from InterestAfter30Days, or 0 without a contract.
            get => layawayContract?.InterestAfter30Days ?? 0;
        }

        //lookup reference
        //(from contract)
        public List<LayawayInventory> LayawayInventories { get => this.layawayContract?.LayawayInventory?.ToList(); }

        //helpers
        private decimal GetRemainingBalance(decimal total, List<LayawayPayment> payments)
        {
            // A null payment list counts as no payments, so the whole total remains.
            return total - (payments?.Sum(i => i.PaymentAmount) ?? 0);
        }

        /// <summary>
        /// Passes the current time as the start date; the order does not matter because the
        /// difference is absolute.
        /// </summary>
        private static int GetRemainingMonths(DateTime agreedPayoffDate)
        {
            return GetMonthDifference(System.DateTime.Now, agreedPayoffDate);
        }

        /// <summary>
        /// Years apart times 12, plus months apart, made absolute; from 2024-02 back to 2023-11
        /// gives 12*1 + 2-11 = -9 + 12 = 3.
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
    }
}
