/*
 * Supplies SQL text for the serial number table. Create, drop, select-all, latest-one and insert
 * are returned as stored. REMOVE and UPDATE fill numbered placeholders in a stored template
 * through string.Format. Text values are quote-escaped first, while numbers, flags and dates are
 * written with their default formatting.
 */
using System;

namespace SelviTor.SqlScripts.Table
{
    public class SQL_SERIALNUMBERS_Scripts
    {
        public SQL_SERIALNUMBERS_Scripts()
        {
        }
        public static string CREATE_TABLE
        {
            get
            {
                return ModelManagement.Default.CREATE_TABLE_SERIALNUMBERS;
            }
        }

        public static string DROP_TABLE
        {
            get
            {
                return ModelManagement.Default.DROP_TABLE_SERIALNUMBERS;
            }
        }


        public static string SELECT_ALL
        {
            get
            {
                return QueryStrings.Default.SELECT_ALL_FROM_SERIALNUMBERS;
            }
        }

        public static string GET_LATEST_ONE
        {
            get
            { return QueryStrings.Default.SERIALNUMBERS_GET_LATEST_ONE; }
        }

        /// <summary>
        /// The template must use {0} for Company_Id and {1} for the escaped DocKey.
        /// </summary>
        public static string REMOVE(SerialNumber type)
        {
            return string.Format(QueryStrings.Default.SERIALNUMBERS_REMOVE, type.Company_Id, EscapeSql(type.DocKey));
        }

        public static string UPDATE(SerialNumber type)
        {
            // The update stamp is the current local time, not the record's LastUpdate; {4} gets
            // the DateTime and {5} its Ticks, read from one captured value so they match.
            var now = DateTime.Now;
            // The 25 arguments map to {0} through {24} in this order, with Company_Id at {23} and
            // DocKey at {24} last. Flags format as "True" or "False", and a null PIVerifyDate or
            // null text formats as an empty string.
            return string.Format(QueryStrings.Default.SERIALNUMBERS_UPDATE,
                EscapeSql(type.Location_Key), type.Location_Id, EscapeSql(type.InvGroup_Key), type.InvGroup_Id, 
                now, now.Ticks, type.UpdatedBy,
                EscapeSql(type.InvQty_Key), type.InvQty_Id, EscapeSql(type.SN), type.IsSold, type.ReceiveDetail_Id,
                type.ItemNum, EscapeSql(type.Description), type.ReceiptDetail_Id, type.SalesOrderDetail_Id,
                type.TransferItemDetail_Id, type.InTransit, type.ReceiptDetailIdReturn,
                EscapeSql(type.Customer_Key), type.Customer_Id, type.ServiceObject_Id, type.PIVerifyDate,                
                type.Company_Id, EscapeSql(type.DocKey));
        }

        /// <summary>
        /// Returned unformatted; any values must be filled in by the caller.
        /// </summary>
        public static string INSERT
        {
            get
            { return QueryStrings.Default.SERIALNUMBERS_INSERT; }
        }

        /// <summary>
        /// Doubles each single quote so a value cannot end a quoted SQL literal early: "O'Brien"
        /// becomes "O''Brien". Null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
