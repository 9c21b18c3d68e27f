// Stand-in for DevExpress XtraTreeList.Columns: TreeListColumn and the column collection of a tree list.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>Designer options of a column.</summary>
    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn()
        {
            AllowEdit = true;
            AllowSort = true;
            ShowInCustomizationForm = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowSort { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }

    /// <summary>A column of a tree list, showing one field of the records.</summary>
    public class TreeListColumn
    {
        private string caption;
        private int width = 75;
        private bool visible;
        private int visibleIndex = -1;

        public TreeListColumn()
        {
            Format = new FormatInfo();
            OptionsColumn = new TreeListOptionsColumn();
            FieldName = string.Empty;
            ImageIndex = -1;
            MinWidth = 20;
        }

        public TreeList TreeList { get; internal set; }

        public string Name { get; set; }

        public string FieldName { get; set; }

        /// <summary>The header text; the field name when no caption was given.</summary>
        public string Caption { get { return string.IsNullOrEmpty(caption) ? FieldName : caption; } set { caption = value; Changed(); } }

        public FormatInfo Format { get; private set; }

        public TreeListOptionsColumn OptionsColumn { get; private set; }

        public RepositoryItem ColumnEdit { get; set; }

        /// <summary>Index into the tree list's ColumnsImageList of the header image.</summary>
        public int ImageIndex { get; set; }

        public int MinWidth { get; set; }

        public int Width { get { return width; } set { width = Math.Max(value, MinWidth); Changed(); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = int.MaxValue;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        /// <summary>Position among the shown columns; negative when hidden.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        private void Changed()
        {
            if (TreeList != null) TreeList.OnColumnsChanged();
        }
    }

    /// <summary>The columns of a tree list.</summary>
    public class TreeListColumnCollection : IEnumerable
    {
        private readonly TreeList owner;
        private readonly List<TreeListColumn> list = new List<TreeListColumn>();

        public TreeListColumnCollection(TreeList owner)
        {
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }

        public TreeListColumn this[int index] { get { return list[index]; } }

        /// <summary>The column of a field, or null.</summary>
        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn c in list)
                    if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        public int IndexOf(TreeListColumn column)
        {
            return list.IndexOf(column);
        }

        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn();
            Add(c);
            return c;
        }

        public void Add(TreeListColumn column)
        {
            list.Add(column);
            column.TreeList = owner;
            owner.OnColumnsChanged();
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns) Add(c);
        }

        public void Clear()
        {
            list.Clear();
            owner.OnColumnsChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
