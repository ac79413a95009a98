/*
 * Represents a voucher document row and builds the SQL text to create, drop, query, insert, update
 * and delete VoucherDoc. The array constructor reads rows in the column order of SELECT_ALL. The
 * insert and update builders write values straight into the SQL text and double single quotes in
 * string fields. On any exception these builders return the word ERROR instead of throwing, so
 * callers must check for it before running the text.
 */
using System;
using System.Globalization;
using System.Text;

namespace SelviTor
{
    public class VoucherDoc
    {
        /// <summary>
        /// The 14 columns listed here are positions 0 to 13 read by the array constructor;
        /// BuildGUIDQuery and SELECT_ALL_BY_COMPANYCODE append their WHERE clause to it.
        /// </summary>
        public static string SELECT_ALL = "SELECT Guid,Company_Id,CreateDate,ModifyDate,VoucherType_Guid,VoucherNumber,VoucherBarcode,EmployeeId,ValueMax,VoucherState_Guid,VoucherProvider,VoucherSubscriber,VoucherDescription,Provider_Guid FROM VoucherDoc";

        public static string SELECT_ALL_BY_COMPANYCODE(long company_Id)
        {
            return SELECT_ALL + string.Format(" WHERE Company_Id={0}", company_Id);
        }

        public static string CREATE_TABLE
        {
            get
            {
                return
"SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON CREATE TABLE[dbo].[VoucherDoc] ([Guid][uniqueidentifier] NOT NULL, [Company_Id] [bigint] NOT NULL, [CreateDate] [datetime] NOT NULL, [ModifyDate] [datetime] NULL,[VoucherType_Guid] [uniqueidentifier] NOT NULL, [VoucherNumber] [varchar] (100) NOT NULL,[VoucherBarcode] [varchar] (100) NOT NULL,[EmployeeId] [bigint] NOT NULL,[ValueMax] [decimal](18, 2) NOT NULL,[VoucherState_Guid] [uniqueidentifier] NOT NULL,[VoucherProvider] [bigint] NULL,[VoucherSubscriber] [bigint] NULL,[VoucherDescription] [varchar] (250) NULL,[Provider_Guid][uniqueidentifier] NOT NULL, CONSTRAINT[PK_VoucherDoc] PRIMARY KEY CLUSTERED ([Guid] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF,IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY] ";
            }
        }
        public static string DROP_TABLE
        {
            get
            {
                return "DROP TABLE VoucherDoc";
            }
        }
        private object[] item;
        /// <summary>
        /// Keeps the raw array in the item field and parses each slot by position. ModifyDate is
        /// set only when its text parses, so a NULL date leaves it null. The other dates and
        /// numbers fall back to their type defaults.
        /// </summary>
        public VoucherDoc(object[] item)
        {
            this.item = item;


            Guid.TryParse(item[0]?.ToString(), out var guid);
            Guid = guid;

            long.TryParse(item[1]?.ToString(), out var company_Id);
            Company_Id = company_Id;

            DateTime.TryParse(item[2]?.ToString(), out var createDate);
            CreateDate = createDate;

            if (DateTime.TryParse(item[3]?.ToString(), out var modifyDate))
                ModifyDate = modifyDate;

            if (Guid.TryParse(item[4]?.ToString(), out Guid voucherTypeGuid))
                VoucherType_Guid = voucherTypeGuid;

            VoucherNumber = item[5]?.ToString();
            VoucherBarcode = item[6]?.ToString();

            long.TryParse(item[7]?.ToString(), out long employee_Id);
            EmployeeId = employee_Id;

            decimal.TryParse(item[8]?.ToString(), out decimal valueMax);
            ValueMax = valueMax;

            Guid.TryParse(item[9]?.ToString(), out Guid voucherStateGuid);
            VoucherState_Guid = voucherStateGuid;

            long.TryParse(item[10]?.ToString(), out long voucherProvider);
            VoucherProvider = voucherProvider;

            long.TryParse(item[11]?.ToString(), out long voucherSubscriber);
            VoucherSubscriber = voucherSubscriber;

            VoucherDescription = item[12]?.ToString();

            Guid.TryParse(item[13]?.ToString(), out Guid provider);
            Provider_Guid = provider;

        }

        public VoucherDoc()
        {
        }

        /// <summary>
        /// The ModifyDate column and its value are added under the same HasValue test, so the
        /// column list and the value list stay the same length either way.
        /// </summary>
        public static string BuildInsertStatement(VoucherDoc vd)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("INSERT INTO VoucherDoc (Guid,Company_Id,CreateDate,");
                if (vd.ModifyDate.HasValue)
                {
                    sb.Append("ModifyDate,");
                }
                sb.Append("VoucherType_Guid,VoucherNumber,VoucherBarcode,EmployeeId,ValueMax,VoucherState_Guid,VoucherProvider,VoucherSubscriber,VoucherDescription,Provider_Guid)");

                // An empty Guid is replaced by a new one and an unset CreateDate by the current
                // local time, but only in the SQL text. vd keeps its original values, so a caller
                // needing the new key cannot read it from vd.
                sb.AppendLine($"VALUES ('{(vd.Guid == Guid.Empty ? Guid.NewGuid() : vd.Guid)}',{vd.Company_Id},'{(vd.CreateDate == DateTime.MinValue ? DateTime.Now : vd.CreateDate)}',");
                if (vd.ModifyDate.HasValue)
                {
                    // Dates are written inside quotes in the current culture's default text form,
                    // so the server has to read that form.
                    sb.AppendLine($"'{vd.ModifyDate}',");
                }
                sb.Append($"'{vd.VoucherType_Guid}',");
                // Single quotes are doubled, so it's is written as 'it''s'.
                sb.Append("'" + vd.VoucherNumber?.Replace("'", "''") + "',");
                sb.Append("'" + vd.VoucherBarcode?.Replace("'", "''") + "',");
                sb.Append($"{vd.EmployeeId},");
                // The decimal is formatted with the invariant culture, so its mark is always a point.
                sb.Append($"{vd.ValueMax.ToString(CultureInfo.InvariantCulture)},");
                sb.Append($"'{vd.VoucherState_Guid}',");
                // VoucherProvider and VoucherSubscriber are long, so they are never written as
                // NULL even though their columns allow it; an unset value is written as 0.
                sb.Append($"{vd.VoucherProvider},");
                sb.Append($"{vd.VoucherSubscriber},");
                sb.Append("'" + (vd.VoucherDescription?.Replace("'", "''")) + "',");
                sb.Append($"'{vd.Provider_Guid}')");


                return sb.ToString();
            }
            catch (Exception)
            {
                // The caller receives the literal text ERROR and must not send it as SQL.
                return "ERROR";
            }
        }

        /// <summary>
        /// A null ModifyDate is written as NULL.
        /// </summary>
        public static string BuildUpdateStatement(VoucherDoc vd)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE VoucherDoc SET ");
                // Only ModifyDate, VoucherState_Guid, ValueMax and VoucherDescription change; the
                // row is matched by Guid, and the other columns keep their stored values.
                sb.Append($"ModifyDate={(vd.ModifyDate.HasValue ? $"'{vd.ModifyDate}'" : "NULL")},");
                sb.Append($"VoucherState_Guid='{vd.VoucherState_Guid}',");
                sb.Append($"ValueMax={vd.ValueMax.ToString(CultureInfo.InvariantCulture)},");
                sb.Append("VoucherDescription='" + vd.VoucherDescription?.Replace("'", "''") + "' ");
                sb.Append($"WHERE Guid='{vd.Guid}'");

                return sb.ToString();
            }
            catch (Exception)
            {
                return "ERROR";
            }
        }


        public Guid Guid { get; set; }
        public long Company_Id { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        public Guid VoucherType_Guid { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherBarcode { get; set; }
        public long EmployeeId { get; set; }
        public Decimal ValueMax { get; set; }
        public Guid VoucherState_Guid { get; set; }
        public long VoucherProvider { get; set; }
        public long VoucherSubscriber { get; set; }
        public string VoucherDescription { get; set; }
        public Guid Provider_Guid { get; set; }

        /// <summary>
        /// Appends a WHERE on the key to SELECT_ALL, so the result can be read with the array
        /// constructor.
        /// </summary>
        public static string BuildGUIDQuery(Guid guid)
        {
            return $"{SELECT_ALL} WHERE GUID='{guid}'";
        }

        /// <summary>
        /// Deletes the row whose key matches doc.Guid; the other fields of doc are not used.
        /// </summary>
        public static string BuildDeleteScript(VoucherDoc doc)
        {
            return $"DELETE FROM VoucherDoc Where Guid='{doc.Guid}'";
        }
    }


}
