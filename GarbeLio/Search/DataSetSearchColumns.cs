using System;
using System.Data;

namespace GarbeLio.Search
{
    /// <summary>
    /// The column search's data: the columns found (CHECKED is "Y" or "N") and the indexes on
    /// each of them, related through the table's owner and name and the column name.
    /// </summary>
    public class DataSetSearchColumns : DataSet
    {
        public DataSetSearchColumns()
        {
            this.DataSetName = "DataSetSearchColumns";
            DataTable column = this.Tables.Add("DataTableColumn");
            foreach (string name in new string[] { "CHECKED", "TABLE_OWNER", "TABLE_NAME", "TABLE_COMMENT", "COLUMN_NAME", "COLUMN_COMMENT" })
                column.Columns.Add(name, typeof(string));
            column.Columns["CHECKED"].DefaultValue = "N";
            DataTable index = this.Tables.Add("DataTableIndex");
            foreach (string name in new string[] { "TABLE_OWNER", "TABLE_NAME", "INDEX_NAME", "COLUMN_NAME", "IND_COLUMN_COMMENTS" })
                index.Columns.Add(name, typeof(string));
            this.Relations.Add("DataTableColumn_DataTableIndex",
                new DataColumn[] { column.Columns["TABLE_OWNER"], column.Columns["TABLE_NAME"], column.Columns["COLUMN_NAME"] },
                new DataColumn[] { index.Columns["TABLE_OWNER"], index.Columns["TABLE_NAME"], index.Columns["COLUMN_NAME"] }, false);
        }

        public DataTable DataTableColumn
        {
            get { return this.Tables["DataTableColumn"]; }
        }

        public DataTable DataTableIndex
        {
            get { return this.Tables["DataTableIndex"]; }
        }
    }
}
