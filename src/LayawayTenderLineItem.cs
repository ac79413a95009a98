namespace SelviTor
{
    /// <summary>
    /// One tender of a layaway payment, read from the payment's JSON tender list.
    /// </summary>
    public class LayawayTenderLineItem
    {
    }
}
