// Stand-in for DevExpress XtraGrid: grid columns, their collections, options, sorting and filter info.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Where a column is pinned while the others scroll.</summary>
    public enum FixedStyle { None, Left, Right }

    /// <summary>Editing options of a column.</summary>
    public class OptionsColumn
    {
        private readonly GridColumn owner;
        private bool allowEdit = true, readOnly;

        internal OptionsColumn(GridColumn owner)
        {
            this.owner = owner;
            AllowSort = DefaultBoolean.Default;
            AllowMerge = DefaultBoolean.Default;
            ShowInCustomizationForm = true;
            AllowFocus = true;
        }

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; owner.OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; owner.OnChanged(); } }
        public bool AllowFocus { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }

    /// <summary>Filter options of a column.</summary>
    public class OptionsColumnFilter
    {
        public OptionsColumnFilter()
        {
            AllowFilter = true;
        }

        public bool AllowFilter { get; set; }
    }

    /// <summary>A column's filter: a DataView row filter expression.</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo()
            : this("")
        {
        }

        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString ?? "";
        }

        public string FilterString { get; private set; }
    }

    /// <summary>One column of a view's sort order.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    /// <summary>A view's sort order; adding entries sorts their columns.</summary>
    public class GridColumnSortInfoCollection : IEnumerable
    {
        private readonly List<GridColumnSortInfo> list = new List<GridColumnSortInfo>();

        public int Count { get { return list.Count; } }
        public GridColumnSortInfo this[int index] { get { return list[index]; } }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo i in infos) Add(i);
        }

        public void Add(GridColumnSortInfo info)
        {
            list.Add(info);
            info.Column.SortOrder = info.SortOrder;
        }

        public void Clear()
        {
            foreach (GridColumnSortInfo i in list.ToArray()) i.Column.SortOrder = ColumnSortOrder.None;
            list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        internal void Remove(GridColumn column)
        {
            list.RemoveAll(i => i.Column == column);
        }

        internal void Put(GridColumn column)
        {
            if (!list.Exists(i => i.Column == column)) list.Add(new GridColumnSortInfo(column, column.SortOrder));
        }
    }

    /// <summary>A column of a grid view: which field it shows, how, where and with which editor.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class GridColumn : Component
    {
        internal const int HiddenIndex = -1;
        internal const int AppendIndex = int.MaxValue;

        private string fieldName = "", caption = "", toolTip = "";
        private int visibleIndex = HiddenIndex, width = 75, groupIndex = -1;
        private FixedStyle fixedStyle;
        private ColumnSortOrder sortOrder;
        private RepositoryItem columnEdit;
        private ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            ImageIndex = -1;
            MinWidth = 20;
            Name = "";
            UnboundExpression = "";
        }

        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; }
        public int MinWidth { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; OnChanged(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; OnChanged(); } }

        /// <summary>The caption shown in the header: Caption, or the field name when it is empty.</summary>
        public string GetCaption()
        {
            return caption.Length > 0 ? caption : fieldName;
        }

        /// <summary>The position in the view's Columns.</summary>
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        /// <summary>The type of the field's values (the column's data type).</summary>
        public Type ColumnType
        {
            get
            {
                Type t = View == null ? null : View.GetFieldType(fieldName);
                if (t != null) return t;
                return UnboundType == UnboundColumnType.String ? typeof(string) : typeof(object);
            }
        }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(MinWidth, value); if (View != null) View.OnColumnWidthChanged(this); }
        }

        /// <summary>The position among the visible columns; -1 when hidden.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex == AppendIndex ? HiddenIndex : visibleIndex; }
            set
            {
                if (View != null) View.SetColumnVisibleIndex(this, value);
                else visibleIndex = value;
            }
        }

        internal int RawVisibleIndex { get { return visibleIndex; } set { visibleIndex = value; } }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? AppendIndex : HiddenIndex;
            }
        }

        public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; if (View != null) View.OnColumnsLayoutChanged(); } }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; if (View != null) View.OnColumnSortChanged(this); }
        }

        /// <summary>The level of grouping by this column; -1 when the view is not grouped by it.</summary>
        public int GroupIndex
        {
            get { return groupIndex; }
            set
            {
                groupIndex = value;
                if (value >= 0 && sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending;
                if (View != null) View.OnColumnSortChanged(this);
            }
        }

        /// <summary>Stops grouping by this column.</summary>
        public void UnGroup()
        {
            GroupIndex = -1;
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? ColumnFilterInfo.Empty; if (View != null) View.OnFilterChanged(); }
        }

        /// <summary>The editor of the column's cells; null for the default text editor.</summary>
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; OnChanged(); } }

        /// <summary>Sizes the column to fit its caption and cell texts.</summary>
        public void BestFit()
        {
            if (View != null) View.BestFitColumn(this);
        }

        internal void OnChanged()
        {
            if (View != null) View.OnColumnChanged(this);
        }

        public override string ToString()
        {
            return GetCaption();
        }
    }

    /// <summary>The columns of a view, in their absolute order.</summary>
    public class GridColumnCollection : IEnumerable
    {
        private readonly ColumnView view;
        private readonly List<GridColumn> list = new List<GridColumn>();

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public int Count { get { return list.Count; } }

        public GridColumn this[int index] { get { return list[index]; } }

        /// <summary>The column of fieldName, or null.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in list) if (c.FieldName == fieldName) return c;
            foreach (GridColumn c in list) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in list) if (c.Name == name) return c;
            return null;
        }

        public int IndexOf(GridColumn column)
        {
            return list.IndexOf(column);
        }

        public int Add(GridColumn column)
        {
            AddCore(column);
            view.OnColumnsCollectionChanged();
            return list.Count - 1;
        }

        /// <summary>Adds a visible column for fieldName.</summary>
        public GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            c.RawVisibleIndex = GridColumn.AppendIndex;
            Add(c);
            return c;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) AddCore(c);
            view.OnColumnsCollectionChanged();
        }

        public void Remove(GridColumn column)
        {
            if (!list.Remove(column)) return;
            column.View = null;
            view.OnColumnRemoved(column);
            view.OnColumnsCollectionChanged();
        }

        public void Clear()
        {
            GridColumn[] old = list.ToArray();
            list.Clear();
            foreach (GridColumn c in old)
            {
                c.View = null;
                view.OnColumnRemoved(c);
            }
            view.OnColumnsCollectionChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        private void AddCore(GridColumn column)
        {
            if (list.Contains(column)) return;
            list.Add(column);
            column.View = view;
        }
    }

    /// <summary>A read-only list of columns (a view's visible or sorted columns).</summary>
    public class GridColumnReadOnlyCollection : IEnumerable
    {
        private readonly List<GridColumn> list;

        internal GridColumnReadOnlyCollection(List<GridColumn> list)
        {
            this.list = list;
        }

        public int Count { get { return list.Count; } }
        public GridColumn this[int index] { get { return list[index]; } }

        public int IndexOf(GridColumn column)
        {
            return list.IndexOf(column);
        }

        public bool Contains(GridColumn column)
        {
            return list.Contains(column);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
