/*
 * Holds a vendor as plain data: keys for the record, its company, location and inventory group,
 * creation and update stamps, and a Company string.
 */
using SelviTor.Interface;
using System;
using System.Collections.Generic;

namespace SelviTor
{
    public class Vendor : IRTModel
    {
        public Guid Guid { get; set; }
        public long Id { get; set; }
        public Guid Company_Guid { get; set; }
        public long Company_Id { get; set; }
        public Guid Location_Guid { get; set; }
        public long Location_Id { get; set; }
        public Guid InvGroup_Guid { get; set; }
        public long InvGroup_Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreatedBy { get; set; }
        public Nullable<DateTime> LastUpdate { get; set; }
        public long UpdatedBy { get; set; }
        public long LastUpdateTicks
        {
            get
            {
                return LastUpdate != null ? LastUpdate.GetValueOrDefault().Ticks : 0;
            }
        }
        /// <summary>
        /// This text sits beside Company_Id and Company_Guid, and nothing here keeps them in step.
        /// </summary>
        public string Company { get; set; }
    }
}
