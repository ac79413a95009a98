/*
 * Pairs an integer value with the text shown for it.
 */
namespace SelviTor.Lookup
{
    public class DurationLookup
    {
        public int Value { get; set; }
        public string Display { get; set; }
    }
}
