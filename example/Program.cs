/*
 * Runs the library once on in-memory data and prints each result: a serial-number table script
 * line and query, a serial number read from a hand-built row with its update text, a transfer read
 * from a short row, and a layaway detail report's totals. One logger is passed to both Create
 * calls.
 */
using SelviTor;
using SelviTor.Interface;
using SelviTor.Report;
using SelviTor.SqlScripts.Table;
using System;
using System.Collections.Generic;

namespace Example
{
    /// <summary>
    /// The caller hands the library its logger; this one writes to the console.
    /// </summary>
    internal class ConsoleLogger : ILoggingService
    {
        public void HandleExceptionLogging(Exception ex) => Console.WriteLine($"logged: {ex.GetType().Name}: {ex.Message}");
    }

    internal static class Program
    {
        private static void Main()
        {
            var logger = new ConsoleLogger();

            Console.WriteLine("-- table script and query for serial numbers");
            // Takes the third line of the create script, so this throws if the script has fewer
            // than three lines.
            Console.WriteLine(SQL_SERIALNUMBERS_Scripts.CREATE_TABLE.Split('\n')[2]);
            Console.WriteLine(SQL_SERIALNUMBERS_Scripts.GET_LATEST_ONE);

            Console.WriteLine("-- a serial number read from a row, and its update");
            // Slots follow the column order of the serial-number select in QueryStrings (3
            // Company_Id, 14 SN, 15 IsSold, 17 ItemNum, 27 PIVerifyDate); Create needs all 28, and
            // a 27-entry row gives null.
            var row = new object[28];
            row[0] = "sn-1"; row[3] = 7L; row[4] = "store-1"; row[14] = "ABC'123"; row[15] = true; row[17] = 4001L; row[27] = DateTime.Today;
            var serial = SerialNumber.Create(row, logger);
            Console.WriteLine($"{serial.DocKey}: SN {serial.SN}, item {serial.ItemNum}, sold {serial.IsSold}");
            // As the serial-number tests expect, the quote in the SN is doubled inside the update
            // text.
            Console.WriteLine(SQL_SERIALNUMBERS_Scripts.UPDATE(serial));

            Console.WriteLine("-- a short transfer row");
            // Prints the word null when Create gives no transfer.
            Console.WriteLine($"transfer: {Transfer.Create(new object[12], logger)?.ToString() ?? "null"}");

            Console.WriteLine("-- layaway detail report");
            var contract = new LayawayContract
            {
                LayawayRecordNumber = "L-1", Customer_Name = "Ann Lee", AgreedPayoffDate = DateTime.Today.AddMonths(3),
                TotalToBeCollected = 107m, TotalTaxesToBeCollected = 7m
            };
            var payments = new List<LayawayPayment>
            {
                new LayawayPayment { PaymentDate = DateTime.Today.AddDays(-30), PaymentAmount = 30m },
                new LayawayPayment { PaymentDate = DateTime.Today, PaymentAmount = 10m },
            };
            var report = new LayawayDetailReport(contract, payments, new List<LayawayInventory>(), "Company", "Store", "WS1");
            // Expected here: pre-tax 100 (107 less 7 tax), paid 30 + 10 = 40, remaining 107 − 40 =
            // 67.
            Console.WriteLine($"{report.LayawayRecordNum} for {report.Customer}: pre-tax {report.PreTaxTotal}, tax {report.Tax}, " +
                $"paid {report.TotalPayments}, last paid {report.LastPaymentDate:d}, remaining {report.RemainingBalance}");
        }
    }
}
