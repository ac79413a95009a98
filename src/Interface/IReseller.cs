using System;

namespace SelviTor.Interface
{
    //interface for reseller models
    public interface IReseller
    {
        /// <summary>
        /// Links the reseller to a person record by Guid.
        /// </summary>
        Guid Person_Guid { get; set; }
        string Description { get; set; }
    }
}
