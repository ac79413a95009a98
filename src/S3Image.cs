namespace SelviTor
{
    /// <summary>
    /// One entry of an item's stored image list.
    /// </summary>
    public class S3Image
    {
        public string imagePublicUrl { get; set; }
    }
}
