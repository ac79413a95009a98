/*
 * Represents a voucher type row, filled either through its properties or from a positional array
 * of column values. The array constructor reads only some positions, parses each one and keeps
 * type defaults where a value is missing or unparsable. The nullable dates stay null in that case.
 * LastUpdateTicks derives a number from LastUpdate.
 */
using System;
using SelviTor.Interface;

namespace SelviTor
{
    public class VoucherType
    {
        private object[] item;

        /// <summary>
        /// Reads a row in the column order of the VoucherTypes table, which SELECT_ALL returns.
        /// </summary>
        public VoucherType(object[] item)
        {
            this.item = item;

            Guid.TryParse(item[0]?.ToString(), out var guid);
            Guid = guid;

            // Positions 1, 3, 5 to 7, 9, 11 and 20 are not read; the highest position read is 24,
            // so the row needs at least 25 values.
            long.TryParse(item[2]?.ToString(), out var company_Id);
            Company_Id = company_Id;

            // Location_Id is kept as text, not parsed into a number.
            Location_Id = item[4]?.ToString();

            DateTime.TryParse(item[8]?.ToString(), out var createDate);
            CreateDate = createDate;

            // LastUpdate, DateActive and DateExpire are set only when the text parses, so they
            // stay null for NULL or malformed values.
            if (DateTime.TryParse(item[10]?.ToString(), out DateTime lastUpdate))
                LastUpdate = lastUpdate;

            long.TryParse(item[12]?.ToString(), out var updatedBy);
            UpdatedBy = updatedBy;

            DisplayName = item[13]?.ToString();

            long.TryParse(item[14]?.ToString(), out var provider_Id);
            Provider_Id = provider_Id;

            // bool.TryParse accepts only True or False text, so anything else leaves Active false.
            bool.TryParse(item[15]?.ToString(), out var active);
            Active = active;

            Filters = item[16]?.ToString();

            if (DateTime.TryParse(item[17]?.ToString(), out DateTime dateActive))
                DateActive = dateActive;

            if (DateTime.TryParse(item[18]?.ToString(), out DateTime dateExpire))
                DateExpire = dateExpire;

            long.TryParse(item[19]?.ToString(), out var employeeId);
            EmployeeId = employeeId;

            bool.TryParse(item[21]?.ToString(), out var managerReqOnRedeem);
            ManagerReqOnRedeem = managerReqOnRedeem;

            bool.TryParse(item[22]?.ToString(), out var managerReqOnModify);
            ManagerReqOnModify = managerReqOnModify;

            bool.TryParse(item[23]?.ToString(), out var managerReqOnVoid);
            ManagerReqOnVoid = managerReqOnVoid;

            // An unparsable provider key leaves Provider_Guid as Guid.Empty.
            Guid.TryParse(item[24]?.ToString(), out var provider_Guid);
            Provider_Guid = provider_Guid;
        }

        public VoucherType()
        {
        }

        public Guid Guid { get; set; }
        public long Company_Id { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// Gives 0 when LastUpdate is null, and otherwise its tick count.
        /// </summary>
        public long LastUpdateTicks
        {
            get
            {
                return this.LastUpdate == null ? 0 : this.LastUpdate.Value.Ticks;
            }
        }
        public long UpdatedBy { get; set; }
        public string DisplayName { get; set; }
        public long Provider_Id { get; set; }
        public bool Active { get; set; }
        public string Filters { get; set; }
        public DateTime? DateActive { get; set; }
        public DateTime? DateExpire { get; set; }
        public long EmployeeId { get; set; }
        public string Location_Id { get; set; }
        public bool ManagerReqOnRedeem { get; set; }
        public bool ManagerReqOnModify { get; set; }
        public bool ManagerReqOnVoid { get; set; }
        public Guid Provider_Guid { get; set; }
    }


}
