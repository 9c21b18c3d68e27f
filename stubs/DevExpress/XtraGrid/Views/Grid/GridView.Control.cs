// Stand-in for DevExpress XtraGrid: the GridView's DataGridView, its panels and the handling of its events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The DataGridView a GridView shows its rows in.</summary>
    internal class GridViewControl : DataGridView
    {
        public GridViewControl(GridView view)
        {
            View = view;
            DoubleBuffered = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;
            Dock = DockStyle.Fill;
            ShowCellToolTips = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            RowTemplate.Height = 20;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 22;
            EnableHeadersVisualStyles = false;
        }

        public GridView View { get; private set; }

        /// <summary>
        /// Tab in a repository item's editor writes its value and moves on to the next cell, as
        /// Tab does in the control's own text box.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & ~Keys.Shift) == Keys.Tab && !IsCurrentCellInEditMode && View.IsEditing)
            {
                View.PostEditor();
                Focus();
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>The view sets the selection a click leaves, in place of the control's own.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            DataGridViewCell[] before = new DataGridViewCell[SelectedCells.Count];
            SelectedCells.CopyTo(before, 0);
            base.OnMouseDown(e);
            View.SelectOnMouseDown(e, before);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            View.SelectOnMouseUp(e);
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            View.SelectOnMouseMove(e);
            base.OnMouseMove(e);
        }

        /// <summary>The control binds its rows again when its handle is made; the view's focus stays as it is.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            View.WhileSyncing(delegate { base.OnHandleCreated(e); });
        }
    }

    /// <summary>A text cell: closing its editor writes the value only where it differs from the cell's, so an unchanged row stays unchanged.</summary>
    internal class GridViewTextCell : DataGridViewTextBoxCell
    {
        protected override bool SetValue(int rowIndex, object value)
        {
            return Equals(GetValue(rowIndex), value) || base.SetValue(rowIndex, value);
        }
    }

    /// <summary>The panel of a GridView: group panel on top, the table, the footer, and the expanded details below.</summary>
    internal class GridViewHost : Panel
    {
        private readonly GridView view;
        private readonly Label groupPanel, footer;
        private readonly Splitter splitter;
        private readonly TabControl details;

        public GridViewHost(GridView view, GridViewControl grid)
        {
            this.view = view;
            Dock = DockStyle.Fill;
            groupPanel = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ControlLightLight, BackColor = SystemColors.ControlDark };
            footer = new Label { Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.Control, Visible = false, AutoEllipsis = true };
            splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
            details = new TabControl { Dock = DockStyle.Bottom, Height = 160, Visible = false };
            Controls.Add(grid);
            Controls.Add(groupPanel);
            Controls.Add(footer);
            Controls.Add(splitter);
            Controls.Add(details);
            groupPanel.MouseUp += delegate(object s, MouseEventArgs e) { view.OnPanelMouseUp(groupPanel, e); };
            footer.MouseUp += delegate(object s, MouseEventArgs e) { view.OnPanelMouseUp(footer, e); };
        }

        public Label GroupPanel { get { return groupPanel; } }
        public Label Footer { get { return footer; } }
        public TabControl Details { get { return details; } }

        /// <summary>Shows the group panel and footer as the options ask, with their texts, and the appearances of the panels, headers and lines.</summary>
        public void UpdatePanels()
        {
            groupPanel.Visible = view.OptionsView.ShowGroupPanel;
            List<string> groups = new List<string>();
            foreach (GridColumn c in view.SortedColumns) if (c.GroupIndex >= 0) groups.Add(c.GetCaption());
            groupPanel.Text = groups.Count > 0 ? string.Join(" > ", groups.ToArray()) : view.GroupPanelText;
            if (view.Appearance.GroupPanel.Options.UseBackColor) groupPanel.BackColor = view.Appearance.GroupPanel.BackColor;
            AppearanceObject h = view.Appearance.HeaderPanel;
            DataGridViewCellStyle hs = view.Grid.ColumnHeadersDefaultCellStyle;
            if (h.Options.UseBackColor && !h.BackColor.IsEmpty) hs.BackColor = h.BackColor;
            if (h.Options.UseForeColor && !h.ForeColor.IsEmpty) hs.ForeColor = h.ForeColor;
            if (h.Options.UseFont) hs.Font = h.Font;
            // The control has one colour for all its lines: the vertical lines' over the horizontal ones'.
            foreach (AppearanceObject line in new[] { view.Appearance.HorzLine, view.Appearance.VertLine })
                if (line.Options.UseBackColor && !line.BackColor.IsEmpty) view.Grid.GridColor = line.BackColor;
            string summary = view.GetFooterText();
            footer.Visible = view.OptionsView.ShowFooter || (summary.Length > 0 && view.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways);
            footer.Text = summary;
        }

        public void AddDetail(GridView detail, string caption)
        {
            TabPage page = new TabPage(caption);
            page.Tag = detail;
            page.Controls.Add(detail.HostControl);
            details.TabPages.Add(page);
            details.SelectedTab = page;
            details.Visible = splitter.Visible = true;
        }

        public void RemoveDetail(GridView detail)
        {
            foreach (TabPage p in details.TabPages)
            {
                if (p.Tag != detail) continue;
                p.Controls.Clear();
                details.TabPages.Remove(p);
                p.Dispose();
                break;
            }
            details.Visible = splitter.Visible = details.TabPages.Count > 0;
        }
    }

    public partial class GridView
    {
        private const int ExpandBoxWidth = 14;
        private readonly HashSet<Control> watchedEditingControls = new HashSet<Control>();
        private int anchorRow = -1, anchorColumn = -1, dragRow = -1;
        private Rectangle pressedRect = Rectangle.Empty;

        private void AttachGridEvents()
        {
            grid.CurrentCellChanged += OnGridCurrentCellChanged;
            grid.CellFormatting += OnGridCellFormatting;
            grid.CellPainting += OnGridCellPainting;
            grid.CellBeginEdit += OnGridCellBeginEdit;
            grid.CellValueChanged += OnGridCellValueChanged;
            grid.EditingControlShowing += OnGridEditingControlShowing;
            grid.RowValidating += OnGridRowValidating;
            grid.DataError += OnGridDataError;
            grid.ColumnHeaderMouseClick += OnGridColumnHeaderMouseClick;
            grid.ColumnWidthChanged += OnGridColumnWidthChanged;
            grid.ColumnDisplayIndexChanged += OnGridColumnDisplayIndexChanged;
            grid.CellMouseClick += OnGridCellMouseClick;
            grid.MouseClick += OnGridIndicatorMouseClick;
            grid.SelectionChanged += delegate { grid.Invalidate(); };
            grid.Scroll += delegate { CloseActiveEditor(true); };
            grid.MouseDown += delegate(object s, MouseEventArgs e) { OnGridMouse(EventMouseDown, e); };
            grid.MouseMove += delegate(object s, MouseEventArgs e) { OnGridMouse(EventMouseMove, e); };
            grid.MouseUp += OnGridMouseUp;
            grid.MouseLeave += delegate { if (GridControl != null) GridControl.RaiseMouseLeave(); };
            grid.DoubleClick += delegate(object s, EventArgs e) { Raise(EventDoubleClick, e); if (GridControl != null) GridControl.RaiseDoubleClick(e); };
            grid.Click += delegate(object s, EventArgs e) { Raise(EventClick, e); };
            grid.KeyDown += OnGridKeyDown;
            grid.KeyUp += delegate(object s, KeyEventArgs e) { Raise(EventKeyUp, e); if (GridControl != null) GridControl.RaiseKeyUp(e); };
            grid.KeyPress += delegate(object s, KeyPressEventArgs e) { Raise(EventKeyPress, e); if (GridControl != null) GridControl.RaiseKeyPress(e); };
            grid.Enter += delegate { if (GridControl != null) GridControl.SetFocusedView(this); Raise(EventGotFocus, EventArgs.Empty); };
            grid.Leave += OnGridLeave;
            grid.RowsAdded += delegate(object s, DataGridViewRowsAddedEventArgs e) { UpdatePreviewRows(e.RowIndex, e.RowCount); };
            grid.RowPostPaint += OnGridRowPostPaint;
        }

        /// <summary>
        /// Mono's DataView reports a row added through AddNew a second time when the row is
        /// committed, and the control then shows a blank row more than the list has: it is bound
        /// again once the event is over.
        /// </summary>
        internal override void OnListItemAdded()
        {
            if (!grid.IsHandleCreated) return;
            grid.BeginInvoke((MethodInvoker)delegate { if (!syncing && !rebuilding && grid.Rows.Count > RowCount) RefreshData(); });
        }

        private bool PreviewShown
        {
            get { return OptionsView.ShowPreview && !string.IsNullOrEmpty(PreviewFieldName); }
        }

        /// <summary>The font of the preview text: the Preview appearance's, else the grid's.</summary>
        private Font PreviewFont
        {
            get { return Appearance.Preview.Options.UseFont ? Appearance.Preview.Font : grid.Font; }
        }

        /// <summary>The text of a row's preview: its PreviewFieldName value.</summary>
        private string GetPreviewText(int rowHandle)
        {
            return rowHandle < RowCount ? Convert.ToString(GetRowCellValue(rowHandle, PreviewFieldName)) : string.Empty;
        }

        /// <summary>Gives the rows room below their cells for the preview text (one line, or all its lines with AutoCalcPreviewLineCount).</summary>
        internal void UpdatePreviewRows(int first, int count)
        {
            for (int i = first; i < first + count && i < grid.Rows.Count; i++)
            {
                int lines = 0;
                if (PreviewShown)
                    lines = OptionsView.AutoCalcPreviewLineCount ? Math.Max(1, GetPreviewText(i).Split('\n').Length) : 1;
                int height = lines == 0 ? 0 : lines * PreviewFont.Height + 4;
                DataGridViewRow row = grid.Rows[i];
                if (row.DividerHeight == height) continue;
                row.Height = row.Height - row.DividerHeight + height;
                row.DividerHeight = height;
            }
        }

        /// <summary>Draws the preview text in the room below a row's cells.</summary>
        private void OnGridRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewRow row = grid.Rows[e.RowIndex];
            if (!PreviewShown || row.DividerHeight == 0) return;
            int left = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            Rectangle b = e.RowBounds;
            Rectangle r = new Rectangle(b.X + left, b.Bottom - row.DividerHeight, b.Width - left, row.DividerHeight);
            using (Brush back = new SolidBrush(grid.DefaultCellStyle.BackColor)) e.Graphics.FillRectangle(back, r);
            AppearanceObject p = Appearance.Preview;
            Color fore = p.Options.UseForeColor && !p.ForeColor.IsEmpty ? p.ForeColor : SystemColors.HotTrack;
            TextRenderer.DrawText(e.Graphics, GetPreviewText(e.RowIndex), PreviewFont, r, fore, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.NoPrefix);
        }

        /// <summary>As the real grid, leaving the view posts its editor and adds a new row to the list.</summary>
        private void OnGridLeave(object sender, EventArgs e)
        {
            DataRowView drv = GetFocusedRow() as DataRowView;
            if (drv != null && drv.IsNew) UpdateCurrentRow();
            else PostEditor();
            Raise(EventLostFocus, EventArgs.Empty);
        }

        private void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || rebuilding) return;
            DataGridViewCell cc = grid.CurrentCell;
            int row = cc == null ? GridControl.InvalidRowHandle : cc.RowIndex;
            GridColumn col = cc == null ? FocusedColumn : (GridColumn)grid.Columns[cc.ColumnIndex].Tag;
            CloseActiveEditor(true);
            SetFocusedCell(row, col, true);
            InvalidateIndicator();
        }

        /// <summary>Redraws the row indicators (focus and expand marks).</summary>
        private void InvalidateIndicator()
        {
            if (grid.RowHeadersVisible) grid.Invalidate(new Rectangle(0, 0, grid.RowHeadersWidth, grid.Height));
        }

        /// <summary>Display text and appearance of a cell.</summary>
        private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            if (!(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                // The editor of a cell starts from its value: a null one is empty, not its display text.
                object v = GetRowCellValue(e.RowIndex, c);
                bool editing = grid.IsCurrentCellInEditMode && grid.CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex);
                e.Value = editing && (v == null || v is DBNull) ? "" : GetDisplayText(e.RowIndex, c, v);
                e.FormattingApplied = true;
            }
            AppearanceObject a = GetCellAppearance(e.RowIndex, c);
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont) e.CellStyle.Font = a.Font;
            // The focused row's colours, also over the selection's (the focused row is usually selected).
            AppearanceObject f = Appearance.FocusedRow;
            if (e.RowIndex == FocusedRowHandle && OptionsSelection.EnableAppearanceFocusedRow)
            {
                if (f.Options.UseBackColor && !f.BackColor.IsEmpty) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = f.BackColor;
                if (f.Options.UseForeColor && !f.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = f.ForeColor;
            }
            if (a.Options.UseTextOptions)
            {
                e.CellStyle.Alignment = a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            }
        }

        /// <summary>The appearance of a cell: row, even/odd row, column, format conditions, then the RowStyle and RowCellStyle handlers.</summary>
        internal AppearanceObject GetCellAppearance(int rowHandle, GridColumn column)
        {
            AppearanceObject a = new AppearanceObject();
            a.Assign(Appearance.Row);
            if (rowHandle % 2 == 1 && OptionsView.EnableAppearanceEvenRow) a = Appearance.EvenRow.Combine(a);
            if (rowHandle % 2 == 0 && OptionsView.EnableAppearanceOddRow) a = Appearance.OddRow.Combine(a);
            a = column.AppearanceCell.Combine(a);
            foreach (StyleFormatCondition f in FormatConditions)
            {
                if (!f.Enabled || (f.Column != column && !f.ApplyToRow)) continue;
                if (f.Column != null && f.Column.View == this && f.IsMet(GetRowCellValue(rowHandle, f.Column))) a = f.Appearance.Combine(a);
            }
            if (HasHandlers(EventRowStyle)) Raise(EventRowStyle, new RowStyleEventArgs(rowHandle, a));
            if (HasHandlers(EventRowCellStyle)) Raise(EventRowCellStyle, new RowCellStyleEventArgs(rowHandle, column, a));
            return a;
        }

        private void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0)
            {
                PaintIndicator(e);
                return;
            }
            if (!HasHandlers(EventCustomDrawCell) || e.RowIndex >= RowCount) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            AppearanceObject a = new AppearanceObject();
            a.BackColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            a.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            a.Font = e.CellStyle.Font;
            string text = Convert.ToString(e.FormattedValue);
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c), text, a, e.Graphics, e.CellBounds);
            Raise(EventCustomDrawCell, args);
            if (!args.Handled)
            {
                using (Brush b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentForeground);
                else
                {
                    Rectangle r = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y, e.CellBounds.Width - 4, e.CellBounds.Height);
                    TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                    if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight) f |= TextFormatFlags.Right;
                    TextRenderer.DrawText(e.Graphics, args.DisplayText, a.Font, r, a.ForeColor, f);
                }
                if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == e.RowIndex && grid.CurrentCell.ColumnIndex == e.ColumnIndex)
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.Focus);
            }
            e.Handled = true;
        }

        /// <summary>Draws a row indicator: the expand box of a master row, then the image and text the handlers leave.</summary>
        private void PaintIndicator(DataGridViewCellPaintingEventArgs e)
        {
            int h = e.RowIndex;
            Rectangle bounds = e.CellBounds;
            bool master = HasRelations(h);
            Rectangle box = Rectangle.Empty;
            if (master)
            {
                box = new Rectangle(bounds.X + 3, bounds.Y + (bounds.Height - 9) / 2, 9, 9);
                bounds = new Rectangle(bounds.X + ExpandBoxWidth, bounds.Y, Math.Max(0, bounds.Width - ExpandBoxWidth), bounds.Height);
            }
            int image = -1;
            DataRow row = GetDataRow(h);
            if (row != null && row.HasErrors) image = 3;
            else if (h == FocusedRowHandle)
            {
                DataRowView drv = GetRow(h) as DataRowView;
                image = IsEditing || (drv != null && drv.IsNew) ? 1 : 0;
            }
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs(e.Graphics, bounds, IndicatorImages, image, true);
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(h, e.Graphics, bounds, info, indicatorPainter);
            if (master) indicatorPainter.DrawObject(new IndicatorObjectInfoArgs(e.Graphics, e.CellBounds, null, -1, false));
            Raise(EventCustomDrawRowIndicator, args);
            if (!args.Handled) indicatorPainter.DrawObject(info);
            if (master)
            {
                e.Graphics.FillRectangle(Brushes.White, box);
                e.Graphics.DrawRectangle(Pens.Gray, box);
                e.Graphics.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.X + 6, box.Y + 4);
                if (!IsMasterRowExpanded(h)) e.Graphics.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Y + 6);
            }
            e.Handled = true;
        }

        private void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.Button == MouseButtons.Left) OpenReadOnlyButtonEditor(e.RowIndex, (GridColumn)grid.Columns[e.ColumnIndex].Tag);
        }

        /// <summary>A click on the expand box of a master row (the left of its indicator) opens or closes its details.</summary>
        private void OnGridIndicatorMouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo info = grid.HitTest(e.X, e.Y);
            if (info.Type != DataGridViewHitTestType.RowHeader || info.RowIndex < 0 || e.Button != MouseButtons.Left) return;
            if (e.X < ExpandBoxWidth && HasRelations(info.RowIndex))
            {
                if (IsMasterRowExpanded(info.RowIndex)) CollapseMasterRow(info.RowIndex);
                else ExpandMasterRow(info.RowIndex);
            }
        }

        /// <summary>
        /// The selection of a click, as the real grid makes it: a cell (a row on its indicator) is
        /// selected alone, Ctrl toggles it, Shift selects the range from the last click, and a right
        /// click inside the selection keeps it. A left press inside the selection keeps it for a drag
        /// and selects the cell alone on release. Dragging over the indicators extends the rows.
        /// </summary>
        internal void SelectOnMouseDown(MouseEventArgs e, DataGridViewCell[] before)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            bool indicator = hit.Type == DataGridViewHitTestType.RowHeader;
            int row = hit.RowIndex, col = indicator ? -1 : hit.ColumnIndex;
            dragRow = -1;
            pressedRect = Rectangle.Empty;
            if (!OptionsSelection.MultiSelect || (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)) return;
            if ((!indicator && hit.Type != DataGridViewHitTestType.Cell) || row < 0 || row >= RowCount || (indicator && e.X < ExpandBoxWidth && HasRelations(row))) return;
            bool selected = Array.Exists(before, c => c.RowIndex == row && (indicator || c.ColumnIndex == col));
            Keys keys = e.Button == MouseButtons.Left ? Control.ModifierKeys : Keys.None;
            if (indicator) FocusedRowHandle = row;
            if ((keys & Keys.Shift) == 0 || anchorRow < 0 || anchorRow >= RowCount)
            {
                anchorRow = row;
                anchorColumn = col;
            }
            grid.ClearSelection();
            bool keep = selected && (e.Button == MouseButtons.Right || keys == Keys.None);
            if ((keys & Keys.Control) != 0 || keep)
                foreach (DataGridViewCell c in before) SetCellSelected(c, true);
            if (keep && e.Button == MouseButtons.Left) pressedRect = new Rectangle(e.X - SystemInformation.DragSize.Width / 2, e.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
            if (keep) return;
            SelectRange(anchorRow, anchorColumn, row, col, (keys & (Keys.Control | Keys.Shift)) != Keys.Control || !selected);
            if (indicator && e.Button == MouseButtons.Left) dragRow = row;
        }

        /// <summary>The release of a press inside the selection, where no drag began, selects the pressed cell (or row) alone.</summary>
        internal void SelectOnMouseUp(MouseEventArgs e)
        {
            if (pressedRect.IsEmpty || e.Button != MouseButtons.Left) return;
            pressedRect = Rectangle.Empty;
            grid.ClearSelection();
            SelectRange(anchorRow, anchorColumn, anchorRow, anchorColumn, true);
        }

        internal void SelectOnMouseMove(MouseEventArgs e)
        {
            if (!pressedRect.Contains(e.Location)) pressedRect = Rectangle.Empty;
            int row = grid.HitTest(e.X, e.Y).RowIndex;
            if (dragRow < 0 || e.Button != MouseButtons.Left || row < 0 || row >= RowCount || row == dragRow) return;
            dragRow = row;
            FocusedRowHandle = row;
            grid.ClearSelection();
            SelectRange(anchorRow, -1, row, -1, true);
        }

        /// <summary>Selects (or unselects) the cells between two cells; a column of -1 stands for whole rows.</summary>
        private void SelectRange(int row1, int col1, int row2, int col2, bool value)
        {
            bool rows = col1 < 0 || col2 < 0;
            int d1 = rows ? 0 : grid.Columns[col1].DisplayIndex, d2 = rows ? grid.Columns.Count - 1 : grid.Columns[col2].DisplayIndex;
            for (int r = Math.Min(row1, row2); r <= Math.Max(row1, row2); r++)
                foreach (DataGridViewColumn dc in grid.Columns)
                    if (dc.DisplayIndex >= Math.Min(d1, d2) && dc.DisplayIndex <= Math.Max(d1, d2)) SetCellSelected(grid[dc.Index, r], value);
        }

        /// <summary>Selects a cell, or its row when whole rows are selected.</summary>
        private void SetCellSelected(DataGridViewCell cell, bool value)
        {
            if (grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect) cell.OwningRow.Selected = value;
            else cell.Selected = value;
        }

        /// <summary>A column made read-only through its options still opens a button editor, so that its buttons can be clicked.</summary>
        private void OpenReadOnlyButtonEditor(int row, GridColumn c)
        {
            if (activeEditor != null || !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || !c.OptionsColumn.ReadOnly) return;
            RepositoryItem item = GetRowCellRepositoryItem(row, c);
            if (item is RepositoryItemButtonEdit) OpenRepositoryEditor(row, c, item);
        }

        /// <summary>Asks ShowingEditor and the editing handlers; a repository item's editor replaces the text box.</summary>
        private void OnGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (syncing || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            CancelEventArgs ce = new CancelEventArgs();
            Raise(EventShowingEditor, ce);
            if (ce.Cancel) { e.Cancel = true; return; }
            int h = e.RowIndex;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            RepositoryItem item = GetRowCellRepositoryItem(h, c);
            CustomRowCellEditEventArgs args = new CustomRowCellEditEventArgs(h, c, item);
            Raise(EventCustomRowCellEditForEditing, args);
            item = args.RepositoryItem;
            if (item == null || item.GetType() == typeof(RepositoryItemTextEdit)) return;
            e.Cancel = true;
            if (item.ReadOnly) return;
            grid.BeginInvoke((MethodInvoker)delegate { if (activeEditor == null) OpenRepositoryEditor(h, c, item); });
        }

        private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || rebuilding || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            base.OnCellValueChanged(e.RowIndex, c, GetRowCellValue(e.RowIndex, c));
        }

        private void OnGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (!watchedEditingControls.Add(e.Control)) return;
            e.Control.TextChanged += delegate(object s, EventArgs a)
            {
                DataGridViewCell cc = grid.CurrentCell;
                if (cc == null || !grid.IsCurrentCellInEditMode) return;
                Raise(EventCellValueChanging, new CellValueChangedEventArgs(cc.RowIndex, (GridColumn)grid.Columns[cc.ColumnIndex].Tag, ((Control)s).Text));
            };
        }

        /// <summary>BeforeLeaveRow may keep the focus on the row; ValidateRow may refuse its changes.</summary>
        private void OnGridRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (syncing || rebuilding || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            RowAllowEventArgs allow = new RowAllowEventArgs(e.RowIndex, true);
            Raise(EventBeforeLeaveRow, allow);
            if (!allow.Allow) { e.Cancel = true; return; }
            DataRowView drv = GetRow(e.RowIndex) as DataRowView;
            if (drv == null || !(drv.IsEdit || drv.IsNew) || !HasHandlers(EventValidateRow)) return;
            ValidateRowEventArgs v = new ValidateRowEventArgs(e.RowIndex, drv);
            Raise(EventValidateRow, v);
            if (v.Valid) return;
            string text = (v.ErrorText ?? "") + "\r\n\r\nDo you want to correct the value?";
            if (MessageBox.Show(grid.FindForm(), text, "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) e.Cancel = true;
            else drv.CancelEdit();
        }

        private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = true;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.RowIndex < grid.Rows.Count)
                grid[e.ColumnIndex, e.RowIndex].ErrorText = e.Exception == null ? "" : e.Exception.Message;
        }

        /// <summary>A click on a header sorts by the column (Ctrl adds it to the sort), toggling the direction.</summary>
        private void OnGridColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || !OptionsCustomization.AllowSort) return;
            GridColumn c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            if (c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            PostEditor();
            ColumnSortOrder next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            if ((Control.ModifierKeys & Keys.Control) == 0)
                foreach (GridColumn o in Columns) if (o != c && o.GroupIndex < 0 && o.SortOrder != ColumnSortOrder.None) o.SortOrder = ColumnSortOrder.None;
            c.SortOrder = next;
        }

        private void OnGridColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || rebuilding) return;
            GridColumn c = (GridColumn)e.Column.Tag;
            syncing = true;
            try { c.Width = e.Column.Width; }
            finally { syncing = false; }
        }

        private void OnGridColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || rebuilding) return;
            foreach (DataGridViewColumn dc in grid.Columns) ((GridColumn)dc.Tag).RawVisibleIndex = dc.DisplayIndex;
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            Raise(EventKeyDown, e);
            if (!e.Handled && GridControl != null) GridControl.RaiseKeyDown(e);
        }

        /// <summary>Raises a mouse event of the view and its grid control, at a point of the grid control.</summary>
        private void OnGridMouse(object key, MouseEventArgs e)
        {
            MouseEventArgs ge = ToGridControl(e);
            Raise(key, ge);
            if (GridControl == null) return;
            if (key == EventMouseDown) GridControl.RaiseMouseDown(ge);
            else if (key == EventMouseMove) GridControl.RaiseMouseMove(ge);
            else if (key == EventMouseUp) GridControl.RaiseMouseUp(ge);
        }

        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            OnGridMouse(EventMouseUp, e);
            if (e.Button == MouseButtons.Right) ShowMenuAt(ToGridControl(e).Location);
        }

        /// <summary>A right click on the group panel or footer.</summary>
        internal void OnPanelMouseUp(Control panel, MouseEventArgs e)
        {
            Point p = GridControl == null ? e.Location : GridControl.PointToClient(panel.PointToScreen(e.Location));
            MouseEventArgs ge = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            Raise(EventMouseUp, ge);
            if (GridControl != null) GridControl.RaiseMouseUp(ge);
        }

        /// <summary>Raises ShowGridMenu for the element under point; a column header gets the column menu.</summary>
        private void ShowMenuAt(Point point)
        {
            GridHitInfo hit = CalcHitInfo(point);
            GridViewMenu menu = null;
            GridMenuType type = GridMenuType.User;
            if (hit.InColumn && OptionsMenu.EnableColumnMenu)
            {
                GridViewColumnMenu cm = new GridViewColumnMenu(this);
                cm.Init(hit.Column);
                menu = cm;
                type = GridMenuType.Column;
            }
            else if (hit.InRow) type = GridMenuType.Row;
            else if (hit.InFooter) type = GridMenuType.Summary;
            else if (hit.InGroupPanel) type = GridMenuType.Group;
            GridMenuEventArgs args = new GridMenuEventArgs(type, menu, point, hit);
            Raise(EventShowGridMenu, args);
            if (args.Allow && args.Menu != null) args.Menu.Show(point);
        }

        private MouseEventArgs ToGridControl(MouseEventArgs e)
        {
            if (GridControl == null) return e;
            Point p = GridControl.PointToClient(grid.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>The control showing the menus of this view, and its point for a point of the grid control.</summary>
        internal Control MenuOwner { get { return (Control)GridControl ?? grid; } }

        #region Hit test

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        /// <summary>What lies at point (a point of the grid control).</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo hit = new GridHitInfo();
            hit.View = this;
            hit.HitPoint = point;
            Point screen = GridControl != null ? GridControl.PointToScreen(point) : grid.PointToScreen(point);
            if (host.GroupPanel.Visible && host.GroupPanel.ClientRectangle.Contains(host.GroupPanel.PointToClient(screen)))
            {
                hit.HitTest = GridHitTest.GroupPanel;
                return hit;
            }
            if (host.Footer.Visible && host.Footer.ClientRectangle.Contains(host.Footer.PointToClient(screen)))
            {
                hit.HitTest = GridHitTest.Footer;
                return hit;
            }
            Point p = grid.PointToClient(screen);
            if (!grid.ClientRectangle.Contains(p))
            {
                hit.HitTest = GridHitTest.None;
                return hit;
            }
            DataGridView.HitTestInfo info = grid.HitTest(p.X, p.Y);
            switch (info.Type)
            {
                case DataGridViewHitTestType.ColumnHeader:
                    hit.HitTest = GridHitTest.Column;
                    hit.Column = (GridColumn)grid.Columns[info.ColumnIndex].Tag;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    hit.HitTest = GridHitTest.ColumnButton;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    // The expand box of a master row sits at the left of its indicator.
                    hit.HitTest = p.X < ExpandBoxWidth && HasRelations(info.RowIndex) ? GridHitTest.MasterRowButton : GridHitTest.RowIndicator;
                    hit.RowHandle = info.RowIndex;
                    break;
                case DataGridViewHitTestType.Cell:
                    hit.HitTest = GridHitTest.RowCell;
                    hit.RowHandle = info.RowIndex;
                    hit.Column = (GridColumn)grid.Columns[info.ColumnIndex].Tag;
                    break;
                case DataGridViewHitTestType.VerticalScrollBar:
                    hit.HitTest = GridHitTest.VScrollBar;
                    break;
                case DataGridViewHitTestType.HorizontalScrollBar:
                    hit.HitTest = GridHitTest.HScrollBar;
                    break;
                default:
                    if (grid.ColumnHeadersVisible && p.Y < grid.ColumnHeadersHeight) hit.HitTest = GridHitTest.ColumnPanel;
                    else if (grid.Controls.Count > 0 && IsOverScrollBar(p)) hit.HitTest = GridHitTest.VScrollBar;
                    else hit.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return hit;
        }

        private bool IsOverScrollBar(Point p)
        {
            foreach (Control c in grid.Controls)
                if (c is VScrollBar && c.Visible && c.Bounds.Contains(p)) return true;
            return false;
        }

        #endregion

        #region Footer

        /// <summary>The group summaries over the view's rows, as one line.</summary>
        internal string GetFooterText()
        {
            List<string> parts = new List<string>();
            foreach (GridGroupSummaryItem s in GroupSummary)
            {
                if (s.SummaryType == SummaryItemType.None) continue;
                object v = ComputeSummary(s.SummaryType, s.FieldName);
                string text = string.IsNullOrEmpty(s.DisplayFormat) ? string.Format("{0}({1})={2}", s.SummaryType, s.FieldName, v) : string.Format(s.DisplayFormat, v);
                parts.Add(text);
            }
            return string.Join("   ", parts.ToArray());
        }

        /// <summary>The summary of a field over the view's rows.</summary>
        internal object ComputeSummary(SummaryItemType type, string fieldName)
        {
            if (type == SummaryItemType.Count) return RowCount;
            decimal sum = 0;
            int n = 0;
            object min = null, max = null;
            for (int i = 0; i < RowCount; i++)
            {
                object v = GetRowCellValue(i, fieldName);
                if (v == null || v is DBNull) continue;
                IComparable cv = v as IComparable;
                if (cv != null)
                {
                    if (min == null || cv.CompareTo(min) < 0) min = v;
                    if (max == null || cv.CompareTo(max) > 0) max = v;
                }
                try { sum += Convert.ToDecimal(v); n++; }
                catch (Exception ex) { if (!(ex is FormatException || ex is InvalidCastException || ex is OverflowException)) throw; }
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? (object)DBNull.Value : sum / n;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                default: return null;
            }
        }

        internal void UpdateFooter()
        {
            if (host != null) host.UpdatePanels();
        }

        #endregion
    }
}
