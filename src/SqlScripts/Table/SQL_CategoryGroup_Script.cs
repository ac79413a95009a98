/*
 * Supplies the create, drop and select-all SQL text for the category group table; each property
 * reads its text from the Default instance of ModelManagement or QueryStrings every time it is
 * accessed.
 */
namespace SelviTor.SqlScripts.Table
{
    public static class SQL_CategoryGroup_Script
    {

        public static string CREATE_TABLE
        {
            get { return ModelManagement.Default.CREATE_TABLE_CATEGORYGROUPS; }
        }

        public static string DROP_TABLE
        {
            get
            {
                return ModelManagement.Default.DROP_TABLE_CATEGORYGROUPS;
            }
        }

        public static string SELECT_ALL
        {
            get
            {
                return QueryStrings.Default.CATEGORYGROUPS_SELECT_ALL;
            }
        }
    }
}
