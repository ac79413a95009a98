/*
 * Contract for an address type that has only a display string.
 */
namespace SelviTor.Interface
{
    public interface IAddressType
    {
        string Display { get; set; }
    }
}
