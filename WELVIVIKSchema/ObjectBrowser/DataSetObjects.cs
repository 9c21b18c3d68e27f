using System;
using System.Data;

namespace WELVIVIKSchema.ObjectBrowser
{
    /// <summary>
    /// The dictionary rows the object browser and the table info panel show, one table per list.
    /// Column names are the dictionary's own (NAME and TYPE for COLUMN_NAME and DATA_TYPE), so
    /// OracleSchema fills each table by name; dictionary numbers are decimal, as Oracle's NUMBER.
    /// </summary>
    public class DataSetObjects : DataSet
    {
        public DataSetObjects()
        {
            this.DataSetName = "DataSetObjects";

            DataTableUsers = AddTable("DataTableUsers");
            AddColumns(DataTableUsers, typeof(string), "USERNAME");
            AddColumns(DataTableUsers, typeof(DateTime), "CREATED");

            DataTableTables = AddTable("DataTableTables");
            AddColumns(DataTableTables, typeof(string), "OWNER", "TABLE_NAME", "COMMENTS", "STATUS", "PARTITIONED", "TEMPORARY", "SECONDARY", "DROPPED", "READ_ONLY");

            DataTableColumns = AddTable("DataTableColumns");
            AddDataTableColumnsColumns(DataTableColumns);

            DataTableIndexs = AddTable("DataTableIndexs");
            AddColumns(DataTableIndexs, typeof(string), "OWNER", "INDEX_NAME", "TABLE_OWNER", "TABLE_NAME", "STATUS");

            DataTableIndexColumns = AddTable("DataTableIndexColumns");
            AddColumns(DataTableIndexColumns, typeof(string), "INDEX_OWNER", "OWNER", "INDEX_NAME", "TABLE_OWNER", "TABLE_NAME", "COLUMN_NAME");
            AddColumns(DataTableIndexColumns, typeof(decimal), "COLUMN_POSITION");
            AddColumns(DataTableIndexColumns, typeof(string), "DESCEND");

            DataTableConstranints = AddTable("DataTableConstranints");
            AddColumns(DataTableConstranints, typeof(string), "OWNER", "TABLE_NAME", "CONSTRAINT_NAME", "CONSTRAINT_TYPE", "SEARCH_CONDITION", "DELETE_RULE", "STATUS");

            DataTableConsColumns = AddTable("DataTableConsColumns");
            AddColumns(DataTableConsColumns, typeof(string), "OWNER", "TABLE_NAME", "CONSTRAINT_NAME", "COLUMN_NAME");
            AddColumns(DataTableConsColumns, typeof(decimal), "POSITION");

            DataTablePartitionColumns = AddTable("DataTablePartitionColumns");
            AddColumns(DataTablePartitionColumns, typeof(string), "COLUMN_NAME");
            AddColumns(DataTablePartitionColumns, typeof(decimal), "COLUMN_POSITION");

            DataTablePartitions = AddTable("DataTablePartitions");
            AddColumns(DataTablePartitions, typeof(string), "COMPOSITE", "PARTITION_NAME");
            AddColumns(DataTablePartitions, typeof(decimal), "SUBPARTITION_COUNT");
            AddColumns(DataTablePartitions, typeof(string), "HIGH_VALUE");
            AddColumns(DataTablePartitions, typeof(decimal), "HIGH_VALUE_LENGTH", "PARTITION_POSITION");
            AddColumns(DataTablePartitions, typeof(string), "TABLESPACE_NAME");
            AddColumns(DataTablePartitions, typeof(decimal), "PCT_FREE", "PCT_USED", "INI_TRANS", "MAX_TRANS", "INITIAL_EXTENT", "NEXT_EXTENT", "MIN_EXTENT", "MAX_EXTENTS", "MAX_SIZE", "PCT_INCREASE", "FREELISTS", "FREELIST_GROUPS");
            AddColumns(DataTablePartitions, typeof(string), "LOGGING", "COMPRESSION", "COMPRESS_FOR");
            AddColumns(DataTablePartitions, typeof(decimal), "NUM_ROWS", "BLOCKS", "EMPTY_BLOCKS", "AVG_SPACE", "CHAIN_CNT", "AVG_ROW_LEN", "SAMPLE_SIZE");
            AddColumns(DataTablePartitions, typeof(DateTime), "LAST_ANALYZED");
            AddColumns(DataTablePartitions, typeof(string), "BUFFER_POOL", "GLOBAL_STATS", "USER_STATS");

            DataTableSequnces = AddTable("DataTableSequnces");
            AddColumns(DataTableSequnces, typeof(string), "SEQUENCE_OWNER", "SEQUENCE_NAME");
            AddColumns(DataTableSequnces, typeof(decimal), "MIN_VALUE", "MAX_VALUE", "INCREMENT_BY");
            AddColumns(DataTableSequnces, typeof(string), "CYCLE_FLAG", "ORDER_FLAG");
            AddColumns(DataTableSequnces, typeof(decimal), "CACHE_SIZE", "LAST_NUMBER");

            DataTableViews = AddTable("DataTableViews");
            AddColumns(DataTableViews, typeof(string), "OWNER", "VIEW_NAME", "TEXT");

            DataTableDbLinks = AddTable("DataTableDbLinks");
            AddColumns(DataTableDbLinks, typeof(string), "OWNER", "DB_LINK", "USERNAME", "HOST");
            AddColumns(DataTableDbLinks, typeof(DateTime), "CREATED");
        }

        #region Tables

        public DataTable DataTableUsers { get; private set; }

        public DataTable DataTableTables { get; private set; }

        public DataTable DataTableColumns { get; private set; }

        public DataTable DataTableIndexs { get; private set; }

        public DataTable DataTableIndexColumns { get; private set; }

        public DataTable DataTableConstranints { get; private set; }

        public DataTable DataTableConsColumns { get; private set; }

        public DataTable DataTablePartitionColumns { get; private set; }

        public DataTable DataTablePartitions { get; private set; }

        public DataTable DataTableSequnces { get; private set; }

        public DataTable DataTableViews { get; private set; }

        public DataTable DataTableDbLinks { get; private set; }

        #endregion

        /// <summary>
        /// Gives a table-column list the columns of DataTableColumns, for a caller's own DataTable
        /// (LocalSchema reads the numbers as decimal).
        /// </summary>
        internal static void AddDataTableColumnsColumns(DataTable data_table)
        {
            AddColumns(data_table, typeof(string), "OWNER", "TABLE_OWNER", "TABLE_NAME", "NAME");
            AddColumns(data_table, typeof(decimal), "COLUMN_ID");
            AddColumns(data_table, typeof(string), "TYPE");
            AddColumns(data_table, typeof(decimal), "LENGTH", "DLENGTH", "PRECISION", "SCALE", "NCHAR_LENGTH");
            AddColumns(data_table, typeof(string), "CHAR_USED", "NULLABLE", "DATA_DEFAULT", "HISTOGRAM", "DATA_TYPE_MOD", "COMMENTS");
            AddColumns(data_table, typeof(decimal), "PK");
        }

        private DataTable AddTable(string table_name)
        {
            return this.Tables.Add(table_name);
        }

        private static void AddColumns(DataTable data_table, Type data_type, params string[] column_names)
        {
            foreach (string column_name in column_names)
                data_table.Columns.Add(column_name, data_type);
        }
    }
}
