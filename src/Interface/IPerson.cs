/*
 * Contract for a person's name and contact fields, plus a price level and whether to use it.
 */
namespace SelviTor.Interface
{
    public interface IPerson
    {
        string FirstName { get; set; }
        string MiddleName { get; set; }
        string LastName { get; set; }
        string PhoneNubmer { get; set; }
        string Email { get; set; }
        bool UsePriceLevel { get; set; }
        int PriceLevel { get; set; }
    }
}
