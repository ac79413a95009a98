namespace SelviTor
{
    /// <summary>
    /// Category group shown in the category picker.
    /// </summary>
    public class CategoryGroup
    {
        public long Id { get; set; }
        public string Description { get; set; }
    }
}
