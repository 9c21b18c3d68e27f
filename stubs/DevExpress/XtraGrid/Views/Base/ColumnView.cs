// Stand-in for DevExpress XtraGrid: ColumnView, a view of rows and columns over a list (row handles, values, focus, sorting, filtering).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of rows and columns. A row handle is the row's position in the view's sorted and
    /// filtered list; the view reads and writes the values through that list.
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        protected static readonly object EventFocusedRowChanged = new object();
        protected static readonly object EventFocusedColumnChanged = new object();
        protected static readonly object EventCellValueChanged = new object();
        protected static readonly object EventCellValueChanging = new object();
        protected static readonly object EventCustomColumnDisplayText = new object();
        protected static readonly object EventValidateRow = new object();
        protected static readonly object EventBeforeLeaveRow = new object();
        protected static readonly object EventShowingEditor = new object();
        protected static readonly object EventRowCountChanged = new object();

        private object dataSource;
        private IList list;
        private DataView ownView;
        private PropertyDescriptorCollection properties;
        private BindingSource watchedSource;
        private DataView watchedView;
        private IBindingList watchedList;
        private string baseFilter = "", baseSort = "";
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private int lastRowCount;
        private int dataUpdateCount;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection();
            ActiveFilterEnabled = true;
        }

        #region Columns

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public bool ActiveFilterEnabled { get; set; }

        /// <summary>The shown columns in display order: left-fixed, scrolling, right-fixed.</summary>
        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(GetVisibleOrder()); } }

        /// <summary>The columns the rows are sorted by, group columns first.</summary>
        public GridColumnReadOnlyCollection SortedColumns { get { return new GridColumnReadOnlyCollection(GetSortOrder()); } }

        /// <summary>The number of columns the rows are grouped by.</summary>
        public int GroupCount
        {
            get { int n = 0; foreach (GridColumn c in Columns) if (c.GroupIndex >= 0) n++; return n; }
            set { }
        }

        internal List<GridColumn> GetVisibleOrder()
        {
            List<GridColumn> l = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.RawVisibleIndex >= 0) l.Add(c);
            l.Sort(delegate(GridColumn a, GridColumn b)
            {
                int r = FixedRank(a).CompareTo(FixedRank(b));
                if (r == 0) r = a.RawVisibleIndex.CompareTo(b.RawVisibleIndex);
                if (r == 0) r = Columns.IndexOf(a).CompareTo(Columns.IndexOf(b));
                return r;
            });
            return l;
        }

        private static int FixedRank(GridColumn c)
        {
            return c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.None ? 1 : 2;
        }

        private List<GridColumn> GetSortOrder()
        {
            List<GridColumn> groups = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.GroupIndex >= 0) groups.Add(c);
            groups.Sort((a, b) => a.GroupIndex.CompareTo(b.GroupIndex));
            foreach (GridColumnSortInfo i in SortInfo)
                if (i.Column.View == this && i.Column.SortOrder != ColumnSortOrder.None && !groups.Contains(i.Column)) groups.Add(i.Column);
            foreach (GridColumn c in Columns)
                if (c.SortOrder != ColumnSortOrder.None && !groups.Contains(c)) groups.Add(c);
            return groups;
        }

        /// <summary>Numbers the visible columns 0..n-1 in display order, putting column at index (hidden when index is negative).</summary>
        internal void SetColumnVisibleIndex(GridColumn column, int index)
        {
            List<GridColumn> order = GetVisibleOrder();
            order.Remove(column);
            if (index >= 0) order.Insert(Math.Min(index, order.Count), column);
            else column.RawVisibleIndex = GridColumn.HiddenIndex;
            for (int i = 0; i < order.Count; i++) order[i].RawVisibleIndex = i;
            OnColumnsLayoutChanged();
        }

        internal void NormalizeVisibleIndexes()
        {
            List<GridColumn> order = GetVisibleOrder();
            for (int i = 0; i < order.Count; i++) order[i].RawVisibleIndex = i;
        }

        /// <summary>Creates a visible column for each field of the list (relations left out).</summary>
        public void PopulateColumns()
        {
            if (properties == null) return;
            List<GridColumn> added = new List<GridColumn>();
            foreach (PropertyDescriptor pd in properties)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType)) continue;
                if (Columns[pd.Name] != null) continue;
                GridColumn c = new GridColumn();
                c.FieldName = pd.Name;
                c.Caption = pd.DisplayName;
                c.RawVisibleIndex = GridColumn.AppendIndex;
                added.Add(c);
            }
            if (added.Count > 0) Columns.AddRange(added.ToArray());
        }

        /// <summary>The type of a field of the list, or null for an unknown field.</summary>
        internal Type GetFieldType(string fieldName)
        {
            PropertyDescriptor pd = GetProperty(fieldName);
            if (pd == null) return null;
            return Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
        }

        internal PropertyDescriptor GetProperty(string fieldName)
        {
            if (properties == null || string.IsNullOrEmpty(fieldName)) return null;
            return properties.Find(fieldName, true);
        }

        internal virtual void OnColumnsCollectionChanged()
        {
            NormalizeVisibleIndexes();
            if (focusedColumn != null && focusedColumn.View != this) focusedColumn = null;
            OnColumnsLayoutChanged();
        }

        internal virtual void OnColumnRemoved(GridColumn column)
        {
            SortInfo.Remove(column);
            if (focusedColumn == column) focusedColumn = null;
        }

        internal virtual void OnColumnsLayoutChanged()
        {
        }

        internal virtual void OnColumnChanged(GridColumn column)
        {
        }

        internal virtual void OnColumnWidthChanged(GridColumn column)
        {
        }

        internal virtual void BestFitColumn(GridColumn column)
        {
        }

        internal void OnColumnSortChanged(GridColumn column)
        {
            if (column.SortOrder == ColumnSortOrder.None && column.GroupIndex < 0) SortInfo.Remove(column);
            else SortInfo.Put(column);
            ApplySortAndFilter();
        }

        internal void OnFilterChanged()
        {
            ApplySortAndFilter();
        }

        /// <summary>Sorts and filters the view's own DataView by the columns' sort orders and filters.</summary>
        private void ApplySortAndFilter()
        {
            if (ownView == null) { OnSortChanged(); return; }
            StringBuilder sort = new StringBuilder();
            foreach (GridColumn c in GetSortOrder())
            {
                if (GetProperty(c.FieldName) == null) continue;
                if (sort.Length > 0) sort.Append(", ");
                sort.AppendFormat("[{0}] {1}", c.FieldName.Replace("]", "\\]"), c.SortOrder == ColumnSortOrder.Descending ? "DESC" : "ASC");
            }
            string s = sort.Length > 0 ? sort.ToString() : baseSort;
            StringBuilder filter = new StringBuilder(baseFilter);
            if (ActiveFilterEnabled)
            {
                foreach (GridColumn c in Columns)
                {
                    if (c.FilterInfo.FilterString.Length == 0) continue;
                    if (filter.Length > 0) filter.Append(" AND ");
                    filter.AppendFormat("({0})", c.FilterInfo.FilterString);
                }
            }
            object focusedRow = GetRow(focusedRowHandle);
            if (ownView.Sort != s) ownView.Sort = s;
            if (ownView.RowFilter != filter.ToString()) ownView.RowFilter = filter.ToString();
            OnSortChanged();
            int h = IndexOfRow(focusedRow);
            SetFocusedCell(h >= 0 ? h : (RowCount > 0 ? 0 : GridControl.InvalidRowHandle), focusedColumn, false);
        }

        /// <summary>Called after the rows have been sorted or filtered again.</summary>
        internal virtual void OnSortChanged()
        {
        }

        #endregion

        #region Data source

        public override object DataSource { get { return dataSource; } }

        /// <summary>The list the row handles index (the view's own DataView for a table).</summary>
        internal IList List { get { return list; } }

        /// <summary>The list the view binds its control to.</summary>
        internal object BindingList { get { return (object)ownView ?? list; } }

        /// <summary>The table behind the view's rows, when the data are a DataTable.</summary>
        internal DataTable Table { get { DataView dv = list as DataView; return dv == null ? null : dv.Table; } }

        /// <summary>
        /// Shows list (a resolved data source). A table's rows are shown through the view's own DataView
        /// so that sorting and filtering the view leave the source view as it is; detailList is shown as it is.
        /// </summary>
        internal void SetDataSourceCore(object source, bool useAsIs)
        {
            UnwatchSource();
            dataSource = source;
            DataView sourceView = source as DataView;
            BindingSource bs = source as BindingSource;
            if (bs != null) sourceView = bs.List as DataView;
            if (sourceView != null && !useAsIs)
            {
                baseFilter = sourceView.RowFilter ?? "";
                baseSort = sourceView.Sort ?? "";
                ownView = new DataView(sourceView.Table, baseFilter, baseSort, sourceView.RowStateFilter);
                ownView.AllowNew = sourceView.AllowNew;
                ownView.AllowEdit = sourceView.AllowEdit;
                ownView.AllowDelete = sourceView.AllowDelete;
                list = ownView;
            }
            else
            {
                ownView = useAsIs ? sourceView : null;
                baseFilter = ownView == null ? "" : ownView.RowFilter ?? "";
                baseSort = ownView == null ? "" : ownView.Sort ?? "";
                list = source as IList;
            }
            properties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            WatchSource(bs, sourceView, list);
            if (list != null && Columns.Count == 0) PopulateColumns();
            ApplySortAndFilterQuiet();
            lastRowCount = RowCount;
            OnDataSourceBound();
            SetFocusedCell(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, focusedColumn ?? FirstVisibleColumn(), true);
            Raise(EventDataSourceChanged, EventArgs.Empty);
        }

        private void ApplySortAndFilterQuiet()
        {
            if (ownView == null) return;
            bool any = false;
            foreach (GridColumn c in Columns) if (c.SortOrder != ColumnSortOrder.None || c.GroupIndex >= 0 || c.FilterInfo.FilterString.Length > 0) any = true;
            if (!any) return;
            focusedRowHandle = GridControl.InvalidRowHandle;
            ApplySortAndFilter();
        }

        private GridColumn FirstVisibleColumn()
        {
            List<GridColumn> v = GetVisibleOrder();
            return v.Count > 0 ? v[0] : null;
        }

        /// <summary>Called when the view has been given new rows to show.</summary>
        internal virtual void OnDataSourceBound()
        {
        }

        private void WatchSource(BindingSource bs, DataView sourceView, IList l)
        {
            watchedSource = bs;
            if (bs != null) bs.ListChanged += OnSourceListChanged;
            if (ownView != null && sourceView != null && sourceView != ownView)
            {
                watchedView = sourceView;
                sourceView.ListChanged += OnSourceViewChanged;
            }
            watchedList = l as IBindingList;
            if (watchedList != null) watchedList.ListChanged += OnListChanged;
        }

        private void UnwatchSource()
        {
            if (watchedSource != null) watchedSource.ListChanged -= OnSourceListChanged;
            if (watchedView != null) watchedView.ListChanged -= OnSourceViewChanged;
            if (watchedList != null) watchedList.ListChanged -= OnListChanged;
            watchedSource = null;
            watchedView = null;
            watchedList = null;
        }

        /// <summary>A binding source that now shows another list is bound again.</summary>
        private void OnSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset && e.ListChangedType != ListChangedType.PropertyDescriptorChanged) return;
            BindingSource bs = (BindingSource)sender;
            DataView dv = bs.List as DataView;
            if (ownView != null && dv != null && dv.Table == ownView.Table && dv == watchedView) return;
            SetDataSourceCore(bs, false);
        }

        /// <summary>A new sort or filter of the source view is taken over.</summary>
        private void OnSourceViewChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset) return;
            DataView dv = (DataView)sender;
            if (dv.RowFilter == baseFilter && dv.Sort == baseSort) return;
            baseFilter = dv.RowFilter ?? "";
            baseSort = dv.Sort ?? "";
            ApplySortAndFilter();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                properties = ListBindingHelper.GetListItemProperties(list);
            if (dataUpdateCount > 0) return;
            CheckRowCount();
            if (e.ListChangedType == ListChangedType.ItemAdded) OnListItemAdded();
        }

        /// <summary>Called when a row has been added to the list the view shows.</summary>
        internal virtual void OnListItemAdded()
        {
        }

        /// <summary>Keeps the focused row inside the rows and raises RowCountChanged when their number changed.</summary>
        internal void CheckRowCount()
        {
            int n = RowCount;
            if (n == lastRowCount) return;
            lastRowCount = n;
            if (focusedRowHandle >= n || (focusedRowHandle < 0 && n > 0)) SetFocusedCell(n - 1 >= 0 ? Math.Min(Math.Max(focusedRowHandle, 0), n - 1) : GridControl.InvalidRowHandle, focusedColumn, false);
            else if (n == 0) SetFocusedCell(GridControl.InvalidRowHandle, focusedColumn, false);
            Raise(EventRowCountChanged, EventArgs.Empty);
            if (GridControl != null) GridControl.UpdateNavigator();
        }

        /// <summary>Stops following row changes of the source until EndDataUpdate.</summary>
        public virtual void BeginDataUpdate()
        {
            dataUpdateCount++;
        }

        public virtual void EndDataUpdate()
        {
            if (dataUpdateCount == 0) return;
            if (--dataUpdateCount == 0)
            {
                RefreshData();
                CheckRowCount();
            }
        }

        internal bool IsDataUpdating { get { return dataUpdateCount > 0; } }

        #endregion

        #region Rows and values

        /// <summary>The number of rows the view shows.</summary>
        public int RowCount { get { return list == null ? 0 : list.Count; } }

        public int DataRowCount { get { return RowCount; } }

        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        /// <summary>True for a group row; this view shows no group rows.</summary>
        public bool IsGroupRow(int rowHandle)
        {
            return false;
        }

        public bool IsDataRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle);
        }

        /// <summary>The list item of the row (a DataRowView for a table), or null.</summary>
        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? list[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView drv = GetRow(rowHandle) as DataRowView;
            return drv == null ? null : drv.Row;
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        /// <summary>The handle of a list item, or InvalidRowHandle.</summary>
        internal int IndexOfRow(object row)
        {
            if (row == null || list == null) return GridControl.InvalidRowHandle;
            DataRowView drv = row as DataRowView;
            if (drv != null && list is DataView)
            {
                DataView dv = (DataView)list;
                for (int i = 0; i < dv.Count; i++) if (dv[i].Row == drv.Row) return i;
                return GridControl.InvalidRowHandle;
            }
            int r = list.IndexOf(row);
            return r >= 0 ? r : GridControl.InvalidRowHandle;
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            DataView dv = list as DataView;
            if (dv == null) return IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : GridControl.InvalidRowHandle;
            if (dataSourceIndex < 0 || dataSourceIndex >= dv.Table.Rows.Count) return GridControl.InvalidRowHandle;
            DataRow row = dv.Table.Rows[dataSourceIndex];
            for (int i = 0; i < dv.Count; i++) if (dv[i].Row == row) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            PropertyDescriptor pd = GetProperty(fieldName);
            if (pd == null) return null;
            return pd.GetValue(row);
        }

        /// <summary>Writes value into the row's field; a value the field refuses is ignored.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            object row = GetRow(rowHandle);
            PropertyDescriptor pd = GetProperty(column.FieldName);
            if (row == null || pd == null || pd.IsReadOnly) return;
            try
            {
                if (value == null) value = DBNull.Value;
                DataRowView drv = row as DataRowView;
                if (drv != null) drv.Row[column.FieldName] = value;
                else pd.SetValue(row, value);
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException || ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ReadOnlyException || ex is NoNullAllowedException || ex is ConstraintException)
                    return;
                throw;
            }
            OnCellValueChanged(rowHandle, column, GetRowCellValue(rowHandle, column));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns[fieldName], value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(focusedRowHandle, column, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(focusedRowHandle, Columns[fieldName], value);
        }

        /// <summary>The value of the focused cell.</summary>
        public object FocusedValue { get { return GetRowCellValue(focusedRowHandle, focusedColumn); } }

        public object GetFocusedValue()
        {
            return FocusedValue;
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(focusedRowHandle, column);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        /// <summary>The text a cell shows: its editor's or format's text, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object value = GetRowCellValue(rowHandle, column);
            return GetDisplayText(rowHandle, column, value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, Columns[fieldName]);
        }

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text = FormatValue(rowHandle, column, value);
            if (HasHandlers(EventCustomColumnDisplayText))
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
                Raise(EventCustomColumnDisplayText, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        /// <summary>The text of value by the column's display format or else the cell's editor (an image combo box shows the item's description).</summary>
        internal string FormatValue(int rowHandle, GridColumn column, object value)
        {
            if (value == null || value is DBNull) return "";
            RepositoryItem item = GetRowCellRepositoryItem(rowHandle, column);
            if (column.DisplayFormat.FormatType != DevExpress.Utils.FormatType.None && !(item is RepositoryItemImageComboBox)) return column.DisplayFormat.GetDisplayText(value);
            if (item != null) return item.GetDisplayText(value);
            return Convert.ToString(value);
        }

        /// <summary>The editor of a cell: the column's ColumnEdit unless a handler gives another.</summary>
        internal virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            return column.ColumnEdit;
        }

        internal virtual void OnCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            Raise(EventCellValueChanged, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Sets or clears (text null or empty) the error of a column of the focused row.</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            DataRow row = GetFocusedDataRow();
            if (row == null) return;
            if (column == null) row.RowError = errorText ?? "";
            else if (row.Table.Columns.Contains(column.FieldName)) row.SetColumnError(column.FieldName, errorText ?? "");
            OnRowErrorChanged();
        }

        public string GetColumnError(GridColumn column)
        {
            DataRow row = GetFocusedDataRow();
            if (row == null) return "";
            if (column == null) return row.RowError;
            return row.Table.Columns.Contains(column.FieldName) ? row.GetColumnError(column.FieldName) : "";
        }

        public void ClearColumnErrors()
        {
            DataRow row = GetFocusedDataRow();
            if (row != null) row.ClearErrors();
            OnRowErrorChanged();
        }

        /// <summary>True when the focused row has a column error.</summary>
        public bool HasColumnErrors
        {
            get
            {
                DataRow row = GetFocusedDataRow();
                return row != null && row.GetColumnsInError().Length > 0;
            }
        }

        internal virtual void OnRowErrorChanged()
        {
        }

        #endregion

        #region Focus

        public virtual int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedCell(value, focusedColumn, false); }
        }

        public virtual GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { SetFocusedCell(focusedRowHandle, value, false); }
        }

        /// <summary>
        /// Moves the focus to a cell, raising FocusedRowChanged and FocusedColumnChanged for what
        /// changed; fromControl is true when the view's control moved the focus itself.
        /// </summary>
        internal void SetFocusedCell(int rowHandle, GridColumn column, bool fromControl)
        {
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.NewItemRowHandle)
            {
                if (RowCount == 0) rowHandle = GridControl.InvalidRowHandle;
                else if (rowHandle < 0) rowHandle = 0;
                else if (rowHandle >= RowCount) rowHandle = RowCount - 1;
            }
            if (column != null && column.View != this) column = null;
            int prevRow = focusedRowHandle;
            GridColumn prevColumn = focusedColumn;
            focusedRowHandle = rowHandle;
            focusedColumn = column;
            if (!fromControl) UpdateFocusedCellInControl();
            if (prevRow != rowHandle) Raise(EventFocusedRowChanged, new FocusedRowChangedEventArgs(prevRow, rowHandle));
            if (prevColumn != column) Raise(EventFocusedColumnChanged, new FocusedColumnChangedEventArgs(prevColumn, column));
            if (GridControl != null) GridControl.UpdateNavigator();
        }

        /// <summary>Shows the focused cell in the view's control.</summary>
        internal virtual void UpdateFocusedCellInControl()
        {
        }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { FocusedRowHandle = Math.Max(0, focusedRowHandle - 1); }

        #endregion

        #region Events

        public event FocusedRowChangedEventHandler FocusedRowChanged { add { Events.AddHandler(EventFocusedRowChanged, value); } remove { Events.RemoveHandler(EventFocusedRowChanged, value); } }
        public event FocusedColumnChangedEventHandler FocusedColumnChanged { add { Events.AddHandler(EventFocusedColumnChanged, value); } remove { Events.RemoveHandler(EventFocusedColumnChanged, value); } }
        public event CellValueChangedEventHandler CellValueChanged { add { Events.AddHandler(EventCellValueChanged, value); } remove { Events.RemoveHandler(EventCellValueChanged, value); } }
        public event CellValueChangedEventHandler CellValueChanging { add { Events.AddHandler(EventCellValueChanging, value); } remove { Events.RemoveHandler(EventCellValueChanging, value); } }
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText { add { Events.AddHandler(EventCustomColumnDisplayText, value); } remove { Events.RemoveHandler(EventCustomColumnDisplayText, value); } }
        public event ValidateRowEventHandler ValidateRow { add { Events.AddHandler(EventValidateRow, value); } remove { Events.RemoveHandler(EventValidateRow, value); } }
        public event RowAllowEventHandler BeforeLeaveRow { add { Events.AddHandler(EventBeforeLeaveRow, value); } remove { Events.RemoveHandler(EventBeforeLeaveRow, value); } }
        public event CancelEventHandler ShowingEditor { add { Events.AddHandler(EventShowingEditor, value); } remove { Events.RemoveHandler(EventShowingEditor, value); } }
        public event EventHandler RowCountChanged { add { Events.AddHandler(EventRowCountChanged, value); } remove { Events.RemoveHandler(EventRowCountChanged, value); } }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) UnwatchSource();
            base.Dispose(disposing);
        }
    }
}
