/*
 * Exposes the layaway contract table and query texts as static properties. Each access reads
 * ModelManagement.Default or QueryStrings.Default again, so nothing is cached here and changes to
 * those values show up on the next read.
 */
namespace SelviTor.SqlScripts.Table
{
    /// <summary>
    /// The table script and the queries come from the layaway contract settings.
    /// </summary>
    public static class SQL_LAYAWAYCONTRACT_Scripts
    {
        public static string CREATE_TABLE { get { return ModelManagement.Default.CREATE_TABLE_LAYAWAYCONTRACTS; } }
        public static string DROP_TABLE { get { return ModelManagement.Default.DROP_TABLE_LAYAWAYCONTRACTS; } }

        public static string SELECT_ALL { get { return QueryStrings.Default.LAYAWAYCONTRACTS_SELECT_ALL; } }
        public static string GET_LATEST_ONE { get { return QueryStrings.Default.LAYAWAYCONTRACTS_GET_LATEST_ONE; } }

        /// <summary>
        /// Returns the stored remove query text exactly as stored; no values are formatted into it
        /// here.
        /// </summary>
        public static string REMOVE(LayawayContract type) { return QueryStrings.Default.LAYAWAYCONTRACTS_REMOVE; }
    }

}
