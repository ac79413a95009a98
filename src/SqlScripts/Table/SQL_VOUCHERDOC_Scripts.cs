namespace SelviTor.SqlScripts.Table
{
    /// <summary>
    /// Create and drop come from ModelManagement settings, and the select reads VOUCHERDOCS.
    /// </summary>
    public class SQL_VOUCHERDOC_Scripts
    {
        public static string CREATE_TABLE { get=>ModelManagement.Default.CREATE_TABLE_VOUCHERDOC;}
        public static string DROP_TABLE { get => ModelManagement.Default.DROP_TABLE_VOUCHERDOCS; }
        public static string SELECT_ALL { get => "SELECT * FROM VOUCHERDOCS"; }
    }
}
