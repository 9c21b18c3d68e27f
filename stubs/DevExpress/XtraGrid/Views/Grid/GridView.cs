// Stand-in for DevExpress XtraGrid: GridView, a table view of rows and columns shown and edited in a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A table view. Its rows are the view's list in the list's order; the DataGridView it shows
    /// them in is bound to the same list, so a row handle is also the control's row index.
    /// </summary>
    public partial class GridView : ColumnView
    {
        private static readonly object EventCustomDrawCell = new object();
        private static readonly object EventCustomDrawRowIndicator = new object();
        private static readonly object EventCustomRowCellEdit = new object();
        private static readonly object EventCustomRowCellEditForEditing = new object();
        private static readonly object EventRowCellStyle = new object();
        private static readonly object EventRowStyle = new object();
        private static readonly object EventShowGridMenu = new object();

        private readonly GridViewHost host;
        private readonly GridViewControl grid;
        private readonly ObjectPainter indicatorPainter = new ObjectPainter();
        private ImageCollection indicatorImages;
        private bool syncing, rebuilding;
        private int indicatorWidth = -1, updateCount;
        private GroupFooterShowMode groupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
        private CustomizationForm customizationForm;
        private BaseEdit activeEditor;
        private int activeEditorRow;
        private GridColumn activeEditorColumn;

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
            OptionsSelection = new GridOptionsSelection();
            OptionsPrint = new GridOptionsPrint();
            OptionsFilter = new GridOptionsFilter();
            OptionsDetail = new GridOptionsDetail();
            OptionsNavigation = new GridOptionsNavigation();
            Appearance = new GridViewAppearances();
            FormatConditions = new StyleFormatConditionCollection();
            GroupSummary = new GridGroupSummaryItemCollection();
            GroupSummary.Changed += delegate { UpdateFooter(); };
            GroupPanelText = "Drag a column header here to group by that column";
            NewItemRowText = "";
            PreviewFieldName = "";
            BestFitMaxRowCount = -1;
            FocusRectStyle = DrawFocusRectStyle.CellFocus;
            EventHandler changed = delegate { ApplyOptions(); };
            OptionsView.Changed += changed;
            OptionsBehavior.Changed += changed;
            OptionsCustomization.Changed += changed;
            OptionsSelection.Changed += changed;

            grid = new GridViewControl(this);
            host = new GridViewHost(this, grid);
            AttachGridEvents();
            ApplyOptions();
        }

        #region Options and appearance

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public StyleFormatConditionCollection FormatConditions { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }

        /// <summary>The images of the column headers (ImageCollection or ImageList).</summary>
        public object Images { get; set; }
        public string GroupPanelText { get; set; }
        public string NewItemRowText { get; set; }
        public string PreviewFieldName { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>How many rows BestFitColumns measures; -1 for all.</summary>
        public int BestFitMaxRowCount { get; set; }

        public GroupFooterShowMode GroupFooterShowMode
        {
            get { return groupFooterShowMode; }
            set { groupFooterShowMode = value; UpdateFooter(); }
        }

        /// <summary>The width of the row indicator; -1 for the default.</summary>
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { indicatorWidth = value; ApplyOptions(); }
        }

        /// <summary>The images the row indicator draws from.</summary>
        internal ImageCollection IndicatorImages
        {
            get { return indicatorImages ?? (indicatorImages = ObjectPainter.CreateIndicatorImages()); }
        }

        /// <summary>Applies the options to the control.</summary>
        private void ApplyOptions()
        {
            if (grid == null) return;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.RowHeadersWidth = indicatorWidth > 0 ? Math.Max(4, indicatorWidth) : 26;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            grid.DefaultCellStyle.WrapMode = OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;
            grid.CellBorderStyle = OptionsView.ShowVertLines && OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.Single
                : OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal
                : OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            bool cellSelect = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect;
            DataGridViewSelectionMode mode = cellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (grid.SelectionMode != mode) grid.SelectionMode = mode;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                GridColumn c = (GridColumn)dc.Tag;
                dc.ReadOnly = !CanEdit(c);
                dc.AutoSizeMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
            }
            UpdatePreviewRows(0, grid.Rows.Count);
            host.UpdatePanels();
        }

        private bool CanEdit(GridColumn c)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        }

        #endregion

        #region Control

        /// <summary>The control that shows the view (its table, group panel, footer and details).</summary>
        internal Control HostControl { get { return host; } }

        internal GridViewControl Grid { get { return grid; } }

        public override void Focus()
        {
            if (grid.CanFocus) grid.Focus();
            if (GridControl != null) GridControl.SetFocusedView(this);
        }

        public override void RefreshData()
        {
            object focused = GetFocusedRow();
            int top = TopRowIndex;
            RebindGrid();
            int h = IndexOfRow(focused);
            if (h >= 0) SetFocusedCell(h, FocusedColumn, false);
            TopRowIndex = top;
        }

        /// <summary>Binds the control again to the view's list.</summary>
        private void RebindGrid()
        {
            syncing = true;
            try
            {
                grid.DataSource = null;
                RebuildColumns();
                grid.DataSource = BindingList;
            }
            finally
            {
                syncing = false;
            }
            UpdateFocusedCellInControl();
            host.UpdatePanels();
        }

        internal override void OnDataSourceBound()
        {
            CloseDetails();
            if (IsDataUpdating) return;
            RebindGrid();
        }

        public override void BeginDataUpdate()
        {
            base.BeginDataUpdate();
            syncing = true;
            grid.DataSource = null;
            syncing = false;
        }

        internal override void OnSortChanged()
        {
            UpdateSortGlyphs();
            grid.Invalidate();
            UpdateFooter();
        }

        /// <summary>Creates the control's columns from the visible columns.</summary>
        private void RebuildColumns()
        {
            if (rebuilding) return;
            rebuilding = true;
            try
            {
                grid.Columns.Clear();
                List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
                foreach (GridColumn c in GetVisibleOrder())
                {
                    if (!OptionsView.ShowGroupedColumns && c.GroupIndex >= 0) continue;
                    DataGridViewColumn dc = c.ColumnType == typeof(bool) && c.ColumnEdit == null ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn { CellTemplate = new GridViewTextCell() };
                    dc.Tag = c;
                    dc.Name = c.FieldName;
                    dc.DataPropertyName = GetProperty(c.FieldName) != null ? c.FieldName : "";
                    dc.HeaderText = c.GetCaption();
                    dc.ToolTipText = c.ToolTip;
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = !CanEdit(c);
                    dc.Frozen = c.Fixed == FixedStyle.Left;
                    dc.AutoSizeMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
                    dc.DefaultCellStyle.NullValue = "";
                    cols.Add(dc);
                }
                grid.Columns.AddRange(cols.ToArray());
            }
            finally
            {
                rebuilding = false;
            }
            UpdateSortGlyphs();
        }

        private void UpdateSortGlyphs()
        {
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                GridColumn c = (GridColumn)dc.Tag;
                dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
        }

        internal DataGridViewColumn GridColumnOf(GridColumn column)
        {
            if (column == null) return null;
            foreach (DataGridViewColumn dc in grid.Columns) if (dc.Tag == column) return dc;
            return null;
        }

        internal override void OnColumnsLayoutChanged()
        {
            if (updateCount > 0 || rebuilding) return;
            syncing = true;
            try
            {
                RebuildColumns();
            }
            finally
            {
                syncing = false;
            }
            UpdateFocusedCellInControl();
            host.UpdatePanels();
        }

        internal override void OnColumnChanged(GridColumn column)
        {
            DataGridViewColumn dc = GridColumnOf(column);
            if (dc == null) { grid.Invalidate(); return; }
            dc.HeaderText = column.GetCaption();
            dc.ToolTipText = column.ToolTip;
            dc.ReadOnly = !CanEdit(column);
            grid.InvalidateColumn(dc.Index);
        }

        internal override void OnColumnWidthChanged(GridColumn column)
        {
            DataGridViewColumn dc = GridColumnOf(column);
            if (dc != null && !syncing && dc.Width != column.Width)
            {
                syncing = true;
                dc.Width = Math.Max(dc.MinimumWidth, column.Width);
                syncing = false;
            }
        }

        /// <summary>Runs a change of the control that must not move the view's focus, then shows the focus again.</summary>
        internal void WhileSyncing(Action change)
        {
            bool was = syncing;
            syncing = true;
            try
            {
                change();
            }
            finally
            {
                syncing = was;
            }
            UpdateFocusedCellInControl();
        }

        internal override void UpdateFocusedCellInControl()
        {
            if (syncing) return;
            int row = FocusedRowHandle;
            DataGridViewColumn dc = GridColumnOf(FocusedColumn);
            if (dc == null && grid.Columns.Count > 0)
            {
                dc = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            }
            if (row < 0 || row >= grid.Rows.Count || dc == null) return;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == row && grid.CurrentCell.ColumnIndex == dc.Index) return;
            CloseActiveEditor(true);
            syncing = true;
            try
            {
                grid.CurrentCell = grid[dc.Index, row];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>The index of the first visible row.</summary>
        public int TopRowIndex
        {
            get { return grid.Rows.Count == 0 ? 0 : Math.Max(0, grid.FirstDisplayedScrollingRowIndex); }
            set
            {
                if (value < 0 || value >= grid.Rows.Count) return;
                try { grid.FirstDisplayedScrollingRowIndex = value; }
                catch (InvalidOperationException) { }
            }
        }

        /// <summary>True when the focused row is the last row shown.</summary>
        public bool IsLastVisibleRow { get { return RowCount > 0 && FocusedRowHandle == RowCount - 1; } }

        /// <summary>Freezes redrawing of the view until EndUpdate.</summary>
        public void BeginUpdate()
        {
            updateCount++;
            grid.SuspendLayout();
        }

        public void EndUpdate()
        {
            if (updateCount == 0) return;
            grid.ResumeLayout();
            if (--updateCount == 0) OnColumnsLayoutChanged();
        }

        public void LayoutChanged()
        {
            OnColumnsLayoutChanged();
        }

        public void InvalidateRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.InvalidateRow(rowHandle);
        }

        internal override void OnRowErrorChanged()
        {
            grid.Invalidate();
        }

        #endregion

        #region Best fit

        /// <summary>Sizes every visible column to fit its caption and cell texts.</summary>
        public void BestFitColumns()
        {
            foreach (GridColumn c in GetVisibleOrder()) BestFitColumn(c);
        }

        internal override void BestFitColumn(GridColumn column)
        {
            Font font = grid.Font;
            int w = TextRenderer.MeasureText(column.GetCaption(), font).Width + 24;
            int n = BestFitMaxRowCount > 0 ? Math.Min(BestFitMaxRowCount, RowCount) : RowCount;
            for (int i = 0; i < n; i++)
            {
                string text = GetRowCellDisplayText(i, column);
                if (text.Length == 0) continue;
                w = Math.Max(w, TextRenderer.MeasureText(text, font).Width + 10);
            }
            DataGridViewColumn dc = GridColumnOf(column);
            if (dc != null && OptionsView.ColumnAutoWidth) return;
            column.Width = w;
        }

        #endregion

        #region Selection

        /// <summary>The handles of the selected rows, in ascending order (the focused row when only one row can be selected).</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
            SortedSet<int> rows = new SortedSet<int>();
            if (grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                foreach (DataGridViewRow r in grid.SelectedRows) rows.Add(r.Index);
            else
                foreach (DataGridViewCell c in grid.SelectedCells) rows.Add(c.RowIndex);
            rows.RemoveWhere(r => !IsValidRowHandle(r));
            int[] result = new int[rows.Count];
            rows.CopyTo(result);
            return result;
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        /// <summary>The selected cells, row by row in display order.</summary>
        public GridCell[] GetSelectedCells()
        {
            List<GridCell> cells = new List<GridCell>();
            foreach (int row in GetSelectedRows())
                foreach (GridColumn c in GetSelectedCells(row)) cells.Add(new GridCell(row, c));
            return cells.ToArray();
        }

        /// <summary>The selected columns of a row, in display order.</summary>
        public GridColumn[] GetSelectedCells(int rowHandle)
        {
            List<GridColumn> cols = new List<GridColumn>();
            foreach (GridColumn c in GetVisibleOrder())
                if (IsCellSelected(rowHandle, c)) cols.Add(c);
            return cols.ToArray();
        }

        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return false;
            if (!OptionsSelection.MultiSelect) return rowHandle == FocusedRowHandle && (grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect || column == FocusedColumn);
            if (rowHandle >= grid.Rows.Count) return false;
            if (grid.Rows[rowHandle].Selected) return true;
            DataGridViewColumn dc = GridColumnOf(column);
            return dc != null && grid[dc.Index, rowHandle].Selected;
        }

        public bool IsRowSelected(int rowHandle)
        {
            return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0;
        }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            DataGridViewColumn dc = GridColumnOf(column);
            if (dc == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return;
            if (grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect) grid.Rows[rowHandle].Selected = true;
            else grid[dc.Index, rowHandle].Selected = true;
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= grid.Rows.Count) return;
            if (grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect) grid.Rows[rowHandle].Selected = true;
            else foreach (DataGridViewCell c in grid.Rows[rowHandle].Cells) c.Selected = true;
        }

        public void UnselectRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= grid.Rows.Count) return;
            grid.Rows[rowHandle].Selected = false;
            foreach (DataGridViewCell c in grid.Rows[rowHandle].Cells) c.Selected = false;
        }

        public void SelectAll()
        {
            if (OptionsSelection.MultiSelect) grid.SelectAll();
        }

        public void ClearSelection()
        {
            grid.ClearSelection();
        }

        #endregion

        #region Editing

        /// <summary>The value in the open editor, or the focused cell's value; setting it changes the open editor's value.</summary>
        public object EditingValue
        {
            get
            {
                if (activeEditor != null) return activeEditor.EditValue;
                if (grid.IsCurrentCellInEditMode && grid.EditingControl != null) return grid.EditingControl.Text;
                return FocusedValue;
            }
            set
            {
                if (activeEditor != null)
                {
                    activeEditor.EditValue = value;
                    activeEditor.IsModified = true;
                }
                else if (grid.IsCurrentCellInEditMode && grid.EditingControl != null)
                {
                    grid.EditingControl.Text = Convert.ToString(value);
                    grid.NotifyCurrentCellDirty(true);
                }
            }
        }

        /// <summary>True while a cell editor is open.</summary>
        public bool IsEditing { get { return activeEditor != null || grid.IsCurrentCellInEditMode; } }

        public void ShowEditor()
        {
            grid.BeginEdit(true);
        }

        public void CloseEditor()
        {
            PostEditor();
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        public void HideEditor()
        {
            CloseActiveEditor(false);
            if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
        }

        /// <summary>Writes the open editor's value into its cell.</summary>
        public bool PostEditor()
        {
            CloseActiveEditor(true);
            if (grid.IsCurrentCellInEditMode) return grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            return true;
        }

        /// <summary>Ends the edit of the focused row: its changes go into the data source.</summary>
        public bool UpdateCurrentRow()
        {
            CloseActiveEditor(true);
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();
            DataRowView drv = GetFocusedRow() as DataRowView;
            try
            {
                if (drv != null && (drv.IsEdit || drv.IsNew))
                {
                    if (!ValidateRowCore(FocusedRowHandle)) return false;
                    drv.EndEdit();
                }
                else
                {
                    IEditableObject eo = GetFocusedRow() as IEditableObject;
                    if (eo != null) eo.EndEdit();
                }
            }
            catch (Exception ex)
            {
                if (!(ex is ConstraintException || ex is NoNullAllowedException || ex is ArgumentException)) throw;
                MessageBox.Show(grid.FindForm(), ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            CheckRowCount();
            return true;
        }

        /// <summary>Raises ValidateRow for a row; false (after telling the user) when the handler refuses it.</summary>
        private bool ValidateRowCore(int rowHandle)
        {
            if (!HasHandlers(EventValidateRow)) return true;
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            Raise(EventValidateRow, e);
            if (e.Valid) return true;
            DataRow row = GetDataRow(rowHandle);
            if (row != null) row.RowError = e.ErrorText;
            MessageBox.Show(grid.FindForm(), e.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>Adds a new row at the end of the list and focuses it.</summary>
        public void AddNewRow()
        {
            CloseEditor();
            IBindingList bl = List as IBindingList;
            if (bl == null || !bl.AllowNew) return;
            bl.AddNew();
            CheckRowCount();
            RefreshData();
            FocusedRowHandle = RowCount - 1;
        }

        /// <summary>Deletes the selected rows from the data source.</summary>
        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            List<object> items = new List<object>();
            foreach (int r in rows) items.Add(GetRow(r));
            CloseActiveEditor(false);
            if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
            foreach (object item in items) DeleteItem(item);
            CheckRowCount();
            grid.Invalidate();
        }

        /// <summary>Deletes a row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (item == null) return;
            DeleteItem(item);
            CheckRowCount();
        }

        private void DeleteItem(object item)
        {
            DataRowView drv = item as DataRowView;
            if (drv != null)
            {
                if (drv.IsNew) drv.CancelEdit();
                else if (drv.Row.RowState != DataRowState.Deleted && drv.Row.RowState != DataRowState.Detached) drv.Row.Delete();
                return;
            }
            IList l = List;
            if (l != null && !l.IsReadOnly && !l.IsFixedSize) l.Remove(item);
        }

        /// <summary>Cancels the changes of the focused row.</summary>
        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            DataRowView drv = GetFocusedRow() as DataRowView;
            if (drv != null && (drv.IsEdit || drv.IsNew)) drv.CancelEdit();
            CheckRowCount();
            grid.Invalidate();
        }

        /// <summary>The editor of a cell: ColumnEdit, unless a CustomRowCellEdit handler gives another.</summary>
        internal override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            RepositoryItem item = column.ColumnEdit;
            if (HasHandlers(EventCustomRowCellEdit))
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
                Raise(EventCustomRowCellEdit, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        /// <summary>
        /// Opens a repository item's editor over a cell instead of the control's text box: Enter
        /// or leaving it writes its value into the cell, Escape drops it.
        /// </summary>
        private void OpenRepositoryEditor(int row, GridColumn column, RepositoryItem item)
        {
            DataGridViewColumn dc = GridColumnOf(column);
            if (dc == null) return;
            BaseEdit editor = item.CreateEditor();
            activeEditor = editor;
            activeEditorRow = row;
            activeEditorColumn = column;
            editor.EditValue = GetRowCellValue(row, column);
            editor.IsModified = false;
            Rectangle r = grid.GetCellDisplayRectangle(dc.Index, row, false);
            editor.Bounds = r;
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            grid.Controls.Add(editor);
            editor.Focus();
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !(((BaseEdit)sender).Properties is RepositoryItemMemoEdit)) { CloseActiveEditor(true); grid.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { CloseActiveEditor(false); grid.Focus(); e.Handled = true; }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            if (sender == activeEditor) CloseActiveEditor(true);
        }

        private void CloseActiveEditor(bool post)
        {
            BaseEdit editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            editor.KeyDown -= OnEditorKeyDown;
            editor.Leave -= OnEditorLeave;
            if (post && CanEdit(activeEditorColumn) && editor.IsModified && !Equals(editor.EditValue, GetRowCellValue(activeEditorRow, activeEditorColumn)))
                SetRowCellValue(activeEditorRow, activeEditorColumn, editor.EditValue);
            grid.Controls.Remove(editor);
            editor.Dispose();
        }

        #endregion

        #region Grouping, customization and filter

        public void ClearGrouping()
        {
            foreach (GridColumn c in Columns) if (c.GroupIndex >= 0) c.GroupIndex = -1;
            OnColumnsLayoutChanged();
        }

        public void ExpandAllGroups()
        {
        }

        public void CollapseAllGroups()
        {
        }

        public void ClearSorting()
        {
            foreach (GridColumn c in Columns) if (c.SortOrder != ColumnSortOrder.None && c.GroupIndex < 0) c.SortOrder = ColumnSortOrder.None;
        }

        /// <summary>The column chooser, while it is open.</summary>
        public CustomizationForm CustomizationForm { get { return customizationForm != null && !customizationForm.IsDisposed ? customizationForm : null; } }

        /// <summary>Opens the column chooser: a list of the columns to show or hide.</summary>
        public void ShowCustomization()
        {
            if (CustomizationForm == null)
            {
                customizationForm = new CustomizationForm(this);
                customizationForm.Show(grid.FindForm());
            }
            customizationForm.Activate();
        }

        public void HideCustomization()
        {
            if (CustomizationForm != null) customizationForm.Close();
        }

        /// <summary>Asks for a row filter expression for column (for the whole view when column is null).</summary>
        public void ShowFilterEditor(GridColumn column)
        {
            GridColumn target = column ?? FocusedColumn;
            if (target == null) return;
            string text = target.FilterInfo.FilterString;
            if (!FilterEditorForm.Edit(grid.FindForm(), target.GetCaption(), ref text)) return;
            try
            {
                target.FilterInfo = new ColumnFilterInfo(text);
            }
            catch (Exception ex)
            {
                if (!(ex is EvaluateException || ex is SyntaxErrorException)) throw;
                target.FilterInfo = ColumnFilterInfo.Empty;
                MessageBox.Show(grid.FindForm(), ex.Message, "Filter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Export

        /// <summary>A link that exports the view's rows through provider.</summary>
        public BaseExportLink CreateExportLink(IExportProvider provider)
        {
            return new GridViewExportLink(this, provider);
        }

        /// <summary>The captions of the visible columns and the rows' cell texts (display texts or values' texts).</summary>
        internal void GetTable(bool displayText, out string[] captions, out List<string[]> rows, out List<object[]> values)
        {
            List<GridColumn> cols = GetVisibleOrder();
            captions = new string[cols.Count];
            for (int i = 0; i < cols.Count; i++) captions[i] = cols[i].GetCaption();
            rows = new List<string[]>();
            values = new List<object[]>();
            for (int r = 0; r < RowCount; r++)
            {
                string[] t = new string[cols.Count];
                object[] v = new object[cols.Count];
                for (int c = 0; c < cols.Count; c++)
                {
                    v[c] = GetRowCellValue(r, cols[c]);
                    t[c] = displayText ? GetRowCellDisplayText(r, cols[c]) : (v[c] == null || v[c] is DBNull ? "" : Convert.ToString(v[c]));
                }
                rows.Add(t);
                values.Add(v);
            }
        }

        #endregion

        #region Events

        public event RowCellCustomDrawEventHandler CustomDrawCell { add { Events.AddHandler(EventCustomDrawCell, value); } remove { Events.RemoveHandler(EventCustomDrawCell, value); } }
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator { add { Events.AddHandler(EventCustomDrawRowIndicator, value); } remove { Events.RemoveHandler(EventCustomDrawRowIndicator, value); } }
        public event CustomRowCellEditEventHandler CustomRowCellEdit { add { Events.AddHandler(EventCustomRowCellEdit, value); } remove { Events.RemoveHandler(EventCustomRowCellEdit, value); } }
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing { add { Events.AddHandler(EventCustomRowCellEditForEditing, value); } remove { Events.RemoveHandler(EventCustomRowCellEditForEditing, value); } }
        public event RowCellStyleEventHandler RowCellStyle { add { Events.AddHandler(EventRowCellStyle, value); } remove { Events.RemoveHandler(EventRowCellStyle, value); } }
        public event RowStyleEventHandler RowStyle { add { Events.AddHandler(EventRowStyle, value); } remove { Events.RemoveHandler(EventRowStyle, value); } }
        public event GridMenuEventHandler ShowGridMenu { add { Events.AddHandler(EventShowGridMenu, value); } remove { Events.RemoveHandler(EventShowGridMenu, value); } }

        #endregion

        protected override void OnGridControlChanged()
        {
            base.OnGridControlChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                HideCustomization();
                host.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
