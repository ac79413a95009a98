/*
 * Checks the two layaway report types against one fixed contract: totals derived from the
 * tax-inclusive amount and the payments, months past due, month differences, tender parsing and
 * receipt status. The receipt reads the contract, the payment lists and the tenders on each
 * property access, so changes made after construction show up in later reads.
 */
using SelviTor.Lookup;
using SelviTor.Report;
using System;
using System.Collections.Generic;
using Xunit;

namespace SelviTor.Tests
{
    public class LayawayReportTests
    {
        /// <summary>
        /// Builds a new contract on each call because the tests change its flags and dates.
        /// </summary>
        private static LayawayContract Contract() => new LayawayContract
        {
            LayawayRecordNumber = "L-1", Customer_Name = "Ann Lee", Barcode = "B1", CreateDate = Rows.Created,
            AgreedPayoffDate = Rows.Updated, MinimumPayment = 20m, DownPayment = 30m, TotalToBeCollected = 107m,
            TotalTaxesToBeCollected = 7m, TotalInterestToBeCollected = 2m, InterestAfter30Days = 1.5m,
            DiscountAmount = 3m, DiscountReason = "Promo", Notes = "Hold at counter"
        };

        /// <summary>
        /// Shared by every test: payments of 30 and 10, and the report takes the Rows.Updated one
        /// as the last payment date.
        /// </summary>
        private static readonly List<LayawayPayment> Payments = new List<LayawayPayment>
        {
            new LayawayPayment { PaymentDate = Rows.Created, PaymentAmount = 30m },
            new LayawayPayment { PaymentDate = Rows.Updated, PaymentAmount = 10m },
        };

        [Fact]
        public void DetailReportTotalsTheContractAndItsPayments()
        {
            var items = new List<LayawayInventory> { new LayawayInventory() };

            var report = new LayawayDetailReport(Contract(), Payments, items, "Co", "Store", "WS1");

            Assert.Equal("L-1", report.LayawayRecordNum);
            Assert.Equal("Ann Lee", report.Customer);
            Assert.Equal(Rows.Updated, report.DueByDate);
            Assert.Equal(Rows.Updated, report.LastPaymentDate);
            // Pre-tax is 107 collected less 7 tax = 100; paid is 30 + 10 = 40; remaining is 107 −
            // 40 = 67.
            Assert.Equal(100m, report.PreTaxTotal);
            Assert.Equal(7m, report.Tax);
            Assert.Equal(40m, report.TotalPayments);
            Assert.Equal(67m, report.RemainingBalance);
            Assert.Same(items, report.LayawayInventories);

            // With no payments the last payment date is null and the full 107 remains.
            var unpaid = new LayawayDetailReport(Contract(), new List<LayawayPayment>(), items, "Co", "Store", "WS1");
            Assert.Null(unpaid.LastPaymentDate);
            Assert.Equal(107m, unpaid.RemainingBalance);
        }

        [Fact]
        public void MonthsPastDueCountsOnlyAfterTheDueDate()
        {
            var contract = Contract();
            // A payoff date three months back counts as 3, and a date still ahead gives 0, not a
            // negative count.
            contract.AgreedPayoffDate = DateTime.Now.AddMonths(-3);
            Assert.Equal(3, new LayawayDetailReport(contract, Payments, null, "Co", "Store", "WS1").MonthsPastDue);

            contract.AgreedPayoffDate = DateTime.Now.AddMonths(1);
            Assert.Equal(0, new LayawayDetailReport(contract, Payments, null, "Co", "Store", "WS1").MonthsPastDue);
        }

        [Fact]
        public void MonthDifferenceIgnoresDayAndSign()
        {
            var jan = new DateTime(2026, 1, 15);
            var mar = new DateTime(2026, 3, 1);

            // From the 15th of one month to the 1st of the month two later counts 2, although less
            // than two full months pass, and swapping the arguments still gives 2.
            Assert.Equal(2, LayawayDetailReport.GetMonthDifference(jan, mar));
            Assert.Equal(2, LayawayPaymentReceiptRecord.GetMonthDifference(mar, jan));
        }

        [Fact]
        public void ReceiptReadsContractPaymentTendersAndCustomer()
        {
            var contract = Contract();
            var items = new List<LayawayInventory> { new LayawayInventory(), new LayawayInventory() };
            var payment = new LayawayPayment
            {
                PaymentDate = Rows.Updated, PaymentAmount = 10m, TaxCollected = 0.7m, IsPayoff = false, Notes = "cash",
                PaymentTypes = "[{\"Tender\":\"Cash\",\"Amount\":6.0},{\"Tender\":\"Card\",\"Amount\":4.0}]"
            };
            var customer = new CustomerLookup(new Customer { FirstName = "Ann", LastName = "Lee", City = "Springfield", State = "IL", Zip = "62701" });

            // Besides building the receipt, the constructor stores the items list on the contract.
            var receipt = new LayawayPaymentReceiptRecord(contract, Payments, payment, items, customer);

            Assert.Same(items, contract.LayawayInventory);
            Assert.Equal(2, receipt.LayawayInventories.Count);
            Assert.Equal("L-1", receipt.LayawayRecordNum);
            Assert.Equal("CURRENT", receipt.Status);
            Assert.Equal(10m, receipt.Amount);
            Assert.Equal(0.7m, receipt.TaxCollected);
            // Expected to equal 107 less the 7 tax.
            Assert.Equal(100m, receipt.TotalWithInterestNoTax);
            Assert.Equal(1.5m, receipt.InterestRate);
            Assert.Equal(2, receipt.CurrentTender.Count);
            // Remaining uses only the previous payments list, 107 − 40, and does not subtract this
            // payment again.
            Assert.Equal(67m, receipt.RemaingBalance);
            Assert.Equal("Ann Lee", receipt.CustomerName);
            Assert.Equal("Springfield IL, 62701", receipt.CustomerCityStateZip);
            Assert.Equal("cash", receipt.Notes);
            Assert.Equal("Hold at counter", receipt.ContractNotes);
            // Each read builds a new collection.
            Assert.NotSame(receipt.PreviousPayments, receipt.PreviousPayments);

            // Blank tender text gives an empty list, and the change shows because the tenders are
            // parsed on each read.
            payment.PaymentTypes = " ";
            Assert.Empty(receipt.CurrentTender);
            // A null payments list leaves the full 107.
            Assert.Equal(107m, new LayawayPaymentReceiptRecord(Contract(), null, payment, items, customer).RemaingBalance);
        }

        [Fact]
        public void ReceiptStatusCompleteWinsOverVoidedOverPaidPickupPending()
        {
            var contract = Contract();
            // A null payment, item list and customer are accepted when only Status is read.
            var receipt = new LayawayPaymentReceiptRecord(contract, Payments, null, null, null);

            contract.PaidOff = true;
            Assert.Equal("PAID PICKUP PENDING", receipt.Status);
            contract.Voided = true;
            Assert.Equal("VOIDED", receipt.Status);
            contract.Completed = true;
            Assert.Equal("COMPLETE", receipt.Status);
            contract.Completed = contract.Voided = false;
            contract.PickedUp = true;
            Assert.Equal("CURRENT", receipt.Status);
        }
    }
}
