/*
 * Checks SerialNumber against its SQL scripts: Create reads a row laid out by the select-all
 * query, a short row yields null and one logged exception, the update and remove text double
 * single quotes, and the insert names every table column with a matching parameter.
 */
using SelviTor.SqlScripts.Table;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SelviTor.Tests
{
    public class SerialNumberTests
    {
        [Fact]
        public void CreateReadsARowLaidOutBySelectAll()
        {
            // Values are keyed by column name; Rows.Row places each one at its column's position
            // in SELECT_ALL, giving the 28-entry row that Create needs.
            var values = new Dictionary<string, object>
            {
                ["DocKey"] = "sn-1", ["Id"] = 5L, ["Company_Key"] = "co", ["Company_Id"] = 7L, ["Location_Key"] = "loc",
                ["CreatedOn"] = Rows.Created, ["CreatedBy"] = 11L, ["LastUpdate"] = Rows.Updated, ["UpdatedBy"] = 12L,
                ["InvQty_Key"] = "qty", ["SN"] = "ABC123", ["IsSold"] = true, ["ReceiveDetail_Id"] = 21L, ["ItemNum"] = 4001L,
                ["Description"] = "Phone", ["ReceiptDetail_Id"] = 22L, ["SalesOrderDetail_Id"] = 23L,
                ["TransferItemDetail_Id"] = 24L, ["InTransit"] = false, ["ReceiptDetailIdReturn"] = 25L,
                ["Customer_Key"] = "cust", ["Customer_Id"] = 26L, ["ServiceObject_Id"] = 27L, ["PIVerifyDate"] = Rows.Created,
            };
            var row = Rows.Row(Rows.SelectColumns(SQL_SERIALNUMBERS_Scripts.SELECT_ALL), values);

            var serial = SerialNumber.Create(row, new ListLogger());

            Assert.Equal(28, row.Length);
            Assert.Equal("sn-1", serial.DocKey);
            Assert.Equal("co", serial.Company_Key);
            Assert.Equal(7, serial.Company_Id);
            Assert.Equal(11, serial.CreatedBy);
            Assert.Equal(12, serial.UpdatedBy);
            Assert.Equal(Rows.Updated, serial.LastUpdate);
            Assert.Equal("ABC123", serial.SN);
            Assert.True(serial.IsSold);
            Assert.Equal(21, serial.ReceiveDetail_Id);
            Assert.Equal(4001, serial.ItemNum);
            Assert.Equal(23, serial.SalesOrderDetail_Id);
            Assert.Equal(24, serial.TransferItemDetail_Id);
            Assert.Equal("cust", serial.Customer_Key);
            Assert.Equal(27, serial.ServiceObject_Id);
            Assert.Equal(Rows.Created, serial.PIVerifyDate);
        }

        [Fact]
        public void ShortRowGivesNullAndReachesTheLogger()
        {
            var logger = new ListLogger();

            // One entry short of 28: Create returns null instead of throwing and hands exactly one
            // exception to the logger.
            Assert.Null(SerialNumber.Create(new object[27], logger));
            Assert.Single(logger.Logged);
        }

        [Fact]
        public void UpdateAndRemoveFillTheirPlacesWithEscapedText()
        {
            // The quotes in DocKey, SN and Description exercise the escaping; PIVerifyDate is left
            // null.
            var serial = new SerialNumber
            {
                DocKey = "k'1", Company_Id = 7, Location_Key = "loc", Location_Id = 3, SN = "O'Neil", IsSold = true,
                ItemNum = 4001, Description = "6\" phone", Customer_Id = 26, UpdatedBy = 12
            };

            // OneLine joins the template's lines so that fragments can be matched across its line
            // breaks.
            var update = Rows.OneLine(SQL_SERIALNUMBERS_Scripts.UPDATE(serial));

            Assert.StartsWith("UPDATE SerialNumbers SET Location_Key = 'loc', Location_Id = 3,", update);
            Assert.Contains("UpdatedBy = 12,", update);
            // The apostrophe in SN is doubled, and booleans are written as the quoted text True or
            // False.
            Assert.Contains("SN = 'O''Neil', IsSold = 'True',", update);
            // Double quotes pass through unchanged.
            Assert.Contains("ItemNum = 4001, Description = '6\" phone',", update);
            Assert.Contains("InTransit = 'False',", update);
            Assert.Contains("Customer_Id = 26,", update);
            // A null date fills the slot with an empty string, so NULLIF stores SQL NULL.
            Assert.Contains("PIVerifyDate = NULLIF('', '')", update);
            // The row is found by company id and the escaped key.
            Assert.EndsWith("WHERE Company_Id = 7 AND DocKey = 'k''1'", update);
            Assert.Equal("DELETE FROM SerialNumbers WHERE Company_Id = 7 AND DocKey = 'k''1'", SQL_SERIALNUMBERS_Scripts.REMOVE(serial));
        }

        [Fact]
        public void InsertNamesEveryTableColumnWithItsParameter()
        {
            var insert = Rows.OneLine(SQL_SERIALNUMBERS_Scripts.INSERT);
            var columns = Rows.TableColumns(SQL_SERIALNUMBERS_Scripts.CREATE_TABLE);

            // The insert must list the create script's columns in the same order, each with its
            // @-named parameter, so a column added to the table but not to the insert fails here.
            Assert.Equal($"INSERT INTO SerialNumbers ({string.Join(", ", columns)}) VALUES ({string.Join(", ", columns.Select(c => "@" + c))})", insert);
        }
    }
}
