/*
 * Contract for a record that has both a Guid and a numeric id, is scoped by company, location and
 * inventory group pairs, and carries creation and update audit fields.
 */
using System;

namespace SelviTor.Interface
{
    public interface IRTModel
    {
        Guid Guid { get; set; }
        long Id { get; set; }
        Guid Company_Guid { get; set; }
        long Company_Id { get; set; }
        Guid Location_Guid { get; set; }
        long Location_Id { get; set; }
        Guid InvGroup_Guid { get; set; }
        long InvGroup_Id { get; set; }
        DateTime CreatedOn { get; set; }
        long CreatedBy { get; set; }
        DateTime? LastUpdate { get; set; }
        long UpdatedBy { get; set; }     
        long LastUpdateTicks { get; }
    }
}
