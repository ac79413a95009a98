/*
 * Holds one transfer row and builds it from a positional array of column values. Create reads each
 * slot by fixed index, turns it into text and parses it into the matching type, so a null or
 * unparsable slot becomes the type's default instead of failing. Only an exception, such as an
 * array with fewer than 39 slots, goes to the logger, and then null is returned. LastUpdateTicks
 * turns the nullable LastUpdate into a plain number.
 */
using System;
using SelviTor.Interface;

namespace SelviTor
{
    public class Transfer: IRTModel
    {
        public Guid Guid { get; set; }
        public long  Id { get; set; }
        public Guid Company_Guid { get; set; }
        public long Company_Id { get; set; }
        public Guid Location_Guid { get; set; }
        public long Location_Id { get; set; }
        public Guid InvGroup_Guid { get; set; }
        public long InvGroup_Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreatedBy { get; set; }
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// Gives 0 when LastUpdate is null, and otherwise its tick count in 100-nanosecond steps
        /// from year 1. DateTime.MinValue also has 0 ticks, so a row whose last update could not be
        /// parsed gives 0 as well.
        /// </summary>
        public long LastUpdateTicks
        {
            get
            {
                return this.LastUpdate == null ? 0 : this.LastUpdate.Value.Ticks;
            }
        }
        public long UpdatedBy { get; set; }
        public string TransferNumber { get; set; }
        public DateTime? TransferDate { get; set; }
        public long Employee_Id { get; set; }
        public long Dest_InvGroup_Id { get; set; }
        public long Source_InvGroup_Id { get; set; }
        public string Comment { get; set; }
        public bool IsCancelled { get; set; }
        public long SalesOrder_Id { get; set; }
        public bool IsPurchaseOrderHold { get; set; }
        public bool IsShipped { get; set; }
        public DateTime? ShipppedOn { get; set; }
        public long ShipUser { get; set; }
        public bool IsReceived { get; set; }
        public DateTime? ReceivedOn { get; set; }
        public long ReceivedUser { get; set; }
        public long WebOrder_Id { get; set; }
        public long PurchaseOrder_Id { get; set; }
        public bool IsDefective { get; set; }
        public decimal Freight { get; set; }
        public decimal TotalCost { get; set; }
        public string Notes { get; set; }
        public string ShipStationTrackingNumber { get; set; }
        public string ShipStationRef { get; set; }
        public string ShipStationUrl { get; set; }
        public string ShipStationCarrier { get; set; }
        public long Service_Id { get; set; }

        /// <summary>
        /// Slots are read by position, not by name, so the column order of the source query must
        /// match the indices below. CreatedOn, LastUpdate and CreatedBy sit at 8, 9 and 10, and
        /// IsShipped, ShipppedOn and IsPurchaseOrderHold sit at 19, 20 and 21, which is not the
        /// property order. A null array gives null without logging.
        /// </summary>
        public static Transfer Create(object[] itemArray, ILoggingService logger)
        {
            if (itemArray == null) return null;

            try
            {
                // Each TryParse writes its type's default when it fails (Guid.Empty, 0, false,
                // DateTime.MinValue, 0m). Its result is not checked, so a DBNull or malformed
                // value never stops the row from loading.
                Guid.TryParse(itemArray[0]?.ToString(), out Guid guid);

                long.TryParse(itemArray[1]?.ToString(), out long id);

                Guid.TryParse(itemArray[2]?.ToString(), out Guid company_Guid);

                long.TryParse(itemArray[3]?.ToString(), out long company_Id);

                Guid.TryParse(itemArray[4]?.ToString(), out Guid location_Guid);

                long.TryParse(itemArray[5]?.ToString(), out long location_Id);

                Guid.TryParse(itemArray[6]?.ToString(), out Guid invGroup_Guid);

                long.TryParse(itemArray[7]?.ToString(), out long invGroup_Id);

                // DateTime.TryParse reads the text with the current culture, so the date text must
                // be in a form that culture accepts.
                DateTime.TryParse(itemArray[8]?.ToString(), out DateTime createdOn);

                // A failed parse yields DateTime.MinValue, which is then stored in the nullable
                // LastUpdate. LastUpdate therefore holds a value rather than null after Create,
                // and the same holds for TransferDate, ShipppedOn and ReceivedOn.
                DateTime.TryParse(itemArray[9]?.ToString(), out DateTime lastUpdate);

                long.TryParse(itemArray[10]?.ToString(), out long createdBy);

                string transferNumber = itemArray[11]?.ToString();

                DateTime.TryParse(itemArray[12]?.ToString(), out DateTime transferDate);

                long.TryParse(itemArray[13]?.ToString(), out long employee_Id);

                long.TryParse(itemArray[14]?.ToString(), out long dest_InvGroup_Id);

                long.TryParse(itemArray[15]?.ToString(), out long source_InvGroup_Id);

                string comment = itemArray[16]?.ToString();

                // bool.TryParse accepts only the words True or False, in any case, so a slot whose
                // text is 1 or 0 gives false.
                bool.TryParse(itemArray[17]?.ToString(), out bool isCancelled);

                long.TryParse(itemArray[18]?.ToString(), out long salesOrder_Id);

                bool.TryParse(itemArray[19]?.ToString(), out bool isShipped);

                DateTime.TryParse(itemArray[20]?.ToString(), out DateTime shipppedOn);

                bool.TryParse(itemArray[21]?.ToString(), out bool isPurchaseOrderHold);

                long.TryParse(itemArray[22]?.ToString(), out long shipUser);

                bool.TryParse(itemArray[23]?.ToString(), out bool isReceived);

                DateTime.TryParse(itemArray[24]?.ToString(), out DateTime receivedOn);
                
                long.TryParse(itemArray[25]?.ToString(), out long receivedUser);

                long.TryParse(itemArray[26]?.ToString(), out long webOrder_Id);

                long.TryParse(itemArray[27]?.ToString(), out long purchaseOrder_Id);

                bool.TryParse(itemArray[28]?.ToString(), out bool isDefective);

                // decimal.TryParse reads the text using the current culture's number format.
                decimal.TryParse(itemArray[29]?.ToString(), out decimal freight);

                decimal.TryParse(itemArray[30]?.ToString(), out decimal totalCost);

                var notes = itemArray[31]?.ToString();

                var shipStationRef = itemArray[32]?.ToString();

                var shipStationTrackingNumber = itemArray[33]?.ToString();

                var shipStationUrl = itemArray[34]?.ToString();

                var shipStationCarrier = itemArray[35]?.ToString();

                decimal.TryParse(itemArray[37]?.ToString(), out decimal shippingCost);

                // Slot 38 is the highest index read, so the array needs at least 39 slots. A
                // shorter array throws IndexOutOfRangeException, which the catch below logs.
                long.TryParse(itemArray[38]?.ToString(), out long service_Id);

                Transfer transfer = new Transfer {
                    Guid = guid,
                    Id = id,
                    Company_Guid = company_Guid,
                    Company_Id = company_Id,
                    Location_Guid = location_Guid,
                    Location_Id = location_Id,
                    InvGroup_Guid = invGroup_Guid,
                    InvGroup_Id = invGroup_Id,
                    Comment = comment,
                    Source_InvGroup_Id = source_InvGroup_Id,
                    Dest_InvGroup_Id = dest_InvGroup_Id,
                    CreatedOn = createdOn,
                    CreatedBy = createdBy,
                    Employee_Id = employee_Id,
                    Freight = freight,
                    IsCancelled = isCancelled,
                    IsDefective = isDefective,
                    IsPurchaseOrderHold = isPurchaseOrderHold,
                    IsReceived = isReceived,
                    IsShipped = isShipped,
                    LastUpdate = lastUpdate,
                    Notes = notes,
                    PurchaseOrder_Id = purchaseOrder_Id,
                    ReceivedOn = receivedOn,
                    ReceivedUser = receivedUser,
                    SalesOrder_Id = salesOrder_Id,
                    Service_Id = service_Id,
                    ShipppedOn = shipppedOn,
                    ShipStationCarrier = shipStationCarrier,
                    ShipStationRef = shipStationRef,
                    ShipStationTrackingNumber = shipStationTrackingNumber,
                    ShipStationUrl = shipStationUrl,
                    ShipUser = shipUser,
                    TotalCost = totalCost,
                    TransferDate = transferDate,
                    TransferNumber = transferNumber,
                    WebOrder_Id = webOrder_Id
                };


                return transfer;
            }
            catch (Exception ex)
            {
                // Any exception thrown while reading slots or building the object ends here, so
                // the caller sees null and must treat it as a failed row.
                logger.HandleExceptionLogging(ex);
                return null;
            }
        }


    }

}
