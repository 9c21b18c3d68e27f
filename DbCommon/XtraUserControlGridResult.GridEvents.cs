/*
 * Backs a query-result grid. It assigns shared repository editors to the focused column, and it
 * clones or appends rows with DataSet constraint enforcement turned off. It paints null, LOB and
 * changed rows from the SetupFile.Setup settings. It exports the focused view to HTML, XML, XLSX
 * or tab-separated text, then offers to open the file. Right-clicks are routed to host events or
 * built-in menus by comparing the stored HitInfo with a hit test at mouse-up. Each expanded detail
 * view gets the main view's setup, formatting and handlers, using the MasterDetailSQL node found
 * by relation caption.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DbCommon
{
    public partial class XtraUserControlGridResult : XtraUserControl
    {
        #region // 편집 주기

        /// <summary>
        /// Puts one of the control's shared repository items on the focused column of the focused
        /// view. Text and DateTime first compare the column's runtime type name and only show an
        /// information message when it doesn't match, leaving the current editor in place. Any
        /// other enum value sets ColumnEdit to null, so the grid falls back to its default editor
        /// for the type.
        /// </summary>
        public void SetColumnEditor(SQLEdit.CellEditorType type)
        {
            GridView gv = (GridView)gridControlResult.FocusedView;
            // The full type name is compared as a string; a binary column yields "System.Byte[]"
            // and a text column "System.String".
            string columnType = gv.FocusedColumn.ColumnType.ToString();

            switch (type)
            {
                case SQLEdit.CellEditorType.Picture:
                    gv.FocusedColumn.ColumnEdit = repositoryItemPictureEdit;
                    break;
                case SQLEdit.CellEditorType.Memo:
                    gv.FocusedColumn.ColumnEdit = repositoryItemMemoEdit;
                    break;
                case SQLEdit.CellEditorType.Calc:
                    gv.FocusedColumn.ColumnEdit = repositoryItemCalcEdit;
                    break;
                case SQLEdit.CellEditorType.Date:
                    gv.FocusedColumn.ColumnEdit = repositoryItemDateEdit;
                    break;
                case SQLEdit.CellEditorType.Time:
                    gv.FocusedColumn.ColumnEdit = repositoryItemTimeEdit;                    
                    break;
                case SQLEdit.CellEditorType.Spin:
                    gv.FocusedColumn.ColumnEdit = repositoryItemSpinEdit;
                    break;

                case SQLEdit.CellEditorType.Text:
                    // The blob-to-text button editor is allowed only on byte-array or string
                    // columns; for an Int32 column the message appears and nothing is assigned.
                    if (columnType != "System.Byte[]" && columnType != "System.String")
                    {
                        XtraMessageBox.Show(ParentForm, ResourceDbCommon.StringAssignTextEditor, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } 
                    else gv.FocusedColumn.ColumnEdit = repositoryItemButtonEditViewBlobToText;
                    break;
                case SQLEdit.CellEditorType.DateTime:
                    if (columnType != "System.DateTime")
                    {
                        XtraMessageBox.Show(ParentForm, ResourceDbCommon.StringAssignDateEditor, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } 
                    else gv.FocusedColumn.ColumnEdit = repositoryItemButtonEditDateTime;
                    break;
                default :
                    gv.FocusedColumn.ColumnEdit = null;
                    break;
            }
        }

        /// <summary>
        /// Inserts a new row into the focused row's DataTable at that row's index, so it lands just
        /// above it. When isFillData is true, every column value is copied into the new row; when
        /// false, the row keeps the table's column defaults. Nothing is inserted when the focused
        /// handle is negative (group or new-item row) or the row is not a DataRowView.
        /// </summary>
        public void CloneRow(bool isFillData)
        {
            DataRow dr;

            try
            {
                // Enforcement is switched off for the whole DataSet and not switched back on here,
                // so a copied key does not raise a constraint error on insert. If this throws, the
                // error is shown and no row is created.
                CurrentDataSet.EnforceConstraints = false;
            }
            catch (ConstraintException ConstEX)
            {
                XtraMessageBox.Show(ParentForm, ConstEX.Message, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dr = null;
            if (gridViewMain.FocusedRowHandle >= 0)
            {
                DataRowView drv = gridViewMain.GetRow(gridViewMain.FocusedRowHandle) as DataRowView;                
                if (drv == null) return;
                
                DataTable dt = drv.DataView.Table;

                // Errors are cleared on every row of the table, not just the focused one, so the
                // red error text from RowStyle disappears from all rows.
                DataRow[] drErrors = dt.GetErrors();
                for (int i = 0; i < drErrors.Length; i++) {
                    drErrors[i].ClearErrors();
                }

                dr = dt.NewRow();
                if (isFillData) {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Copying by ordinal works because the new row was created from the same
                        // table and has the same column layout.
                        dr[j] = drv.Row[j];
                    }            
                }
            
                try {
                    // The insert position is the row's index in the table's Rows collection, which
                    // can differ from its visible position when the view is sorted or filtered.
                    // BeginLoadData suspends notifications and index upkeep during the insert.
                    dt.BeginLoadData();
                    int position = dt.Rows.IndexOf(drv.Row) ;
                    dt.Rows.InsertAt( dr, position);
                    dt.EndLoadData();
                }
                catch {}
            }
        }

        /// <summary>
        /// Resolves the DataSet behind the grid. The DataSource is either the DataSet itself or a
        /// BindingSource wrapping a DataView, whose table's DataSet is returned.
        /// </summary>
        private DataSet CurrentDataSet
        {
            get {
                DataSet saveDataSet = (gridControlResult.DataSource as DataSet);
                if (saveDataSet == null) {
                    BindingSource bs = gridControlResult.DataSource as BindingSource;
                    DataView dv = bs.DataSource as DataView;
                    saveDataSet = dv.Table.DataSet;
                }
                return saveDataSet;
            }
        }

        /// <summary>
        /// Turns off constraint enforcement the same way as CloneRow, then lets the main view
        /// append the row through its own new-row mechanism rather than inserting at a position.
        /// </summary>
        public void AddNewRow()
        {
            try
            {
                CurrentDataSet.EnforceConstraints = false;
            }
            catch (ConstraintException ConstEX)
            {
                XtraMessageBox.Show(ParentForm, ConstEX.Message, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            gridViewMain.AddNewRow();
        }
        #endregion
        #region // Grid 이벤트

        /// <summary>
        /// Changes only the shown text and leaves values alone. Nulls in any column show the
        /// configured null string, and byte-array columns show the configured LOB placeholder
        /// instead of raw bytes. MasterRowExpanded attaches this same handler to detail views.
        /// </summary>
        private void gridViewMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView gv = sender as GridView;
            
            // The DBNull test runs first, so a null byte-array cell shows the null string rather
            // than the LOB string.
            if (e.Value == DBNull.Value)
            {
                e.DisplayText = SetupFile.Setup.NullString;
            }
            else if (e.Column.ColumnType.ToString() == "System.Byte[]")
            {
                e.DisplayText = SetupFile.Setup.LobString;
            }
        }

        /// <summary>
        /// Styles single cells. An unselected null cell gets the null appearance; otherwise a
        /// byte-array column gets the LOB appearance. A selected null cell skips the null style so
        /// the selection stays visible; if its column is byte-array, it falls through to the LOB
        /// style instead.
        /// </summary>
        private void gridViewMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = (GridView)sender;
            // Negative handles (group and new-item rows) are not styled, and rows that are not
            // DataRowView are skipped.
            if (e.RowHandle >= 0)
            {
                DataRowView drv = gv.GetRow(e.RowHandle) as DataRowView;
                if (drv == null) return;

                if (!gv.IsCellSelected(e.RowHandle, e.Column) && (gv.GetRowCellValue(e.RowHandle, e.Column)).Equals(DBNull.Value))
                {                    
                    SetupFile.Setup.NullValueAppearance.SetGridAppearance(e.Appearance);
                }
                else if (e.Column.ColumnType.ToString() == "System.Byte[]")
                {
                    SetupFile.Setup.LobValueAppearance.SetGridAppearance(e.Appearance);
                }                
            }
        }

        /// <summary>
        /// Colors whole rows by DataRow.RowState: Added, Modified and Deleted each map to a
        /// configured appearance, while Unchanged rows keep the defaults. Rows with errors then get
        /// red text, which overrides any fore color set by the state appearance.
        /// </summary>
        private void gridViewMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView gv = (GridView)sender;

            if (e.RowHandle >= 0) {
                object obj = gv.GetRow(e.RowHandle);
                DataRowView drv = obj as DataRowView;
                if (drv == null) return;

                if (drv.Row.RowState == DataRowState.Added)
                {
                    SetupFile.Setup.RowNew.SetGridAppearance(e.Appearance);
                }
                else if (drv.Row.RowState == DataRowState.Modified)
                {
                    SetupFile.Setup.RowModify.SetGridAppearance(e.Appearance);
                }
                else if (drv.Row.RowState == DataRowState.Deleted)
                {
                    SetupFile.Setup.RowDelete.SetGridAppearance(e.Appearance);
                }
                if (drv.Row.HasErrors)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        #endregion
        #region // Event

        /// <summary>
        /// Shared export path for HTML, XML and text. It builds an export link from the focused
        /// view (possibly a detail view), shows a wait cursor, and feeds barEditItemProgress
        /// through Export_Progress with a maximum of 100. Afterwards it disposes the provider,
        /// detaches the handler and sets the maximum back to 0.
        /// </summary>
        private void ExportTo(IExportProvider provider)
        {            
            GridView view = (GridView)gridControlResult.FocusedView;
            Cursor prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Repaints the form before the blocking export begins, since the UI thread stays busy
            // until ExportTo returns.
            FindForm().Refresh();
            
            BaseExportLink link = view.CreateExportLink(provider);
            // Cells are written as display text, so the null and LOB placeholders and any custom
            // formats appear in the file exactly as on screen.
            link.ExportCellsAsDisplayText = true;
            (link as GridViewExportLink).ExpandAll = false; // Master Detail 보기 Export 설정 
            
            SetMaximum(ProgressType.Export, 100);
            link.Progress += new ProgressEventHandler(Export_Progress);
            // The export runs synchronously on the UI thread; Progress callbacks arrive during
            // this call.
            link.ExportTo(true);

            provider.Dispose();
            link.Progress -= new ProgressEventHandler(Export_Progress);
            SetMaximum(ProgressType.Export, 0);

            Cursor.Current = prevCursor;
        }

        /// <summary>
        /// Suggests a file name from the parent form's caption, with asterisks removed and
        /// everything from the last dot cut off; for example "Query1.sql*" becomes "Query1". Point
        /// &gt; 0 leaves a caption that starts with its only dot, such as ".sql", unchanged.
        /// Returns "" on cancel, and every export method tests for that.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {

            SaveFileDialog fileDialog = new SaveFileDialog();

            string fileName = this.ParentForm.Text.Replace("*", string.Empty);
            int Point = fileName.LastIndexOf(".");
            if (Point > 0) fileName = fileName.Substring(0, Point);
            fileDialog.Title = string.Format("Export To {0}", title);
            fileDialog.FileName = fileName;
            fileDialog.Filter = filter;
            if (fileDialog.ShowDialog() == DialogResult.OK) return fileDialog.FileName;
            else return "";
        }

        private void Export_Progress(Object sender, ProgressEventArgs e)
        {
            // Only Link-phase positions move the bar. Update forces an immediate repaint because
            // the message loop is blocked during the export.
            if (e.Phase == ExportPhase.Link)
            {
                barEditItemProgress.EditValue = e.Position;
                this.Update();
            }
        }

        /// <summary>
        /// Asks whether to open the exported file. Yes starts it with the shell "Open" verb, so the
        /// application registered for the extension handles it. A launch error is shown, not
        /// rethrown, and the progress bar is reset to 0 whatever the answer.
        /// </summary>
        private void OpenSavedFile(string fileName)
        {
            if (XtraMessageBox.Show(ParentForm, ResourceDbCommon.StringAskOpenSavedFile, ParentForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = fileName;
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();
                }
                catch (Exception e)
                {
                    XtraMessageBox.Show(ParentForm, e.Message, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            barEditItemProgress.EditValue = 0;
        }

        /// <summary>
        /// Toolbar handlers only delegate; the public export methods can also be called directly by
        /// the host.
        /// </summary>
        private void barButtonItemExportHtml_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportHtml();
        }
        
        private void barButtonItemExportXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportXML();
        }
        
        private void barButtonItemExportXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportXLS();
        }
        
        private void barButtonItemExportTXT_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportTXT();
        }
        #endregion
        #region // Export


        /// <summary>
        /// An empty name from the dialog means cancelled. The loop repeats only when an IOException
        /// occurs (for example, the target file is open elsewhere) and the user picks Retry.
        /// Success or Cancel leave through break, and other exception types propagate to the
        /// caller.
        /// </summary>
        public void ExportHtml()
        {
            string fileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
            if (fileName != "")
            {
                while (true)
                {
                    try
                    {
                        ExportTo(new ExportHtmlProvider(fileName));
                        OpenSavedFile(fileName);
                    }
                    catch (System.IO.IOException e)
                    {
                        if (XtraMessageBox.Show(ParentForm, e.Message, ParentForm.Text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Retry) { continue; } 
                        else { break; }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Uses the grid control's own XLSX export instead of the ExportTo link path, so the
        /// progress bar does not move. TextExportMode.Value writes cell values rather than display
        /// text, unlike the HTML, XML and text exports.
        /// </summary>
        public void ExportXLS()
        {
            string fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xlsx");
            if (fileName != "")
            {
                while (true)
                {
                    try
                    {
                        XlsxExportOptions op = new XlsxExportOptions(TextExportMode.Value, true, true);
                        gridControlResult.ExportToXlsx(fileName, op);
                        OpenSavedFile(fileName);
                    }
                    catch (System.IO.IOException e)
                    {
                        if (XtraMessageBox.Show(ParentForm, e.Message, ParentForm.Text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Retry) { continue; }
                        else { break; }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Same retry flow as ExportHtml, with an XML provider built fresh on each attempt.
        /// </summary>
        public void ExportXML()
        {
            string fileName = ShowSaveFileDialog("XML Document", "XML Files|*.xml");
            if (fileName != "")
            {
                while (true)
                {
                    try
                    {
                        ExportTo(new ExportXmlProvider(fileName));
                        OpenSavedFile(fileName);
                    }
                    catch (System.IO.IOException e)
                    {
                        if (XtraMessageBox.Show(ParentForm, e.Message, ParentForm.Text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Retry) { continue; }
                        else { break; }
                    }
                    break;
                }
            }
        }
        
        /// <summary>
        /// Writes tab-separated columns without padding them to equal width. The provider is
        /// configured once before the retry loop, and that same instance is passed on every
        /// attempt.
        /// </summary>
        public void ExportTXT()
        {
            string fileName = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
            if (fileName != "")
            {
                ExportTxtProvider tp = new ExportTxtProvider(fileName);
                tp.Separator = "\t";
                tp.AlignColumnWidth = false;
                while (true)
                {
                    try
                    {
                        ExportTo(tp);
                        OpenSavedFile(fileName);
                    }
                    catch (System.IO.IOException e)
                    {
                        if (XtraMessageBox.Show(ParentForm, e.Message, ParentForm.Text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Retry) { continue; }
                        else { break; }
                    }
                    break;
                }
            }
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the grid control's built-in print preview of its current views.
            gridControlResult.ShowPrintPreview();
        }
        #endregion
        #region //  그리드 팝업메뉴 이벤트

        /// <summary>
        /// Raised from gridControlResult_MouseUp so the host can show its own menu for each grid
        /// area. When ShowGridColumnPopupMenu has a subscriber, it replaces the built-in column
        /// header menu entirely.
        /// </summary>
        public event ShowGridColumnPopupMenuHandler ShowGridPopupMenu;
        public event ShowGridColumnPopupMenuHandler ShowGridColumnPopupMenu;
        public event ShowGridColumnPopupMenuHandler ShowGridOutDataPopupMenu;
        public event ShowGridColumnPopupMenuHandler ShowGridOutColumnPopupMenu;
        public event ShowGridColumnPopupMenuHandler ShowGridGroupPanelPopupMenu;
        public event ShowGridColumnPopupMenuHandler ShowGridGroupPanelColumnPopupMenu;

        /// <summary>
        /// Acts only on a right-button release. It compares the stored HitInfo with a fresh hit
        /// test at the release point, and column and cell menus need both to agree, so pressing in
        /// one area and releasing in another shows nothing for those areas. Branches are tested in
        /// order and the first match wins.
        /// </summary>
        private void gridControlResult_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            
            if (HitInfo == null) return;

            GridView gv = gridControlResult.FocusedView as GridView;
            if (gv == null) return;
            
            // Mouse coordinates are relative to the grid control; the hit test runs on the focused
            // view, which may be a detail view.
            GridHitInfo info2 = gv.CalcHitInfo(new Point(e.X, e.Y));
            if (info2 == null) return;

            // 컬럼 레벨
            if (HitInfo.InColumnPanel && info2.InColumnPanel && info2.InColumn)
            {
                if (ShowGridColumnPopupMenu != null)
                {
                    ShowGridColumnPopupMenu(this, info2);
                    return;
                }

                // Builds the library's standard column menu for the clicked column, then reshapes
                // it: removes the first two entries, adds Fill Number and pinning items, and puts
                // copy items at the top.
                GridViewColumnMenu menu = new GridViewColumnMenu(gv);
                menu.Init(info2.Column);
               
                // The first two standard entries are removed; the item that becomes first starts a
                // group.
                menu.Items.RemoveAt(0); 
                menu.Items.RemoveAt(0);
                menu.Items[0].BeginGroup = true;

                // Fill Number appears only in edit mode, when the view has rows and the column is
                // not DateTime. Tag carries the hit info that OnColumnFillNumberClick reads back.
                if (EditMode) if(gv.RowCount > 0)
                {
                    if (info2.Column.ColumnType.ToString() != "System.DateTime") // 날짜형식은 안보임
                    {
                        DXMenuItem FillNumber = new DXMenuItem("Fill Number", new EventHandler(OnColumnFillNumberClick)) { Tag = info2 };
                        int addPosition = menu.Items.Add(FillNumber);
                        menu.Items[addPosition].BeginGroup = true;
                    }
                }

                // 컬럼 고정 메뉴
                DXMenuCheckItem noColumnFixed = CreateCheckItem("Not Fixed", menu.Column, FixedStyle.None, imageListColumnPopupMenu.Images[0]);
                // Three check items pin the column: none, left and right, built by CreateCheckItem
                // from the column, its FixedStyle and images 0 to 2 of imageListColumnPopupMenu.
                noColumnFixed.BeginGroup = true;
                menu.Items.Add(noColumnFixed);
                menu.Items.Add(CreateCheckItem("Fixed Left",  menu.Column, FixedStyle.Left,  imageListColumnPopupMenu.Images[1]));
                menu.Items.Add(CreateCheckItem("Fixed Right", menu.Column, FixedStyle.Right, imageListColumnPopupMenu.Images[2]));

                // COLMMENT 정보
                string comment = GetColumnComment(gv, info2.Column.AbsoluteIndex);
                // The comment is looked up by the column's absolute index; a null or empty result
                // means no comment entry is added.
                if (comment != null && comment != string.Empty)
                {
                    DXMenuItem headerComment = new DXMenuItem(string.Format("Copy Comment [{0}]", comment), new EventHandler(this.OnCopyHeaderCommentClick)) { Tag = info2 };
                    // The current first item starts a new group so it is separated from the
                    // comment entry inserted above it.
                    menu.Items[0].BeginGroup = true;
                    menu.Items.Insert(0, headerComment) ;
                }

                // 헤더정보
                DXMenuItem header = new DXMenuItem(string.Format("Copy Header [{0}]", info2.Column.FieldName), new EventHandler(this.OnCopyHeaderClick)) { BeginGroup = true, Tag = info2 };
                // The header entry is inserted at position 0 after the comment entry, so the final
                // top order is Copy Header, Copy Comment (if any), then the remaining entries.
                menu.Items.Insert(0, header);
                menu.Items[0].BeginGroup = true;

                menu.Show(info2.HitPoint);
            }
            //Rows
            else if (this.HitInfo.InRowCell && info2.InRowCell)
            {
                // 빈 곳을 우클릭 했을 때 메뉴가 나오지 않게 
                if (gridControlResult.ClientRectangle.Contains(e.X, e.Y)) { ShowGridPopupMenu?.Invoke(this, info2); }
            }
            // Out Columns
            else if (!HitInfo.InRowCell && !info2.InRowCell && (HitInfo.HitTest == GridHitTest.ColumnPanel))
            {
                // Pressed on the column panel but outside a header, and released outside any cell;
                // the host decides what menu to show.
                ShowGridOutColumnPopupMenu?.Invoke(this, info2);
            }
            // Group
            else if (!HitInfo.InRowCell && !info2.InRowCell && (HitInfo.HitTest == GridHitTest.GroupPanel))
            {
                // Group panel area goes to the host's group panel handler, and a grouped column in
                // that panel to the next one.
                ShowGridGroupPanelPopupMenu?.Invoke(this, info2);
            }
            // Group Column
            else if (!HitInfo.InRowCell && !info2.InRowCell && (HitInfo.HitTest == GridHitTest.GroupPanelColumn))
            {
                ShowGridGroupPanelColumnPopupMenu?.Invoke(this, info2);
            }
            else if (!HitInfo.InRowCell && !info2.InRowCell && HitInfo.HitTest == GridHitTest.GroupPanelColumnFilterButton)
            {
                // The group column filter button, the vertical scrollbar and the footer
                // deliberately show no menu.
                return;
            }
            // Out Scroll Bar
            else if (!HitInfo.InRowCell && !info2.InRowCell && (HitInfo.HitTest == GridHitTest.VScrollBar))
            {
                return;
            }
            // Out Footer
            else if (!HitInfo.InRowCell && !info2.InRowCell && (HitInfo.HitTest == GridHitTest.Footer))
            {
                return;
            }
            // Indicator
            else if (HitInfo.HitTest == GridHitTest.RowIndicator)
            {
                // The row indicator menu is chosen by the press position alone and shown at the
                // current screen cursor position.
                popupMenuRowIndicator.ShowPopup(Control.MousePosition);
            }
            // Out columns
            else if (!this.HitInfo.InColumn && !info2.InRowCell)
            {
                // Press outside a column header and release outside a cell. The host event is
                // raised whether or not the press was on a data row or an empty row.
                if (HitInfo.RowHandle >= 0 || HitInfo.HitTest == GridHitTest.EmptyRow)
                {
                    ShowGridOutDataPopupMenu?.Invoke(this, info2);
                }
                else ShowGridOutDataPopupMenu?.Invoke(this, info2);                  
            }
            //Nulls Cell
            else if (!info2.InRowCell && EditMode && (info2.HitTest == GridHitTest.EmptyRow || info2.HitTest == GridHitTest.RowCell)) 
            {
                // The built-in empty-row menu shows only in edit mode, and never for a group row.
                if (!gv.IsGroupRow(info2.RowHandle)) popupMenuEmptyRow.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Click handler for the Fill Number item; it takes the hit info back from the menu item's
        /// Tag and does nothing if it is absent.
        /// </summary>
        private void OnColumnFillNumberClick(object sender, EventArgs e) 
        {
            DXMenuItem item = sender as DXMenuItem;
            GridHitInfo hitInfo = item.Tag as GridHitInfo;
            if (hitInfo == null) return;

            ColumnFillNumber(hitInfo);
        }

        public void ColumnFillNumber(GridHitInfo info)
        {
            ColumnFillNumber(info.Column.AbsoluteIndex);
        }

        /// <summary>
        /// Opens the fill-number dialog for the column at AbsoluteIndex on the focused view, as a
        /// modal dialog owned by the parent form. If the view has no rows, it shows a message
        /// instead. The using block disposes the dialog after it closes.
        /// </summary>
        public void ColumnFillNumber(int AbsoluteIndex)
        {
            GridView gv = gridControlResult.FocusedView as GridView;

            if (gv == null)
                return;

            if (gv.RowCount == 0)
            {
                XtraMessageBox.Show(this, "처리 할 행이 없습니다.", this.Text);
            }
            else
            {
                using (DbCommon.Grid.XtraFormColumnFillNumber f = new DbCommon.Grid.XtraFormColumnFillNumber(AbsoluteIndex, gv))
                {
                    f.ShowDialog(this.ParentForm);
                }  
            }
        }        
        #endregion
        #region // 키 이벤트

        /// <summary>
        /// Relays the grid control's Enter and Leave to host subscribers, passing the grid as
        /// sender.
        /// </summary>
        public event EventHandler Grid_Enter;
        public event EventHandler Grid_Leave;

        private void gridControlResult_Enter(object sender, EventArgs e)
        {
            this.Grid_Enter(sender, e);
        }

        private void gridControlResult_Leave(object sender, EventArgs e)
        {
            this.Grid_Leave(sender, e);
       }
        #endregion
        #region // MasterDetail

        /// <summary>
        /// Serves the main view and every detail view. When a master row expands, the new detail
        /// view gets the same init, column display setup and handlers, including this one, so each
        /// deeper level is configured as it opens. The detail view is fetched by row handle and
        /// relation index.
        /// </summary>
        private void gridViewMain_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView gv = (GridView)sender;
            // CustomMasterRow 이벤트로 심도에 따라서 반복적으로 발생함
            GridView detailView = (GridView)gv.GetDetailView(e.RowHandle, (int)e.RelationIndex);

            if (detailView != null)
            {
                this.GridInit(detailView, SetupFile.Setup) ;
                // 컬럼 설정 한 것을 다시 적용 할 때, 필드명으로 검색
                if (ColumnHangul) this.SetDetailColID2Comment(detailView, !this.ColumnHangul, true);

                // Detail Caption 찾기
                string caption = gv.GetRelationName(e.RowHandle, e.RelationIndex);
                // The relation name is used as the caption that selects the matching
                // MasterDetailSQL node for this detail level.
                this.SetUserCustomColumnDisplay(detailView, caption, this.masterDetailSQL);

                detailView.MasterRowExpanded += new CustomMasterRowEventHandler(gridViewMain_MasterRowExpanded);
                detailView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridViewMain_CustomColumnDisplayText);
                detailView.RowCellStyle += new RowCellStyleEventHandler(gridViewMain_RowCellStyle);
                detailView.BestFitColumns();
            }
        }

        /// <summary>
        /// Depth-first preorder search of the MasterDetailSQL tree. A null or empty caption returns
        /// the root itself, and the root's own caption is never compared. Each child is compared
        /// before its subtree is searched, so duplicate captions resolve to the first in preorder.
        /// Example: root with children A (child C) and B; searching "C" fails on A, recurses into A
        /// and returns C before B is looked at. Returns null when nothing matches.
        /// </summary>
        private MasterDetailSQL FindMasterDetailSQL(MasterDetailSQL mds, string caption)
        {
            // Root 인 경우
            if (caption == null || caption == "") return mds;
            // 말단이나 없는 경우
            else if (mds.ChildMasterDetailSQLs.Count == 0) return null;

            // Caption 일치 Find
            for (int i = 0; i < mds.ChildMasterDetailSQLs.Count; i++)
            {
                if (mds.ChildMasterDetailSQLs[i].Caption == caption)
                {
                    return mds.ChildMasterDetailSQLs[i];
                }
                if (mds.ChildMasterDetailSQLs[i].ChildMasterDetailSQLs.Count > 0)
                {
                    MasterDetailSQL Result = FindMasterDetailSQL(mds.ChildMasterDetailSQLs[i], caption);
                    if (Result != null) return Result;
                }
            }
            return null;
        }

        // Root 인 경우
        private void SetUserCustomColumnDisplay(GridView gv, MasterDetailSQL mds)
        {
            // The null caption makes FindMasterDetailSQL return mds itself, so the root's select
            // columns are applied.
            this.SetUserCustomColumnDisplay(gv, null, mds);
        }

        // Child 인 경우
        private void SetUserCustomColumnDisplay(GridView gv, string caption, MasterDetailSQL mds)
        {
            // Formats the view's columns from the select columns of the matched node, and does
            // nothing if no node matches or its statement has an error. A column whose
            // AbsoluteIndex equals a select column's GridIndex becomes read-only and uses the
            // custom formatter with that DisplayFormat. The second loop then sets editors on the
            // columns left without a custom format.
            SelectColumnCollection cs = null ;
            int Parent_id = 0 ;
            MasterDetailSQL t_mds = FindMasterDetailSQL(mds, caption) ;
            if (t_mds == null || t_mds.SelectStatement.HasError) return;
                            
            Parent_id = t_mds.id;
            cs = t_mds.SelectStatement.SelectColumnLists;

            foreach (SelectColumn sc in cs)
            {
                // ImageIndex == -1 추가 중복 방지 
                if (sc.DisplayFormat == null || sc.DisplayFormat == String.Empty) continue;

                foreach (GridColumn col in gv.Columns)
                {
                    // ImageIndex works as a processed marker: it is set to 0 here, so calling this
                    // again on the same view skips columns already formatted.
                    if (col.AbsoluteIndex == sc.GridIndex && col.ImageIndex == -1)
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.ReadOnly = true;
                        col.ImageIndex = 0;
                        col.DisplayFormat.FormatType = FormatType.Custom;
                        // Each matching column gets its own formatter instance, and FormatString
                        // passes the select column's DisplayFormat string to it.
                        col.DisplayFormat.Format = new Common.CherryScureFormatter();
                        col.DisplayFormat.FormatString = sc.DisplayFormat;
                    }
                }
            }

            // Runs over every column without a custom format, including those skipped above.
            // DateTime columns get the date-time button editor and DateTime formatting, and
            // byte-array columns get the blob-to-text editor.
            for (int i=0; i<gv.Columns.Count; i++)
            {
                GridColumn gc = gv.Columns[i];
                if (gc.DisplayFormat.FormatType != FormatType.Custom)
                {
                    // CherryScureFormatter에 포멧이 등록되어 있지 않은 경우에만 실행
                    if (gc.ColumnType == Type.GetType("System.DateTime"))
                    {
                        gc.ColumnEdit = repositoryItemButtonEditDateTime ;
                        gc.DisplayFormat.FormatType = FormatType.DateTime;
                    }
                    else if (gc.ColumnType == Type.GetType("System.Byte[]")) // 마지막 조건
                    {
                        gc.ColumnEdit = repositoryItemButtonEditViewBlobToText;
                    }
                }
            }
        }
        #endregion
        #region // FocusedView
        public event ViewFocusEventHandler FocusedViewChanged;
        private void gridControlResult_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            // Re-raises the grid's focused view change to host subscribers, only when there are
            // any.
            if (FocusedViewChanged != null) FocusedViewChanged(sender, e);
        }
        #endregion 
    }
}
