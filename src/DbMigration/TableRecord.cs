/*
 * Holds one legacy table and its new table during a migration, with their row counts and a
 * converted percentage that callers fill in.
 */
namespace SelviTor.DbMigration
{
    public class TableRecord
    {
        /// <summary>
        /// Only the table names are set here; both row counts and PercentConverted start at 0.
        /// </summary>
        public TableRecord(string legacyTable, string newTable)
        {
            this.LegacyTableName = legacyTable;
            this.NewObjectTableName = newTable;
        }

        public string LegacyTableName { get; set; }
        public int LegacyRowCount { get; set; }
        public string NewObjectTableName { get; set; }
        public int NewObjectRowCount { get; set; }
        public int PercentConverted { get; set; }
    }
}
