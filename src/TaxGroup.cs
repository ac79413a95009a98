/*
 * Models a tax group read from one query row. The constructor reads Id, Name and Company_Id by
 * position, in the column order of the SELECT text built below. TaxGroupItems is not set there and
 * stays null until a caller assigns it.
 */
using SelviTor.Interface;
using System;
using System.Collections.Generic;

namespace SelviTor
{
    public class TaxGroup : IRTModel
    {
        public TaxGroup(object[] itemArray)
        {
            // Column 0 is the Id and column 2 the company Id. A null or non-numeric value leaves
            // that property at 0.
            if (long.TryParse(itemArray[0]?.ToString(), out long id))
                Id = id;
            Name = itemArray[1]?.ToString();
            if (long.TryParse(itemArray[2]?.ToString(), out long company_Id))
                Company_Id = company_Id;
        }
        public string Name { get; set; }
        public List<TaxGroupItem> TaxGroupItems { get; set; }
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
        /// Both ids are formatted into the text, so (3, 12) ends in "Company_Id=3 And
        /// TaxGroupId=12".
        /// </summary>
        public static string SELECT_BY_COMPANYCODE_AND_TAXGROUPID(long company_Id, long taxGroupId)
        {
            return string.Format("SELECT TaxGroupId,TaxGroup,Company_Id FROM TAXGROUPS WHERE Company_Id={0} And TaxGroupId={1}", company_Id, taxGroupId);
        }
    }
}
