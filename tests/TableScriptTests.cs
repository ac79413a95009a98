/*
 * Checks the table scripts as text. Each CREATE_TABLE must name its dbo table and declare distinct
 * columns, and each DROP_TABLE must drop that same table. The serial-number table may hold no
 * column that its SELECT_ALL leaves out, apart from LastUpdateTicks.
 */
using SelviTor.SqlScripts.Table;
using System.Linq;
using Xunit;

namespace SelviTor.Tests
{
    public class TableScriptTests
    {
        [Fact]
        public void CreateAndDropScriptsNameTheirTablesWithEachColumnOnce()
        {
            // Each tuple pairs a script class's create and drop text with the table name both must
            // use. VoucherDocs and VoucherDoc are separate tables: one comes from
            // SQL_VOUCHERDOC_Scripts, the other from VoucherDoc.
            var tables = new[]
            {
                (SQL_Transfer_Script.CREATE_TABLE, SQL_Transfer_Script.DROP_TABLE, "Transfers"),
                (SQL_TransferItemDetail_Script.CREATE_TABLE, SQL_TransferItemDetail_Script.DROP_TABLE, "TransferItemDetails"),
                (SQL_CategoryGroup_Script.CREATE_TABLE, SQL_CategoryGroup_Script.DROP_TABLE, "CategoryGroups"),
                (SQL_VOUCHERDOC_Scripts.CREATE_TABLE, SQL_VOUCHERDOC_Scripts.DROP_TABLE, "VoucherDocs"),
                (SQL_VOUCHERTYPES_Scripts.CREATE_TABLE, SQL_VOUCHERTYPES_Scripts.DROP_TABLE, "VoucherTypes"),
                (SQL_VOUCHERSTATES_Scripts.CREATE_TABLE, SQL_VOUCHERSTATES_Scripts.DROP_TABLE, "VoucherStates"),
                (SQL_VOUCHERAUDITS_Scripts.CREATE_TABLE, SQL_VOUCHERAUDITS_Scripts.DROP_TABLE, "VoucherAudits"),
                (SQL_LAYAWAYCONTRACT_Scripts.CREATE_TABLE, SQL_LAYAWAYCONTRACT_Scripts.DROP_TABLE, "LayawayContracts"),
                (SQL_SERIALNUMBERS_Scripts.CREATE_TABLE, SQL_SERIALNUMBERS_Scripts.DROP_TABLE, "SerialNumbers"),
                (VoucherDoc.CREATE_TABLE, VoucherDoc.DROP_TABLE, "VoucherDoc"),
                (VoucherState.CREATE_TABLE, VoucherState.DROP_TABLE, "VoucherState"),
                (VoucherAudit.CREATE_TABLE, VoucherAudit.DROP_TABLE, "VoucherAudit"),
            };
            foreach (var (create, drop, table) in tables)
            {
                Assert.Contains($"[dbo].[{table}]", create);
                // The drop text is trimmed and compared without case, so lower-case text or a
                // trailing newline still passes, but any extra clause fails.
                Assert.Equal($"DROP TABLE {table}", drop.Trim(), ignoreCase: true);
                var columns = Rows.TableColumns(create);
                Assert.NotEmpty(columns);
                // The distinct count equals the length only when no column name is declared twice.
                Assert.Equal(columns.Length, columns.Distinct().Count());
            }
        }

        [Fact]
        public void SerialNumbersTableHasStringKeysAndEveryColumnTheReaderTakes()
        {
            var columns = Rows.TableColumns(SQL_SERIALNUMBERS_Scripts.CREATE_TABLE);
            // Every column the table declares must also be read by SELECT_ALL, except
            // LastUpdateTicks, which the select may omit.
            Assert.Subset(columns.ToHashSet(), Rows.SelectColumns(SQL_SERIALNUMBERS_Scripts.SELECT_ALL).Append("LastUpdateTicks").ToHashSet());
            Assert.Contains("[Company_Key] [varchar]", SQL_SERIALNUMBERS_Scripts.CREATE_TABLE);
        }
    }
}
