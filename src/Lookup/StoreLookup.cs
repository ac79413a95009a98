/*
 * Builds an id and name pair from the first two cells of a row.
 */
using System;
using System.Linq;

namespace SelviTor.Lookup
{
    public class StoreLookup
    {
        public StoreLookup(object[] itemList)
        {
            // If the first cell is null or not an Int64, Id stays 0, Name stays null, and no error
            // is raised.
            if (Int64.TryParse(itemList[0]?.ToString(), out Int64 result))
            {
                this.Id = result;
                this.Name = itemList[1]?.ToString();
            }
        }
        public Int64 Id { get; set; }
        public string Name { get; set; }
    }
}
