/*
 * Wraps a category group as a lookup pair: its description, and its id as a string.
 */
namespace SelviTor.Lookup
{
    public class CategoryLookup
    {
        private CategoryGroup c;

        public CategoryLookup(CategoryGroup c)
        {
            this.c = c;
            this.Category = c.Description;
            this.CategoryCode = c.Id.ToString();
        }

        public string CategoryCode { get; set; }
        public string Category { get; set; }
    }
}
