/*
 * Represents a voucher state row and builds the SQL text to create, drop, query, insert and update
 * VoucherState. The array constructor reads rows in SELECT_ALL's column order. The builders put
 * values directly into the text and return ERROR on an exception.
 */
using System;
using System.Text;

namespace SelviTor
{
    public class VoucherState
    {
        public static string CREATE_TABLE
        {
            get
            {
                return
"SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON CREATE TABLE [dbo].[VoucherState] (  [Guid] [uniqueidentifier] NOT NULL,[DisplayName] [varchar] (200) NOT NULL,[Active] [bit] NOT NULL, [CreateDate] [datetime] NOT NULL, [EmployeeId] [bigint] NOT NULL, [ModifyDate] [datetime] NULL, [ModifiedBy] [bigint] NULL, CONSTRAINT[PK_VoucherState] PRIMARY KEY CLUSTERED([Guid] ASC) WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF,IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";
            }
        }


        public static string BuildInsertStatement(VoucherState vs)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("INSERT INTO VoucherState (Guid,DisplayName,Active,CreateDate,EmployeeId");
                // ModifyDate and ModifiedBy are added as a pair only when ModifyDate has a value,
                // and the same test guards the values below, keeping both lists aligned.
                if (vs.ModifyDate.HasValue)
                {
                    sb.Append(",ModifyDate,ModifiedBy");
                }
                sb.Append(")");


                // An empty Guid is replaced by a new one and an unset CreateDate by the current
                // time, but only within the returned text.
                sb.AppendLine($"VALUES ('{(vs.Guid == Guid.Empty ? Guid.NewGuid() : vs.Guid)}',");
                // Active is written as 1 or 0 for the bit column, and quotes in DisplayName are
                // doubled.
                sb.AppendLine($"'{vs.DisplayName?.Replace("'", "''")}',{(vs.Active ? 1 : 0)},'{(vs.CreateDate == DateTime.MinValue ? DateTime.Now : vs.CreateDate)}',");
                sb.Append($"{vs.EmployeeId}");
                if (vs.ModifyDate.HasValue)
                {
                    sb.AppendLine($",'{vs.ModifyDate}','{vs.ModifiedBy}'");
                }


                sb.Append(")");

                return sb.ToString();
            }
            catch (Exception)
            {
                return "ERROR";
            }
        }

        public static string BuildUpdateStatement(VoucherState vs)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE VoucherState SET ");
                sb.Append($"ModifyDate={(vs.ModifyDate.HasValue ? $"'{vs.ModifyDate}'" : "NULL")},");
                // A null ModifiedBy is written as NULL; otherwise its digits are written unquoted.
                sb.Append($"ModifiedBy={vs.ModifiedBy?.ToString() ?? "NULL"},");
                sb.Append("DisplayName='" + vs.DisplayName?.Replace("'", "''") + "',");
                sb.Append($"Active={(vs.Active ? 1 : 0)} ");
                sb.Append($"WHERE Guid='{vs.Guid}'");

                return sb.ToString();
            }
            catch (Exception)
            {
                return "ERROR";

            }
        }

        private object[] item;
        public VoucherState(object[] item)
        {
            this.item = item;

            Guid.TryParse(item[0]?.ToString(), out var guid);
            Guid = guid;
            DisplayName = item[1]?.ToString();

            // The fallback text false makes a null slot give false; a DBNull slot gives text that
            // fails to parse, which also gives false.
            bool.TryParse(item[2]?.ToString() ?? "false", out var active);
            Active = active;

            DateTime.TryParse(item[3]?.ToString(), out var createDate);
            CreateDate = createDate;

            long.TryParse(item[4]?.ToString(), out var employeeId);
            EmployeeId = employeeId;

            // ModifyDate and ModifiedBy are set only when they parse, so NULL columns leave them
            // null.
            if (DateTime.TryParse(item[5]?.ToString(), out DateTime modDate))
            {
                ModifyDate = modDate;
            }


            if (long.TryParse(item[6]?.ToString(), out long modifiedBy)) ModifiedBy = modifiedBy;
        }
        public Guid Guid { get; set; }
        public string DisplayName { get; set; }
        public bool Active { get; set; }
        public DateTime CreateDate { get; set; }
        public long EmployeeId { get; set; }
        public DateTime? ModifyDate { get; set; }
        public long? ModifiedBy { get; set; }

        public static string DROP_TABLE
        {
            get
            {
                return "DROP TABLE VoucherState";
            }
        }

        /// <summary>
        /// Appends a WHERE on the key to SELECT_ALL, whose seven columns match positions 0 to 6 of
        /// the array constructor.
        /// </summary>
        public static string BuildGuidQuery(Guid guid)
        {
            return SELECT_ALL + $" Where Guid='{guid}'";
        }

        public static string SELECT_ALL = "SELECT Guid,DisplayName,Active,CreateDate,EmployeeId,ModifyDate,ModifiedBy From VoucherState";
    }


}
