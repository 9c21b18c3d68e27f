using System;
using System.Collections;

namespace DbCommon
{
    /// <summary>
    /// One output column of a parsed SELECT: where it stands in the statement, which grid column
    /// shows it and which table column it comes from.
    /// </summary>
    public class SelectColumn
    {
        public SelectColumn(int select_index, int column_index, int grid_index, string table_owner, string table_name, string column_name)
        {
            this.SelectIndex = select_index;
            this.ColumnIndex = column_index;
            this.GridIndex = grid_index;
            this.TableOwner = table_owner;
            this.TableName = table_name;
            this.ColumnName = column_name;
        }

        public int SelectIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        /// <summary>
        /// AbsoluteIndex of the grid column that shows this column.
        /// </summary>
        public int GridIndex { get; private set; }
        public string TableOwner { get; private set; }
        public string TableName { get; private set; }
        public string ColumnName { get; private set; }
        /// <summary>
        /// Mask for Common.CherryScureFormatter; null or empty shows the value as it is.
        /// </summary>
        public string DisplayFormat { get; set; }
    }

    public class SelectColumnCollection : CollectionBase
    {
        public SelectColumn this[int index]
        {
            get { return List[index] as SelectColumn; }
        }

        public SelectColumn Add(int select_index, int column_index, int grid_index, string table_owner, string table_name, string column_name)
        {
            SelectColumn column = new SelectColumn(select_index, column_index, grid_index, table_owner, table_name, column_name);
            List.Add(column);
            return column;
        }
    }
}
