namespace SelviTor
{
    /// <summary>
    /// An item held on a layaway contract; the reports only pass the list on.
    /// </summary>
    public class LayawayInventory
    {
    }
}
