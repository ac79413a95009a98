/*
 * Supplies the create, drop and select-all SQL text for the transfer item detail table, each
 * property returning the matching value from ModelManagement.Default or QueryStrings.Default when
 * it is read.
 */
namespace SelviTor.SqlScripts.Table
{
    public static class SQL_TransferItemDetail_Script
    {

        public static string CREATE_TABLE
        {
            get { return ModelManagement.Default.CREATE_TABLE_TRANSFERITEMDETAIL; }
        }

        public static string DROP_TABLE
        {
            get
            {
                return ModelManagement.Default.DROP_TABLE_TRANSFERITEMDETAIL;
            }
        }

        public static string SELECT_ALL
        {
            get
            {
                return QueryStrings.Default.TRANSFERITEMDETAIL_SELECT_ALL;
            }
        }
    }

}
