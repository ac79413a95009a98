/*
 * Describes one voucher audit record and carries the SQL used to create, read, insert and delete
 * the VoucherAudit table. The array constructor turns rows read with SELECT_ALL into objects and
 * relies on that select's column order. Rows are written by binding named parameters to the text
 * from BuildInsertStatement, and BuildDeleteScript removes them by Guid. LastUpdateTicks is
 * derived from LastUpdate for the insert.
 */
using System;
using SelviTor.Interface;

namespace SelviTor
{
    public class VoucherAudit: IRTModel
    {
        /// <summary>
        /// Lists the columns in the positions that the array constructor reads; the table has no
        /// inventory group columns, so positions 6 and 7 are NULL.
        /// </summary>
        public static string  SELECT_ALL
        {
            get
            {
                return "SELECT Guid,Id,Company_Guid,Company_Id,Location_Guid,Location_Id,NULL AS InvGroup_Guid,NULL AS InvGroup_Id,CreatedOn,LastUpdate,VoucherType_Guid,VoucherDoc_Guid,Employee_Id,Activity,CustomerCode,VoucherState_Guid,RedeemedValue,VoucherBarcode,VoucherNumber,ApprovingManager,ManagerApprovalReq,TransactionNotes,ItemsPurchased,DocNameFull FROM VoucherAudit";
            }
        }

        /// <summary>
        /// company_Id is a long, so it is written as plain digits; for 42 the result ends with
        /// WHERE Company_Id=42.
        /// </summary>
        public static string  SELECT_ALL_BY_COMPANYCODE(long company_Id)
        {
            return SELECT_ALL + string.Format(" WHERE Company_Id={0}", company_Id);
        }

        public static string CREATE_TABLE
        {
            // Only Activity, ApprovingManager, TransactionNotes and DocNameFull accept NULL; every
            // other column, LastUpdateTicks included, needs a value on insert.
            get
            {
                // The primary key is Guid.
                return
"SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON CREATE TABLE [dbo].[VoucherAudit] ([Guid] [uniqueidentifier] NOT NULL, [Id] [bigint]  NOT NULL, [Company_Guid] [uniqueidentifier] NOT NULL, [Company_Id] [bigint]  NOT NULL, [Location_Guid] [uniqueidentifier] NOT NULL, [Location_Id] [bigint]  NOT NULL, [CreatedOn] [datetime] NOT NULL, [LastUpdate] [datetime] NOT NULL, [LastUpdateTicks] [bigint] NOT NULL, [VoucherType_Guid] [uniqueidentifier] NOT NULL, [VoucherDoc_Guid] [uniqueidentifier] NOT NULL, [Employee_Id] [bigint] NOT NULL, [Activity] [varchar] (max) NULL, [CustomerCode] [bigint] NOT NULL, [VoucherState_Guid] [uniqueidentifier] NOT NULL, [RedeemedValue] [decimal](18, 2) NOT NULL, [VoucherBarcode] [varchar] (100) NOT NULL, [VoucherNumber] [varchar] (100) NOT NULL, [ApprovingManager] [bigint] NULL, [ManagerApprovalReq] [bit] NOT NULL, [TransactionNotes] [varchar] (1000) NULL, [ItemsPurchased] [varchar] (max) NOT NULL, [DocNameFull] [varchar] (500) NULL, CONSTRAINT[PK_VoucherAudit] PRIMARY KEY CLUSTERED ([Guid] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY] ";
            }
        }

        /// <summary>
        /// The values are taken as parameters named after the columns, e.g. @Guid.
        /// </summary>
        public static string BuildInsertStatement(VoucherAudit va)
        {
            // The list names 23 columns in the same order as the 23 parameters. It leaves out
            // InvGroup, CreatedBy and UpdatedBy because the table has no such columns, and
            // LastUpdateTicks must be bound from the property of that name.
            var insertStatement = "INSERT INTO VoucherAudit (Guid,Id,Company_Guid,Company_Id,Location_Guid,Location_Id,CreatedOn,LastUpdate,LastUpdateTicks,VoucherType_Guid,VoucherDoc_Guid,Employee_Id,Activity,CustomerCode,VoucherState_Guid,RedeemedValue,VoucherBarcode,VoucherNumber,ApprovingManager,ManagerApprovalReq,TransactionNotes,ItemsPurchased,DocNameFull)" +
                " Values (@Guid,@Id,@Company_Guid,@Company_Id,@Location_Guid,@Location_Id,@CreatedOn,@LastUpdate,@LastUpdateTicks,@VoucherType_Guid,@VoucherDoc_Guid,@Employee_Id,@Activity,@CustomerCode,@VoucherState_Guid,@RedeemedValue,@VoucherBarcode,@VoucherNumber,@ApprovingManager,@ManagerApprovalReq,@TransactionNotes,@ItemsPurchased,@DocNameFull)";

            return insertStatement;
        }
        



        public static string DROP_TABLE
        {
            get
            {
                // The table is dropped with no existence check, so running this when the table is
                // absent makes the server raise an error.
                return "DROP TABLE VoucherAudit";
            }
        }

        public Guid Guid
        {
            get;
            set;
        }
        public long Id { get; set; }
        public Guid Company_Guid { get; set; }
        public long Company_Id
        {
            get;
            set;
        }
        public Guid Location_Guid { get; set; }
        public long Location_Id
        {
            get;
            set;
        }
        public Guid InvGroup_Guid { get; set; }
        public long InvGroup_Id { get; set; }
        public DateTime CreatedOn
        {
            get;
            set;
        }
        public long CreatedBy { get; set; }
        public DateTime? LastUpdate { get; set; }
        public long UpdatedBy { get; set; }
        public Guid VoucherType_Guid { get; set; }
        public Guid VoucherDoc_Guid { get; set; }
        public long Employee_Id { get; set; }
        public string Activity
        {
            get;
            set;
        }
        public long CustomerCode
        {
            get;
            set;
        }
        public Guid VoucherState_Guid { get; set; }
        public decimal RedeemedValue
        {
            get;
            set;
        }
        public string VoucherBarcode
        {
            get;
            set;
        }
        public string VoucherNumber { get; set; }
        public long? ApprovingManager { get; set; }
        public bool ManagerApprovalReq { get; set; }
        public string TransactionNotes { get; set; }
        public string ItemsPurchased { get; set; }
        public object DocNameFull { get; set; }
        /// <summary>
        /// Gives 0 when LastUpdate is null. The array constructor stores DateTime.MinValue, which
        /// has 0 ticks, for an unparsable date, so such rows are saved with 0.
        /// </summary>
        public long LastUpdateTicks
        {
            get
            {
                return this.LastUpdate == null ? 0 : this.LastUpdate.Value.Ticks;
            }
        }

        public VoucherAudit()
        {


        }

        /// <summary>
        /// Reads 24 values, positions 0 to 23, in SELECT_ALL's column order. Most slots fall back
        /// to their type default when parsing fails. Positions 17, 18 and 20 are read without a
        /// null check, so they must not hold a C# null.
        /// </summary>
        public VoucherAudit(object[] itemArray)
        {
            Guid.TryParse(itemArray[0]?.ToString(), out Guid guid);
            this.Guid = guid;

            long.TryParse(itemArray[1]?.ToString(), out long id);
            this.Id = id;

            Guid.TryParse(itemArray[2]?.ToString(), out Guid company_Guid);
            this.Company_Guid = company_Guid;

            long.TryParse(itemArray[3]?.ToString(), out long company_Id);
            this.Company_Id = company_Id;

            Guid.TryParse(itemArray[4]?.ToString(), out Guid location_Guid);
            this.Location_Guid = location_Guid;

            long.TryParse(itemArray[5]?.ToString(), out long location_Id);
            this.Location_Id = location_Id;

            // SELECT_ALL gives NULL at these positions, so InvGroup_Guid ends as Guid.Empty and
            // InvGroup_Id as 0.
            Guid.TryParse(itemArray[6]?.ToString(), out Guid invGroup_Guid);
            this.InvGroup_Guid = invGroup_Guid;

            long.TryParse(itemArray[7]?.ToString(), out long invGroup_Id);
            this.InvGroup_Id = invGroup_Id;

            DateTime.TryParse(itemArray[8]?.ToString(), out DateTime createdOn);
            this.CreatedOn = createdOn;

            // A failed parse stores DateTime.MinValue, so LastUpdate is never null after this
            // constructor.
            DateTime.TryParse(itemArray[9]?.ToString(), out DateTime lastUpdate);
            this.LastUpdate = lastUpdate;


            Guid.TryParse(itemArray[10]?.ToString(), out Guid voucherType_Guid); //VoucherType_Guid
            this.VoucherType_Guid = voucherType_Guid;

            Guid.TryParse(itemArray[11]?.ToString(), out Guid voucherDoc_Guid); //VoucherDoc_Guid
            this.VoucherDoc_Guid = voucherDoc_Guid;

            long.TryParse(itemArray[12]?.ToString(), out long employee_Id);
            this.Employee_Id = employee_Id;

            
            this.Activity = itemArray[13]?.ToString();

            long.TryParse(itemArray[14]?.ToString(), out long customerCode); //Customer
            CustomerCode = customerCode;

            Guid.TryParse(itemArray[15]?.ToString(), out Guid voucherState_Guid); //VoucherState
            this.VoucherState_Guid = voucherState_Guid;

            decimal.TryParse(itemArray[16]?.ToString(), out decimal redeemValue);
            this.RedeemedValue = redeemValue;
            this.VoucherBarcode = itemArray[17].ToString();
            this.VoucherNumber = itemArray[18].ToString();

            // ApprovingManager is set only when the text parses, so a NULL in the row leaves it
            // null rather than 0, matching the nullable column.
            if (long.TryParse(itemArray[19]?.ToString(), out var approvingManager))
            {
                this.ApprovingManager = approvingManager;
            }

            // bool.TryParse needs True or False text, so text such as 1 gives false.
            bool.TryParse(itemArray[20].ToString(), out var manReq);
            this.ManagerApprovalReq = manReq;

            this.TransactionNotes = itemArray[21]?.ToString();
            this.ItemsPurchased = itemArray[22]?.ToString();
            // DocNameFull is typed object but is filled with the string form of the slot, or null.
            this.DocNameFull = itemArray[23]?.ToString();
        }


        /// <summary>
        /// The Guid is written in its default form, 32 hex digits in five hyphen-separated groups,
        /// inside single quotes.
        /// </summary>
        public static string BuildDeleteScript(VoucherAudit audit)
        {
            return $"DELETE FROM VoucherAudit Where Guid='{audit.Guid}'";
        }
    }
}
