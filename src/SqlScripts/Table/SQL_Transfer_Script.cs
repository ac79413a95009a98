/*
 * Supplies the SQL text for the transfers table: create and drop come from
 * ModelManagement.Default, while select-all and the query for the latest transfer come from
 * QueryStrings.Default, looked up each time a property is read.
 */
namespace SelviTor.SqlScripts.Table
{
    public static class SQL_Transfer_Script
    {

        public static string CREATE_TABLE
        {
            get { return ModelManagement.Default.CREATE_TABLE_TRANSFERS; }
        }

        public static string DROP_TABLE
        {
            get
            {
                return ModelManagement.Default.DROP_TABLE_TRANSFERS;
            }
        }

        public static string SELECT_ALL
        {
            get
            {
                return QueryStrings.Default.TRANSFERS_SELECT_ALL;
            }
        }

        public static string GET_LATEST_ONE
        {
            get
            {
                return QueryStrings.Default.SELECT_LATEST_TRANSFER;
            }
        }
    }
}
