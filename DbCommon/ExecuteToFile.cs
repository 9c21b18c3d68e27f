/*
 * Holds the settings for writing results to a file, a snapshot of the source column table, and the
 * list that maps source columns to target columns. MappingColumn pairs each target column with the
 * source column it reads from, or with a constant value.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;
namespace DbCommon
{
    public partial class ExecuteToFile
    {
        public String FileType;
        public String FileName;

        public Int32 OutPutType;
        public char SplitChar;
        public Boolean IncludeHeader;
        public String TargetTable;
        private DataTable dataTableSourceColumn;
        /// <summary>
        /// The setter keeps its own copy through DataTable.Copy, so later edits to the caller's
        /// table do not show here.
        /// </summary>
        public DataTable DataTableSourceColumn { get { return dataTableSourceColumn; } set { dataTableSourceColumn = value.Copy(); } }
        public Collection<MappingColumn> MappingColumns = new Collection<MappingColumn>();

        ~ExecuteToFile()
        {
            if (dataTableSourceColumn != null)
            {
                this.dataTableSourceColumn.Clear();
                this.dataTableSourceColumn.Dispose();
            }
            this.MappingColumns.Clear();
        }

        public ExecuteToFile()
        {
        }
    }

    public class MappingColumn
    {
        public String ColumnName;
        public String ColumnType;
        public Int32 ColumnSize;
        public String ConstantValue;

        public String SourceColumnName;
        public String SourceColumnType;
        public Int32 SourceColumnSize;
        public Int32 SourceColumnIndex;
        public Boolean SourceColumnIsLong;
    }
}
