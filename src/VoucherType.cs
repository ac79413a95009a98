using System;
using SelviTor.Interface;

namespace SelviTor
{
    public class VoucherType
    {
        private object[] item;

        /// <summary>
        /// Only the row is kept; no property is filled from it, so every property keeps its
        /// default.
        /// </summary>
        public VoucherType(object[] x)
        {
            item = x;
            
        }

        public VoucherType()
        {
        }

        public Guid Guid { get; set; }
        public long Company_Id { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// Returns 0 when LastUpdate is null, otherwise its ticks.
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
