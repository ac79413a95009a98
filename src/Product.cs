namespace SelviTor
{
    /// <summary>
    /// Inventory product; no member of it is read yet.
    /// </summary>
    public class Product
    {
    }
}
