/*
 * Turns one untyped row of 28 positional cells into a SerialNumber record that extends the shared
 * base columns. Cells 0 to 11 are the base columns, in the order SetBaseModel takes them. Cells 12
 * onward are the serial-number fields, ending with PIVerifyDate at 27. Each cell is turned into
 * text and parsed leniently, so bad values fall back to defaults instead of failing. Only a
 * structural failure, such as a short array, is caught, logged through the given logger, and
 * reported as null.
 */
using SelviTor.BaseModel;
using SelviTor.Interface;
using System;
namespace SelviTor
{
    public class SerialNumber : RTModel
    {
        public string InvQty_Key { get; set; }
        public Int64 InvQty_Id { get; set; }
        public string SN { get; set; }
        public bool IsSold { get; set; }
        public Int64 ReceiveDetail_Id { get; set; }
        public Int64 ItemNum { get; set; }
        public string Description { get; set; }
        public Int64 ReceiptDetail_Id { get; set; }
        public Int64 SalesOrderDetail_Id { get; set; }
        public Int64 TransferItemDetail_Id { get; set; }
        public bool InTransit { get; set; }
        public Int64 ReceiptDetailIdReturn { get; set; }
        public string Customer_Key { get; set; }
        public Int64 Customer_Id { get; set; }
        public Int64 ServiceObject_Id { get; set; }
        public DateTime? PIVerifyDate { get; set; }


        /// <summary>
        /// The caller must supply cells in the fixed order read below. For example, a row whose
        /// cell 15 is "True" yields IsSold true, while "1" or null yields false, because
        /// bool.TryParse accepts only the words true and false.
        /// </summary>
        public static SerialNumber Create(Object[] itemArray, ILoggingService logger)
        {
            // A null row gives null without logging, which is the same return as a caught failure,
            // so callers cannot tell the two apart by the result alone.
            if (itemArray == null) return null;
            try
            {
                string key = itemArray[0]?.ToString();
                // Each TryParse result is discarded, so an unparsable or null cell leaves the
                // default: 0 for numbers, false for flags and DateTime.MinValue for dates.
                Int64.TryParse(itemArray[1]?.ToString(), out Int64 id);
                string companyKey = itemArray[2]?.ToString();
                Int64.TryParse(itemArray[3]?.ToString(), out Int64 compId);
                string locationKey = itemArray[4]?.ToString();
                Int64.TryParse(itemArray[5]?.ToString(), out Int64 locationId);
                string invGroupKey = itemArray[6]?.ToString();
                Int64.TryParse(itemArray[7]?.ToString(), out Int64 invGroupId);
                // DateTime.TryParse reads the text with the current culture, so the same row can
                // parse differently on machines with different regional settings.
                DateTime.TryParse(itemArray[8]?.ToString(), out DateTime createdOn);
                Int64.TryParse(itemArray[9]?.ToString(), out Int64 createdBy);
                DateTime.TryParse(itemArray[10]?.ToString(), out DateTime lastUpdate);
                Int64.TryParse(itemArray[11]?.ToString(), out Int64 updatedBy);
                string invQty_Key = itemArray[12]?.ToString();
                Int64.TryParse(itemArray[13]?.ToString(), out Int64 invQty_Id);
                string sn = itemArray[14]?.ToString();
                bool.TryParse(itemArray[15]?.ToString(), out bool isSold);
                Int64.TryParse(itemArray[16]?.ToString(), out Int64 receiveDetail_Id);
                Int64.TryParse(itemArray[17]?.ToString(), out Int64 itemNum);
                string description = itemArray[18]?.ToString();
                Int64.TryParse(itemArray[19]?.ToString(), out Int64 receiptDetail_Id);
                Int64.TryParse(itemArray[20]?.ToString(), out Int64 salesOrderDetail_Id);
                Int64.TryParse(itemArray[21]?.ToString(), out Int64 transferItemDetail_Id);
                bool.TryParse(itemArray[22]?.ToString(), out bool inTransit);
                Int64.TryParse(itemArray[23]?.ToString(), out Int64 receiptDetailIdReturn);
                string customerKey = itemArray[24]?.ToString();
                Int64.TryParse(itemArray[25]?.ToString(), out Int64 customerId);
                Int64.TryParse(itemArray[26]?.ToString(), out Int64 serviceObject_Id);
                // PIVerifyDate is read into a non-nullable DateTime, so a blank cell becomes
                // DateTime.MinValue rather than null once it is assigned below.
                DateTime.TryParse(itemArray[27]?.ToString(), out DateTime pIVerifyDate);

                // Base columns are set through the initializer rather than SetBaseModel, so
                // DocType is not taken from the row.
                var ser = new SerialNumber
                {
                    DocKey = key,
                    Id = id,
                    Company_Key = companyKey,
                    Company_Id = compId,
                    Location_Key = locationKey,
                    Location_Id = locationId,
                    InvGroup_Key = invGroupKey,
                    InvGroup_Id = invGroupId,
                    CreatedOn = createdOn,
                    CreatedBy = createdBy,
                    LastUpdate = lastUpdate,
                    UpdatedBy = updatedBy,
                    Customer_Key = customerKey,
                    Customer_Id = customerId,
                    Description = description,
                    IsSold = isSold,
                    ReceiptDetail_Id = receiptDetail_Id,
                    SalesOrderDetail_Id = salesOrderDetail_Id,
                    TransferItemDetail_Id = transferItemDetail_Id,
                    InTransit = inTransit,
                    ReceiptDetailIdReturn = receiptDetailIdReturn,
                    PIVerifyDate = pIVerifyDate,
                    InvQty_Key = invQty_Key,
                    InvQty_Id = invQty_Id,
                    ItemNum = itemNum,
                    ReceiveDetail_Id = receiveDetail_Id,
                    ServiceObject_Id = serviceObject_Id,
                    SN = sn
                };
                return ser;
            }
            catch (Exception ex)
            {
                // An array shorter than 28 cells throws IndexOutOfRangeException on the first
                // missing index; it lands here, is logged, and the caller gets null.
                logger.HandleExceptionLogging(ex);
                return null;
            }
        }
    }
}
