/*
 * Checks that Transfer and TransferItemDetail each build from a row laid out by their SELECT_ALL.
 * A null or too-short row makes Create return null, and any exception caught on the way goes to
 * the logger instead of being thrown.
 */
using SelviTor.SqlScripts.Table;
using System;
using System.Collections.Generic;
using Xunit;

namespace SelviTor.Tests
{
    public class TransferTests
    {
        /// <summary>
        /// Shared keys let the assertions compare each built object's Guid fields against known
        /// values.
        /// </summary>
        private static readonly Guid Key = Guid.NewGuid(), Company = Guid.NewGuid();

        [Fact]
        public void CreateReadsARowLaidOutBySelectAll()
        {
            // Values are keyed by column name and placed by the column order parsed from
            // SELECT_ALL, so the order of entries in this map does not matter.
            var values = new Dictionary<string, object>
            {
                ["Guid"] = Key, ["Id"] = 5L, ["Company_Guid"] = Company, ["Company_Id"] = 7L, ["Location_Id"] = 3L,
                ["CreatedOn"] = Rows.Created, ["LastUpdate"] = Rows.Updated, ["CreatedBy"] = 11L, ["UpdatedBy"] = 12L,
                ["TransferNumber"] = "T-100", ["Dest_InvGroup_Id"] = 4L, ["Source_InvGroup_Id"] = 2L,
                ["IsShipped"] = true, ["ShippedOn"] = Rows.Updated, ["IsPurchaseOrderHold"] = false,
                ["Freight"] = 12.5m, ["ShipStationRef"] = "ref", ["ShipStationTrackingNumber"] = "track",
                ["LastUpdateTicks"] = Rows.Updated.Ticks, ["Service_Id"] = 9L,
            };
            var row = Rows.Row(Rows.SelectColumns(SQL_Transfer_Script.SELECT_ALL), values);
            var logger = new ListLogger();

            var transfer = Transfer.Create(row, logger);

            // An empty log shows that Create read every index it needed without throwing.
            Assert.Empty(logger.Logged);
            Assert.Equal(Key, transfer.Guid);
            Assert.Equal(Company, transfer.Company_Guid);
            Assert.Equal(7, transfer.Company_Id);
            Assert.Equal(3, transfer.Location_Id);
            Assert.Equal(Rows.Created, transfer.CreatedOn);
            // LastUpdateTicks is read from its own column, which here holds the ticks of
            // Rows.Updated.
            Assert.Equal(Rows.Updated.Ticks, transfer.LastUpdateTicks);
            Assert.Equal(11, transfer.CreatedBy);
            Assert.Equal("T-100", transfer.TransferNumber);
            Assert.Equal(4, transfer.Dest_InvGroup_Id);
            Assert.Equal(2, transfer.Source_InvGroup_Id);
            Assert.True(transfer.IsShipped);
            Assert.False(transfer.IsPurchaseOrderHold);
            Assert.Equal(Rows.Updated, transfer.ShipppedOn);
            Assert.Equal(12.5m, transfer.Freight);
            Assert.Equal("ref", transfer.ShipStationRef);
            Assert.Equal("track", transfer.ShipStationTrackingNumber);
            Assert.Equal(9, transfer.Service_Id);
        }

        [Fact]
        public void ItemDetailCreateReadsARowLaidOutBySelectAll()
        {
            var values = new Dictionary<string, object>
            {
                ["Guid"] = Key, ["Id"] = 6L, ["InvGroup_Id"] = 8L, ["ItemNum"] = 4001L, ["Quantity"] = 3L,
                ["CreatedOn"] = Rows.Created, ["LastUpdate"] = Rows.Updated, ["LastUpdateTicks"] = Rows.Updated.Ticks,
                ["OriginalQuantity"] = 5L, ["StyleMainItemHandled"] = true, ["Cost"] = 2.25m,
            };
            var row = Rows.Row(Rows.SelectColumns(SQL_TransferItemDetail_Script.SELECT_ALL), values);

            var detail = TransferItemDetail.Create(row, new ListLogger());

            // SELECT_ALL lists 18 columns while the map names only 11. ItemDimensions is among the
            // ones not given, and the detail leaves it null.
            Assert.Equal(18, row.Length);
            Assert.Equal(Key, detail.Guid);
            Assert.Equal(8, detail.InvGroup_Id);
            Assert.Equal(4001, detail.ItemNum);
            Assert.Equal(3, detail.Quantity);
            Assert.Equal(Rows.Created, detail.CreatedOn);
            Assert.Equal(Rows.Updated, detail.LastUpdate);
            Assert.Equal(5, detail.OriginalQuantity);
            Assert.True(detail.StyleMainItemHandled);
            Assert.Equal(2.25m, detail.Cost);
            Assert.Null(detail.ItemDimensions);
        }

        [Fact]
        public void BadRowsGiveNullAndReachTheLogger()
        {
            var logger = new ListLogger();

            // Transfer.Create returns null for a null row before anything is caught, so nothing
            // reaches the logger.
            Assert.Null(Transfer.Create(null, logger));
            Assert.Empty(logger.Logged);
            // A 38-slot array of nulls is shorter than the indexes Create reads, so indexing
            // throws IndexOutOfRangeException, which Create logs and turns into a null result.
            Assert.Null(Transfer.Create(new object[38], logger));
            Assert.IsType<IndexOutOfRangeException>(Assert.Single(logger.Logged));
            // TransferItemDetail.Create treats a null row differently: reading it throws
            // NullReferenceException, which becomes the second logged entry.
            Assert.Null(TransferItemDetail.Create(null, logger));
            Assert.IsType<NullReferenceException>(logger.Logged[1]);
        }
    }
}
