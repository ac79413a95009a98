/*
 * Checks the SQL text of several table scripts: every selected column must exist in the matching
 * create script, latest-one queries mirror select-all, and filtered queries end in exact WHERE
 * clauses.
 */
using SelviTor.Lookup;
using SelviTor.SqlScripts.Table;
using System;
using System.Linq;
using Xunit;

namespace SelviTor.Tests
{
    public class ReadQueryTests
    {
        [Fact]
        public void QueriesSelectOnlyColumnsOfTheirTables()
        {
            var queries = new[]
            {
                (SQL_Transfer_Script.SELECT_ALL, SQL_Transfer_Script.CREATE_TABLE),
                (SQL_Transfer_Script.GET_LATEST_ONE, SQL_Transfer_Script.CREATE_TABLE),
                (SQL_TransferItemDetail_Script.SELECT_ALL, SQL_TransferItemDetail_Script.CREATE_TABLE),
                (SQL_SERIALNUMBERS_Scripts.SELECT_ALL, SQL_SERIALNUMBERS_Scripts.CREATE_TABLE),
                (SQL_SERIALNUMBERS_Scripts.GET_LATEST_ONE, SQL_SERIALNUMBERS_Scripts.CREATE_TABLE),
                (VoucherAudit.SELECT_ALL, VoucherAudit.CREATE_TABLE),
                (VoucherDoc.SELECT_ALL, VoucherDoc.CREATE_TABLE),
                (VoucherState.SELECT_ALL, VoucherState.CREATE_TABLE),
            };
            foreach (var (query, create) in queries)
            {
                // Columns are parsed from the create script; NULL AS placeholders, such as the
                // transfer item detail's dimensions, have no table column and are skipped.
                var table = Rows.TableColumns(create);
                Assert.All(Rows.SelectColumns(query).Where(c => !c.StartsWith("NULL AS ")), c => Assert.Contains(c, table));
            }
        }

        [Fact]
        public void LatestOneIsTheHighestIdWithTheSameColumns()
        {
            // Latest-one must list the same columns in the same order as select-all.
            Assert.Equal(Rows.SelectColumns(SQL_Transfer_Script.SELECT_ALL), Rows.SelectColumns(SQL_Transfer_Script.GET_LATEST_ONE));
            Assert.Equal(Rows.SelectColumns(SQL_SERIALNUMBERS_Scripts.SELECT_ALL), Rows.SelectColumns(SQL_SERIALNUMBERS_Scripts.GET_LATEST_ONE));
            foreach (var latest in new[] { SQL_Transfer_Script.GET_LATEST_ONE, SQL_SERIALNUMBERS_Scripts.GET_LATEST_ONE, SQL_LAYAWAYCONTRACT_Scripts.GET_LATEST_ONE })
            {
                // TOP 1 with ORDER BY Id DESC yields the single row with the highest Id.
                Assert.StartsWith("SELECT TOP 1 ", latest);
                Assert.EndsWith("ORDER BY Id DESC", latest);
            }
            Assert.Contains("FROM LayawayContracts", SQL_LAYAWAYCONTRACT_Scripts.SELECT_ALL);
            // Layaway remove is a fixed template whatever contract is passed, so the caller must
            // bind @Guid.
            Assert.Equal("DELETE FROM LayawayContracts WHERE Guid = @Guid", SQL_LAYAWAYCONTRACT_Scripts.REMOVE(new LayawayContract()));
            Assert.Contains("FROM CategoryGroups", SQL_CategoryGroup_Script.SELECT_ALL);
        }

        [Fact]
        public void FilteredQueriesNameTheirKeys()
        {
            var guid = Guid.NewGuid();
            // Casing and spacing differ from script to script and are matched exactly, so changing
            // one breaks its check.
            Assert.EndsWith($" WHERE GUID='{guid}'", VoucherDoc.BuildGUIDQuery(guid));
            Assert.EndsWith($" Where Guid='{guid}'", VoucherState.BuildGuidQuery(guid));
            // The company code goes in as a bare number.
            Assert.EndsWith(" WHERE Company_Id=12", VoucherDoc.SELECT_ALL_BY_COMPANYCODE(12));
            Assert.EndsWith(" WHERE Company_Id=12", VoucherAudit.SELECT_ALL_BY_COMPANYCODE(12));
            Assert.EndsWith("WHERE Company_Id=12 And TaxGroupId=3", TaxGroup.SELECT_BY_COMPANYCODE_AND_TAXGROUPID(12, 3));
            Assert.EndsWith("Where Company_Id=12 AND ItemNum=4001", InventoryLookup.SELECT_BY_COMPANYCODE_AND_ITEMNUM(12, 4001));
        }
    }
}
