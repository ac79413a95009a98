namespace SelviTor.SqlScripts.Table
{
    /// <summary>
    /// The table script comes from the layaway contract setting, while the queries come from
    /// transfer item detail settings.
    /// </summary>
    public static class SQL_LAYAWAYCONTRACT_Scripts
    {
        public static string CREATE_TABLE { get { return ModelManagement.Default.CREATE_TABLE_LAYAWAYCONTRACT; } }
        /// <summary>
        /// Dropping this table is a no-op empty script.
        /// </summary>
        public static string DROP_TABLE { get { return ""; } }

        public static string SELECT_ALL { get { return QueryStrings.Default.TRANSFERITEMDETAIL_SELECT_ALL; } }
        public static string GET_LATEST_ONE { get { return QueryStrings.Default.TRANSFERITEMDETAIL_GET_LATEST_ONE; } }

        /// <summary>
        /// The contract argument is unused; the same fixed query is returned for every record.
        /// </summary>
        public static string REMOVE(LayawayContract type) { return QueryStrings.Default.TRANSFERITEMDETAIL_REMOVE; }
    }

}
