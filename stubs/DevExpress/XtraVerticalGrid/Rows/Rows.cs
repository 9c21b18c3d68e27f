// Stand-in for DevExpress XtraVerticalGrid.Rows: the rows of a vertical grid and their properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>What a row shows: its field, caption, editor and format.</summary>
    public class RowProperties
    {
        private readonly BaseRow row;
        private string caption;
        private RepositoryItem rowEdit;

        internal RowProperties(BaseRow row)
        {
            this.row = row;
            Format = new FormatInfo();
            FieldName = string.Empty;
        }

        public string FieldName { get; set; }

        public string Caption { get { return string.IsNullOrEmpty(caption) ? FieldName : caption; } set { caption = value; row.Changed(); } }

        public bool ReadOnly { get; set; }

        public FormatInfo Format { get; private set; }

        /// <summary>The editor of the row's cells; null for a plain text editor.</summary>
        public RepositoryItem RowEdit { get { return rowEdit; } set { rowEdit = value; row.Changed(); } }

        /// <summary>The type of the field in the grid's data source (object when it has none).</summary>
        public Type RowType
        {
            get
            {
                PropertyDescriptor pd = row.Grid == null ? null : row.Grid.GetProperty(FieldName);
                return pd == null ? typeof(object) : pd.PropertyType;
            }
        }
    }

    /// <summary>A row of a vertical grid.</summary>
    public abstract class BaseRow
    {
        protected BaseRow()
        {
            Properties = new RowProperties(this);
            Visible = true;
            Height = -1;
        }

        public string Name { get; set; }

        public int Height { get; set; }

        public bool Visible { get; set; }

        public RowProperties Properties { get; private set; }

        public VGridControl Grid { get; internal set; }

        internal void Changed()
        {
            if (Grid != null) Grid.Invalidate();
        }
    }

    /// <summary>A row with a caption cell and editable value cells.</summary>
    public class EditorRow : BaseRow
    {
        public EditorRow()
        {
        }

        public EditorRow(string fieldName)
        {
            Properties.FieldName = fieldName;
        }
    }

    /// <summary>The rows of a vertical grid, by index or by Name.</summary>
    public class VGridRows : IEnumerable
    {
        private readonly VGridControl grid;
        private readonly List<BaseRow> list = new List<BaseRow>();

        internal VGridRows(VGridControl grid)
        {
            this.grid = grid;
        }

        public int Count { get { return list.Count; } }

        public BaseRow this[int index] { get { return list[index]; } }

        public BaseRow this[string name]
        {
            get
            {
                foreach (BaseRow r in list)
                    if (r.Name == name) return r;
                return null;
            }
        }

        public int IndexOf(BaseRow row)
        {
            return list.IndexOf(row);
        }

        public void Add(BaseRow row)
        {
            list.Add(row);
            row.Grid = grid;
            grid.OnRowsChanged();
        }

        public void AddRange(BaseRow[] rows)
        {
            foreach (BaseRow r in rows) Add(r);
        }

        public void Clear()
        {
            foreach (BaseRow r in list) r.Grid = null;
            list.Clear();
            grid.OnRowsChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
