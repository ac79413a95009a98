/*
 * Holds the columns every stored record shares: document key and type, row id, owning company,
 * location and inventory group keys and ids, and creation and update stamps. SetBaseModel fills
 * all of them in one call, and LastUpdateTicks gives the update stamp as a plain number.
 */
using SelviTor.Interface;
using System;

namespace SelviTor.BaseModel
{
    public class RTModel
    {
        public RTModel() { }
        /// <summary>
        /// Every value is copied straight onto its property; LastUpdate ends up with a value here,
        /// because the parameter is not nullable.
        /// </summary>
        public void SetBaseModel(string docKey, string docType, Int64 id, string companyKey, Int64 company_id, string locationKey, Int64 locationId, 
            string invGroupKey, Int64 invGroupId, DateTime createdOn, Int64 createdBy, DateTime lastupdate, Int64 updatedBy)
        {
            DocKey = docKey;
            DocType = docType;
            Id = id;
            Company_Key = companyKey;
            Company_Id = company_id;
            Location_Key = locationKey;
            Location_Id = locationId;
            InvGroup_Key = invGroupKey;
            InvGroup_Id = invGroupId;
            CreatedOn = createdOn;
            CreatedBy = createdBy;
            LastUpdate = lastupdate;
            UpdatedBy = updatedBy;
        }
        public string DocKey { get; set; }
        public string DocType { get; set; }
        public Int64 Id { get; set; }
        public string Company_Key { get; set; }
        public Int64 Company_Id { get; set; }
        public string Location_Key { get; set; }
        public Int64 Location_Id { get; set; }
        public string InvGroup_Key { get; set; }
        public Int64 InvGroup_Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public Int64 CreatedBy { get; set; }
        public DateTime? LastUpdate { get; set; }
        public Int64 UpdatedBy { get; set; }
        /// <summary>
        /// Returns 0 when LastUpdate has never been set, for example after the parameterless
        /// constructor, instead of throwing on a missing value.
        /// </summary>
        public Int64 LastUpdateTicks
        {
            get
            {
                return this.LastUpdate.HasValue ? this.LastUpdate.Value.Ticks : 0;
            }
        }
    }
}
