using System;
using System.Collections.ObjectModel;

namespace GarbeLio.Search
{
    /// <summary>
    /// A column picked in the column search, with its table and comments.
    /// </summary>
    public class SelectedColumn
    {
        public SelectedColumn()
        {
        }

        public SelectedColumn(string TableOwner, string TableName, string ColumnName, string TableComment, string ColumnComment)
        {
            this.TableOwner = TableOwner;
            this.TableName = TableName;
            this.ColumnName = ColumnName;
            this.TableComment = TableComment;
            this.ColumnComment = ColumnComment;
        }

        public string TableOwner { get; set; }
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string TableComment { get; set; }
        public string ColumnComment { get; set; }
        public bool Checked { get; set; }
    }

    /// <summary>
    /// The columns picked in one search.
    /// </summary>
    public class SelectedColumns : Collection<SelectedColumn>
    {
    }
}
