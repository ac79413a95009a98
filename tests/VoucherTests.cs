/*
 * Checks the voucher row types against their scripts. VoucherDoc, VoucherState and VoucherAudit
 * are built from rows laid out by their SELECT_ALL, and VoucherType from its CREATE_TABLE order;
 * then each property read is asserted. The doc, state and audit classes also build INSERT, UPDATE
 * and DELETE text. These are checked for quote escaping, for column lists that drop null dates,
 * for NULL literals on update and for decimals that do not depend on culture.
 */
using SelviTor.SqlScripts.Table;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SelviTor.Tests
{
    public class VoucherTests
    {
        /// <summary>
        /// The three keys stand for the voucher itself, its type and its state, so reading one Guid
        /// column into the wrong property shows up as a mismatch.
        /// </summary>
        private static readonly Guid Key = Guid.NewGuid(), TypeKey = Guid.NewGuid(), StateKey = Guid.NewGuid();

        [Fact]
        public void DocReadsItsSelectAllRowAndBuildsItsStatements()
        {
            var values = new Dictionary<string, object>
            {
                ["Guid"] = Key, ["Company_Id"] = 7L, ["CreateDate"] = Rows.Created, ["VoucherType_Guid"] = TypeKey,
                ["VoucherNumber"] = "V-1", ["VoucherBarcode"] = "B'1", ["EmployeeId"] = 4L, ["ValueMax"] = 25m,
                ["VoucherState_Guid"] = StateKey, ["VoucherDescription"] = "Gift",
            };
            // ModifyDate has no entry in the map, so the doc reads it as null.
            var doc = new VoucherDoc(Rows.Row(Rows.SelectColumns(VoucherDoc.SELECT_ALL), values));

            Assert.Equal(Key, doc.Guid);
            Assert.Equal(Rows.Created, doc.CreateDate);
            Assert.Null(doc.ModifyDate);
            Assert.Equal(TypeKey, doc.VoucherType_Guid);
            Assert.Equal("B'1", doc.VoucherBarcode);
            Assert.Equal(25m, doc.ValueMax);
            Assert.Equal(StateKey, doc.VoucherState_Guid);

            var insert = Rows.OneLine(VoucherDoc.BuildInsertStatement(doc));
            // While ModifyDate is null, the insert leaves that column out entirely rather than
            // writing NULL.
            Assert.DoesNotContain("ModifyDate", insert);
            Assert.Contains($"VALUES ('{Key}',7,", insert);
            // The barcode B'1 comes out as 'B''1', because a single quote inside a string literal
            // is doubled.
            Assert.Contains("'V-1','B''1',4,", insert);
            doc.ModifyDate = Rows.Updated;
            // Once set, ModifyDate enters the column list just before VoucherType_Guid.
            Assert.Contains("ModifyDate,VoucherType_Guid", VoucherDoc.BuildInsertStatement(doc));
            Assert.EndsWith($"WHERE Guid='{Key}'", VoucherDoc.BuildUpdateStatement(doc));
            Assert.Equal($"DELETE FROM VoucherDoc Where Guid='{Key}'", VoucherDoc.BuildDeleteScript(doc));
            // A default VoucherDoc has no ModifyDate, and the update sets it to NULL instead of
            // omitting it as the insert does.
            Assert.Contains("ModifyDate=NULL,", VoucherDoc.BuildUpdateStatement(new VoucherDoc()));
            doc.VoucherDescription = null;
            // A null description is written as an empty quoted string.
            Assert.Contains(",0,'','", VoucherDoc.BuildInsertStatement(doc));

            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // German culture would write 12.5 as 12,5, so these checks show the statements format
            // decimals the same under any current culture; a comma would also split the value into
            // two SQL list items.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                doc.ValueMax = 12.5m;
                Assert.Contains(",4,12.5,", Rows.OneLine(VoucherDoc.BuildInsertStatement(doc)));
                Assert.Contains("ValueMax=12.5,", VoucherDoc.BuildUpdateStatement(doc));
            }
            finally
            {
                // Restoring in finally keeps the German culture from reaching later code on this
                // thread, even when an assert fails.
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void StateReadsItsSelectAllRowAndBuildsItsStatements()
        {
            var values = new Dictionary<string, object>
            {
                ["Guid"] = Key, ["DisplayName"] = "Redeemed", ["Active"] = true, ["CreateDate"] = Rows.Created,
                ["EmployeeId"] = 4L, ["ModifyDate"] = Rows.Updated, ["ModifiedBy"] = 5L,
            };
            var state = new VoucherState(Rows.Row(Rows.SelectColumns(VoucherState.SELECT_ALL), values));

            Assert.Equal(Key, state.Guid);
            Assert.Equal("Redeemed", state.DisplayName);
            Assert.True(state.Active);
            Assert.Equal(4, state.EmployeeId);
            Assert.Equal(Rows.Updated, state.ModifyDate);
            Assert.Equal(5, state.ModifiedBy);
            // When ModifyDate is set, ModifyDate and ModifiedBy close the insert column list.
            Assert.Contains(",ModifyDate,ModifiedBy)", VoucherState.BuildInsertStatement(state));
            // The true Active flag is written as 1.
            Assert.Contains("'Redeemed',1,", VoucherState.BuildInsertStatement(state));
            Assert.Contains("ModifiedBy=5,DisplayName='Redeemed',Active=1 WHERE Guid=", VoucherState.BuildUpdateStatement(state));

            // A row of seven nulls gives the defaults: Active is false and both modify fields are
            // null.
            var blank = new VoucherState(new object[7]);
            Assert.False(blank.Active);
            Assert.Null(blank.ModifyDate);
            Assert.Null(blank.ModifiedBy);
            // The insert omits ModifyDate when it is null, while the update writes both modify
            // fields as NULL.
            Assert.DoesNotContain("ModifyDate", VoucherState.BuildInsertStatement(blank));
            Assert.Contains("ModifyDate=NULL,ModifiedBy=NULL,", VoucherState.BuildUpdateStatement(blank));
        }

        [Fact]
        public void TypeReadsARowInItsTableOrder()
        {
            var values = new Dictionary<string, object>
            {
                ["Guid"] = Key, ["Company_Id"] = 7L, ["Location_Id"] = 3L, ["CreatedOn"] = Rows.Created,
                ["LastUpdate"] = Rows.Updated, ["UpdatedBy"] = 12L, ["DisplayName"] = "Gift card", ["Provider_Id"] = 8L,
                ["Active"] = true, ["Filters"] = "all", ["DateActive"] = Rows.Created, ["EmployeeId"] = 4L,
                ["ManagerReqOnRedeem"] = false, ["ManagerReqOnModify"] = true, ["ManagerReqOnVoid"] = false, ["Provider_Guid"] = TypeKey,
            };
            // VoucherType is read by the column order of its CREATE_TABLE rather than a select,
            // and DateExpire is left out of the map.
            var type = new VoucherType(Rows.Row(Rows.TableColumns(SQL_VOUCHERTYPES_Scripts.CREATE_TABLE), values));

            Assert.Equal(Key, type.Guid);
            Assert.Equal(7, type.Company_Id);
            // Location_Id is a string property, so the long 3 reads back as "3".
            Assert.Equal("3", type.Location_Id);
            // The CreatedOn column feeds the CreateDate property, and LastUpdateTicks comes from
            // the ticks of the LastUpdate value.
            Assert.Equal(Rows.Created, type.CreateDate);
            Assert.Equal(Rows.Updated.Ticks, type.LastUpdateTicks);
            Assert.Equal(12, type.UpdatedBy);
            Assert.Equal("Gift card", type.DisplayName);
            Assert.Equal(8, type.Provider_Id);
            Assert.True(type.Active);
            Assert.Equal("all", type.Filters);
            Assert.Equal(Rows.Created, type.DateActive);
            Assert.Null(type.DateExpire);
            Assert.Equal(4, type.EmployeeId);
            Assert.True(type.ManagerReqOnModify);
            Assert.False(type.ManagerReqOnRedeem || type.ManagerReqOnVoid);
            Assert.Equal(TypeKey, type.Provider_Guid);
        }

        [Fact]
        public void AuditReadsItsSelectAllRowAndBuildsItsStatements()
        {
            var values = new Dictionary<string, object>
            {
                ["Guid"] = Key, ["Id"] = 5L, ["Company_Id"] = 7L, ["Location_Id"] = 3L, ["CreatedOn"] = Rows.Created,
                ["LastUpdate"] = Rows.Updated, ["VoucherType_Guid"] = TypeKey, ["Employee_Id"] = 4L, ["CustomerCode"] = 9L,
                ["VoucherState_Guid"] = StateKey, ["RedeemedValue"] = 10m, ["VoucherBarcode"] = "B1",
                ["VoucherNumber"] = "V-1", ["ManagerApprovalReq"] = true, ["ItemsPurchased"] = "[]",
            };
            var audit = new VoucherAudit(Rows.Row(Rows.SelectColumns(VoucherAudit.SELECT_ALL), values));

            Assert.Equal(Key, audit.Guid);
            Assert.Equal(5, audit.Id);
            Assert.Equal(7, audit.Company_Id);
            Assert.Equal(3, audit.Location_Id);
            Assert.Equal(Rows.Created, audit.CreatedOn);
            Assert.Equal(Rows.Updated, audit.LastUpdate);
            Assert.Equal(TypeKey, audit.VoucherType_Guid);
            Assert.Equal(9, audit.CustomerCode);
            Assert.Equal(StateKey, audit.VoucherState_Guid);
            Assert.Equal("V-1", audit.VoucherNumber);
            // ApprovingManager has no entry in the map and reads as null.
            Assert.Null(audit.ApprovingManager);
            Assert.True(audit.ManagerApprovalReq);
            Assert.Equal($"DELETE FROM VoucherAudit Where Guid='{Key}'", VoucherAudit.BuildDeleteScript(audit));

            // The insert is parameterized: it names every CREATE_TABLE column in table order and
            // binds each to an @ parameter of the same name, so no values appear in the text.
            var columns = Rows.TableColumns(VoucherAudit.CREATE_TABLE);
            Assert.Equal($"INSERT INTO VoucherAudit ({string.Join(",", columns)}) Values ({string.Join(",", columns.Select(c => "@" + c))})",
                VoucherAudit.BuildInsertStatement(audit));
        }
    }
}
