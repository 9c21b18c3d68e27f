/*
 * Pairs a table id with a dblink string; both default to null.
 */
namespace DbCommon {
    /// <summary>
    /// Table情報
    /// </summary>
    public struct tableinfo
    {
        public string table_id;
        public string dblink;
    }
}
