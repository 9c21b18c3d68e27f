/*
 * Shows the columns, indexes, constraints, partitions or view text of one Oracle table or view,
 * one panel at a time, chosen by a group of bar check items that act like radio buttons. The host
 * sets Connection, ObjectOwner and ObjectName (plus ReadTable for views), picks ShowMode and calls
 * LoadData, which asks OracleSchema to fill the matching typed table in dataSetObjects. The
 * designer's binding sources then push those tables into the grids. Index columns and constraint
 * columns are detail tables that load when the focused row of their master grid changes. The
 * Showing flag stops SetShowMode's own unchecking from re-entering the mode-change handler.
 */
using System;
using System.Data;
using System.Text;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace WELVIVIKSchema.ObjectBrowser
{
    public partial class XtraUserControlTableInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Public and replaceable, but Dispose disposes it and sets it to null, after which the
        /// Connection getter returns null.
        /// </summary>
        public OracleSchema OracleSchema = new OracleSchema();
        /// <summary>
        /// Backing flag for MenuEnable; it is only read back by the getter and is not derived from
        /// the bar's real visibility.
        /// </summary>
        private bool enable_menu = true;
        private DataTable DataPreviewDataTable = new DataTable("DataPreview");
        private bool isView = false;
        /// <summary>
        /// True only while SetShowMode runs. OnModeCheckedChanged checks it so that unchecking the
        /// other items does not trigger another mode switch and LoadData.
        /// </summary>
        private bool Showing = false;

        /// <summary>
        /// These three events re-raise events of the column grid. The sender is gridViewColumn, not
        /// this control.
        /// </summary>
        public event EventHandler ColumnGotFocus;
        public event FocusedRowChangedEventHandler ColumnFocusedRowChanged;
        public event EventHandler ColumnDoubleClick;

        public XtraUserControlTableInfo()
        {
            InitializeComponent();
        }

        public Devart.Data.Oracle.OracleConnection Connection
        {
            // The getter guards against a null OracleSchema, but the setter does not, so the
            // setter needs OracleSchema to be non-null.
            get { return OracleSchema == null ? null : OracleSchema.Connection; }
            set { OracleSchema.Connection = value; }
        }

        public string ObjectOwner { get; set; }

        public string ObjectName { get; set; }

        public ObjectReadTable ReadTable { get; set; }

        public string IndexOwner { get; set; }

        public string IndexName { get; set; }

        /// <summary>
        /// Set only when an OracleSchema call fails and never cleared on success, so it can still
        /// hold text from an earlier failure.
        /// </summary>
        public string ErrorMessage { get; private set; }

        public DataRow SelectedColumnDataRow
        {
            // Null when the column grid has no focused data row, for example when it is empty.
            get { return gridViewColumn.GetFocusedDataRow(); }
        }

        public ObjectBrowserShowMode ShowMode
        {
            get
            {
                // Reads the mode from the check items in a fixed priority: Index, Constraints,
                // Partitions, View. If none of these is checked, it falls back to Column.
                if (barCheckItemIndex.Checked)
                    return ObjectBrowserShowMode.Index;
                if (barCheckItemConstraints.Checked)
                    return ObjectBrowserShowMode.Constraints;
                if (barCheckItemPartitions.Checked)
                    return ObjectBrowserShowMode.Partition;
                if (barCheckItemView.Checked)
                    return ObjectBrowserShowMode.View;
                return ObjectBrowserShowMode.Column;
            }
            set
            {
                // Any value that is not one of the four named modes selects the Column item.
                switch (value)
                {
                    case ObjectBrowserShowMode.Index:
                        barCheckItemIndex.Checked = true;
                        break;
                    case ObjectBrowserShowMode.Constraints:
                        barCheckItemConstraints.Checked = true;
                        break;
                    case ObjectBrowserShowMode.Partition:
                        barCheckItemPartitions.Checked = true;
                        break;
                    case ObjectBrowserShowMode.View:
                        barCheckItemView.Checked = true;
                        break;
                    default:
                        barCheckItemColumn.Checked = true;
                        break;
                }
                // Applies the panel switch directly. This setter does not call LoadData itself.
                SetShowMode(value);
            }
        }

        public bool MenuEnable
        {
            get { return enable_menu; }
            set
            {
                enable_menu = value;
                // The bar's visibility is set to the negation of the stored value: MenuEnable =
                // true hides barMenu, and false shows it.
                barMenu.Visible = !value;
            }
        }

        public bool IsView
        {
            get { return isView; }
            set
            {
                isView = value;
                // For a view, only the View and Column items are offered. For a table, View is
                // hidden and Index, Constraints and Partitions are shown. The Column item is
                // visible in both cases.
                BarItemVisibility viewVisibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
                BarItemVisibility tableVisibility = value ? BarItemVisibility.Never : BarItemVisibility.Always;
                barCheckItemView.Visibility = viewVisibility;
                barCheckItemIndex.Visibility = tableVisibility;
                barCheckItemConstraints.Visibility = tableVisibility;
                barCheckItemPartitions.Visibility = tableVisibility;
            }
        }

        private void SetShowMode(ObjectBrowserShowMode mode)
        {
            // Raised before the other items are unchecked, so the CheckedChanged handlers they
            // fire return at once.
            Showing = true;
            switch (mode)
            {
                case ObjectBrowserShowMode.Index:
                    // The chosen panel is docked to fill the control. The designer gives every
                    // panel a fixed location, and the hidden panels keep whatever Dock they had.
                    panelControlIndex.Dock = System.Windows.Forms.DockStyle.Fill;
                    ShowPanels(false, true, false, false, false);
                    barCheckItemColumn.Checked = false;
                    barCheckItemConstraints.Checked = false;
                    barCheckItemPartitions.Checked = false;
                    barCheckItemView.Checked = false;
                    gridViewIndex.BestFitColumns();
                    break;
                case ObjectBrowserShowMode.Constraints:
                    panelControlConstraints.Dock = System.Windows.Forms.DockStyle.Fill;
                    ShowPanels(false, false, true, false, false);
                    barCheckItemColumn.Checked = false;
                    barCheckItemIndex.Checked = false;
                    barCheckItemPartitions.Checked = false;
                    barCheckItemView.Checked = false;
                    gridViewConstraints.BestFitColumns();
                    break;
                case ObjectBrowserShowMode.Partition:
                    panelControlPartition.Dock = System.Windows.Forms.DockStyle.Fill;
                    ShowPanels(false, false, false, true, false);
                    barCheckItemColumn.Checked = false;
                    barCheckItemIndex.Checked = false;
                    barCheckItemConstraints.Checked = false;
                    barCheckItemView.Checked = false;
                    gridViewPartitions.BestFitColumns();
                    break;
                case ObjectBrowserShowMode.View:
                    // The view panel holds a text editor rather than a grid, so there are no
                    // columns to best-fit.
                    panelControlView.Dock = System.Windows.Forms.DockStyle.Fill;
                    ShowPanels(false, false, false, false, true);
                    barCheckItemColumn.Checked = false;
                    barCheckItemIndex.Checked = false;
                    barCheckItemConstraints.Checked = false;
                    barCheckItemPartitions.Checked = false;
                    break;
                default:
                    panelControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
                    ShowPanels(true, false, false, false, false);
                    barCheckItemIndex.Checked = false;
                    barCheckItemConstraints.Checked = false;
                    barCheckItemPartitions.Checked = false;
                    barCheckItemView.Checked = false;
                    gridViewColumn.BestFitColumns();
                    break;
            }
            Showing = false;
        }

        private void ShowPanels(bool column, bool index, bool constraints, bool partition, bool view)
        {
            panelControlColumn.Visible = column;
            panelControlIndex.Visible = index;
            panelControlConstraints.Visible = constraints;
            panelControlPartition.Visible = partition;
            panelControlView.Visible = view;
        }

        public bool LoadData()
        {
            // The branch follows ShowMode, which is derived from the check items, so those items
            // must already reflect the wanted mode.
            switch (ShowMode)
            {
                case ObjectBrowserShowMode.Column:
                    dataSetObjects.DataTableColumns.Rows.Clear();
                    // A failed column read records ErrorMessage but does not leave early, so this
                    // branch still reaches return true.
                    if (!OracleSchema.GetTableColumn2DataTable(Connection, ObjectOwner, ObjectName, dataSetObjects.DataTableColumns))
                        ErrorMessage = OracleSchema.ErrorMessage;
                    gridViewColumn.BestFitColumns();
                    break;

                case ObjectBrowserShowMode.Index:
                    // Clearing the rows changes the index grid's row count. GetIndexColumn then
                    // runs through RowCountChanged and empties the detail table while no row is
                    // focused.
                    dataSetObjects.DataTableIndexs.Rows.Clear();
                    if (!OracleSchema.GetIndex2DataTable(Connection, ObjectOwner, ObjectName, dataSetObjects.DataTableIndexs))
                    {
                        ErrorMessage = OracleSchema.ErrorMessage;
                        return false;
                    }
                    gridViewIndex.BestFitColumns();
                    // Focuses the requested index by name after the list is loaded. If the name is
                    // not found, the focus stays where it is.
                    if (IndexName != null)
                        SetIndex(IndexName);
                    break;

                case ObjectBrowserShowMode.Constraints:
                    // The child table is cleared before the parent table. The constraint columns
                    // are loaded later, by gridViewConstraints_FocusedRowChanged, for the focused
                    // constraint.
                    dataSetObjects.DataTableConsColumns.Clear();
                    dataSetObjects.DataTableConstranints.Clear();
                    if (!OracleSchema.GetConstraints2DataTable(Connection, ObjectOwner, ObjectName, dataSetObjects.DataTableConstranints))
                    {
                        ErrorMessage = OracleSchema.ErrorMessage;
                        return false;
                    }
                    gridViewConstraints.BestFitColumns();
                    break;

                case ObjectBrowserShowMode.Partition:
                    // Blanks the key text first, so that a failed key read leaves no stale key
                    // list on screen.
                    textEditPartitionColumns.EditValue = DBNull.Value;
                    dataSetObjects.DataTablePartitions.Clear();
                    dataSetObjects.DataTablePartitionColumns.Clear();
                    if (!OracleSchema.GetPartKeyColumns2DataTable(Connection, ObjectOwner, ObjectName, dataSetObjects.DataTablePartitionColumns))
                    {
                        ErrorMessage = OracleSchema.ErrorMessage;
                        return false;
                    }
                    DataRowCollection keyRows = dataSetObjects.DataTablePartitionColumns.Rows;
                    StringBuilder keyColumns = new StringBuilder();
                    for (int i = 0; i < keyRows.Count; i++)
                    {
                        // A comma goes after every name except the last. For key rows A, B and C
                        // the text is "A,B,C"; with zero rows it is an empty string.
                        string separator = i + 1 != keyRows.Count ? "," : string.Empty;
                        keyColumns.AppendFormat("{0}{1}", keyRows[i]["COLUMN_NAME"], separator);
                    }
                    textEditPartitionColumns.EditValue = keyColumns.ToString();
                    // The partitions are read only after the key columns succeed. If this second
                    // read fails, the key text is still shown with an empty partition grid.
                    if (!OracleSchema.GetPartitions2DataTable(Connection, ObjectOwner, ObjectName, dataSetObjects.DataTablePartitions))
                    {
                        ErrorMessage = OracleSchema.ErrorMessage;
                        return false;
                    }
                    gridViewPartitions.BestFitColumns();
                    break;

                case ObjectBrowserShowMode.View:
                    dataSetObjects.DataTableViews.Rows.Clear();
                    // This read is the only one in LoadData that passes ReadTable instead of
                    // Connection.
                    if (!OracleSchema.GetViews2DataTable(ObjectOwner, ObjectName, ReadTable, dataSetObjects.DataTableViews))
                    {
                        ErrorMessage = OracleSchema.ErrorMessage;
                        return false;
                    }
                    break;
            }
            return true;
        }

        public void SetIndex(string index_name)
        {
            // Scans row handles 0 to RowCount-1 and compares the INDEX_NAME cell as text. The
            // first match wins.
            for (int rowHandle = 0; rowHandle < gridViewIndex.RowCount; rowHandle++)
            {
                if (gridViewIndex.GetRowCellValue(rowHandle, "INDEX_NAME").ToString() == index_name)
                {
                    // Changing the focus fires gridViewIndex_FocusedRowChanged, which loads that
                    // index's columns.
                    gridViewIndex.FocusedRowHandle = rowHandle;
                    return;
                }
            }
        }

        private void gridViewIndex_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GetIndexColumn();
        }

        private void gridViewIndex_RowCountChanged(object sender, EventArgs e)
        {
            GetIndexColumn();
        }

        private void GetIndexColumn()
        {
            // Shared by the focus-change and row-count-change handlers, so the detail grid follows
            // both a new selection and a reloaded list.
            DataRow indexRow = gridViewIndex.GetFocusedDataRow();
            if (indexRow == null)
            {
                // With no focused index, for example after the list is cleared, the detail rows
                // are emptied so they cannot show another index's columns.
                dataSetObjects.DataTableIndexColumns.Rows.Clear();
                return;
            }
            // The owner comes from the index row itself, not from ObjectOwner, because an index's
            // owner can differ from its table's owner.
            if (!OracleSchema.GetIndexColumn2DataTable(Connection, indexRow["OWNER"].ToString(), indexRow["INDEX_NAME"].ToString(), dataSetObjects.DataTableIndexColumns))
                ErrorMessage = OracleSchema.ErrorMessage;
            gridViewIndexColumn.BestFitColumns();
        }

        private void gridViewConstraints_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow constraintRow = gridViewConstraints.GetFocusedDataRow();
            // With no focused constraint this returns without clearing DataTableConsColumns.
            // LoadData clears that table before each reload.
            if (constraintRow == null)
                return;
            if (!OracleSchema.GetConsColumns2DataTable(Connection, constraintRow["OWNER"].ToString(), constraintRow["TABLE_NAME"].ToString(), constraintRow["CONSTRAINT_NAME"].ToString(), dataSetObjects.DataTableConsColumns))
                ErrorMessage = OracleSchema.ErrorMessage;
        }

        private void gridViewColumn_GotFocus(object sender, EventArgs e)
        {
            if (ColumnGotFocus != null)
                ColumnGotFocus(sender, e);
        }

        private void gridViewColumn_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (ColumnFocusedRowChanged != null)
                ColumnFocusedRowChanged(sender, e);
        }

        private void gridViewColumn_DoubleClick(object sender, EventArgs e)
        {
            if (ColumnDoubleClick != null)
                ColumnDoubleClick(sender, e);
        }

        /// <summary>
        /// Shared by all five mode items. An item that the user unchecks is checked again, so
        /// exactly one mode always stays selected. A newly checked item switches the panel and then
        /// reloads the data for that mode.
        /// </summary>
        private void OnModeCheckedChanged(BarCheckItem item, ObjectBrowserShowMode mode)
        {
            // Ignores the CheckedChanged events raised while SetShowMode unchecks the other items.
            if (Showing)
                return;
            if (!item.Checked)
            {
                item.Checked = true;
                return;
            }
            SetShowMode(mode);
            // The result of LoadData is not used here; a failure is only visible through
            // ErrorMessage.
            LoadData();
        }

        private void barCheckItemColumn_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            OnModeCheckedChanged(barCheckItemColumn, ObjectBrowserShowMode.Column);
        }

        private void barCheckItemIndex_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            OnModeCheckedChanged(barCheckItemIndex, ObjectBrowserShowMode.Index);
        }

        private void barCheckItemConstraints_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            OnModeCheckedChanged(barCheckItemConstraints, ObjectBrowserShowMode.Constraints);
        }

        private void barCheckItemPartitions_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            OnModeCheckedChanged(barCheckItemPartitions, ObjectBrowserShowMode.Partition);
        }

        private void barCheckItemView_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            OnModeCheckedChanged(barCheckItemView, ObjectBrowserShowMode.View);
        }
    }
}
