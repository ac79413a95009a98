/*
 * Contract for a postal address with a type Guid and two methods that return display strings.
 */
using System;

namespace SelviTor.Interface
{
    public interface IAddress
    {
        string Address1 { get; set; }
        string Address2 { get; set; }
        string City { get; set; }
        string State { get; set; }
        string Zip { get; set; }
        Guid AddressType_Guid { get; set; }        
        string ToFormattAddress();
        string ToCityStateZip();
    }
}
