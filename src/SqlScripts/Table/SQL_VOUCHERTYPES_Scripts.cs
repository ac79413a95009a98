/*
 * Gives the VOUCHERTYPES create and drop scripts from ModelManagement defaults, plus a fixed query
 * that selects all rows.
 */
namespace SelviTor.SqlScripts.Table
{
    public class SQL_VOUCHERTYPES_Scripts
    {
        public static string CREATE_TABLE { get => ModelManagement.Default.CREATE_TABLE_VOUCHERTYPES; }
        public static string DROP_TABLE { get => ModelManagement.Default.DROP_TABLE_VOUCHERTYPES; }
        public static string SELECT_ALL { get => "SELECT * FROM VOUCHERTYPES"; }
    }
}
