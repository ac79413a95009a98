/*
 * Gives the VOUCHERAUDITS create and drop scripts from ModelManagement defaults, plus a fixed
 * query that selects all rows.
 */
namespace SelviTor.SqlScripts.Table
{
    public class SQL_VOUCHERAUDITS_Scripts
    {
        public static string CREATE_TABLE { get => ModelManagement.Default.CREATE_TABLE_VOUCHERAUDITS;}
        public static string DROP_TABLE { get => ModelManagement.Default.DROP_TABLE_VOUCHERAUDITS; }
        public static string SELECT_ALL { get => "SELECT * FROM VOUCHERAUDITS"; }
    }
}
