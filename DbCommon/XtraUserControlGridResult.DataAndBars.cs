/*
 * Backs a result grid whose views show Oracle query results. A grid view's DataSource is unwrapped
 * (a BindingSource over a DataView, or a DataView) to reach its OracleDataTable, whose schema rows
 * give column comments for header tooltips and whose columns drive caption switching, which
 * recurses into detail views. Selections are copied to the clipboard as tab- and newline-separated
 * text, and such text is pasted back, adding rows as needed. Row indicators show each row's
 * DataRowState, and IsEditing is raised on editor open and cleared on focus changes or Escape. The
 * status caption and progress bar marshal to the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Devart.Data.Oracle;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Data;
using Common;

namespace DbCommon
{
	public partial class XtraUserControlGridResult : DevExpress.XtraEditors.XtraUserControl
	{
        /// <summary>
        /// Returns the schema table of the OracleDataTable behind gv, reached through a
        /// BindingSource when there is one, else through a DataView set directly as the DataSource.
        /// Null comes back only when gv itself is null.
        /// </summary>
        public DataTable GetSchemaTable(GridView gv)
        {
            if (gv != null)
            {
                DataView dv = null;
                BindingSource bs = gv.DataSource as BindingSource;
                if (bs != null) dv = bs.DataSource as DataView;
                else dv = gv.DataSource as DataView;
                // If the view's source is neither a DataView nor a BindingSource over one, dv is
                // null and this line throws.
                OracleDataTable odt = dv.Table as OracleDataTable;
                return odt.SchemaTable;
            }
            return null;
        }
        /// <summary>
        /// Uses the same BindingSource-or-DataView unwrapping as GetSchemaTable, but returns the
        /// table itself rather than its schema.
        /// </summary>
        public OracleDataTable GetDataTable(GridView gv)
        {
            if (gv != null)
            {
                DataView dv = null;
                BindingSource bs = gv.DataSource as BindingSource;
                if (bs != null) dv = bs.DataSource as DataView;
                else dv = gv.DataSource as DataView;
                OracleDataTable odt = dv.Table as OracleDataTable;
                return odt;
            }
            return null;
        }
        /// <summary>
        /// The index is used as a row index into the schema table, where each row describes one
        /// result column, so callers pass a column's position in the table. An index at or past the
        /// schema row count, or a schema without a BaseObjectComment column, gives an empty string.
        /// A non-string cell value gives null through the "as" cast. Example: index 3 against a
        /// two-row schema returns empty.
        /// </summary>
        public string GetColumnComment(GridView gv,int index)
        {
            if (gv != null)
            {
                DataTable dt = GetSchemaTable(gv);
                if (dt == null) return string.Empty;
                if (!(index < dt.Rows.Count)) return string.Empty;
                if (dt.Columns["BaseObjectComment"] == null) return string.Empty;
                return dt.Rows[index]["BaseObjectComment"] as string;
            }
            return string.Empty;
        }
        /// <summary>
        /// An Info already set by another handler is left alone, and only gridControlResult is
        /// handled. The try/finally writes info on every early return below, so each branch only
        /// needs to build it and return.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info != null) return;

            if (e.SelectedControl != gridControlResult) return;
            DevExpress.Utils.ToolTipControlInfo info = null;
            try
            {
                GridView view = gridControlResult.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null) return;

                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.Row)
                {
                    // The key joins the hit type with the row handle, so each row gets its own
                    // tooltip. The text is 1-based: handle 41 shows "Row number : 42".
                    info = new DevExpress.Utils.ToolTipControlInfo(GridHitTest.Row.ToString() + hitInfo.RowHandle.ToString(), string.Format("Row number : {0:N0}", hitInfo.RowHandle + 1));
                    return;
                }
                if (hitInfo.Column != null)
                {
                    if (hitInfo.InRowCell)
                    {
                        if(hitInfo.Column.ColumnEdit != null)
                        {
                            // A non-null Tag on the column editor is taken to mean an image combo
                            // box, and the cast relies on that. Items are listed as
                            // value-description lines. The i >= 9 check runs after appending, so
                            // at the tenth item a summary line with the total count is added and
                            // the loop stops. Example: 25 items give 10 lines plus the summary.
                            // Exactly 10 items also get the summary.
                            if (hitInfo.Column.ColumnEdit.Tag != null)
                            {
                                StringBuilder sb = new StringBuilder();
                                RepositoryItemImageComboBox comboBox = (RepositoryItemImageComboBox)hitInfo.Column.ColumnEdit;
                                for (int i = 0; i < comboBox.Items.Count; i++)
                                {
                                    sb.AppendLine(string.Format("{0}-{1}", ((ComboBoxItem)comboBox.Items[i]).Value, comboBox.Items[i].Description));
                                    if (i >= 9)
                                    {
                                        sb.AppendLine(string.Format("... 이하 생략 (총{0}건)", comboBox.Items.Count));
                                        break;
                                    }
                                }
                                info = new DevExpress.Utils.ToolTipControlInfo(new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), sb.ToString());
                            }
                        }
                        // Every in-cell hit returns here, so cells whose editor has no Tag get no
                        // tooltip from this handler.
                        return;
                    }
                    if (hitInfo.InColumn)
                    {
                        // The comment is looked up by AbsoluteIndex, so schema row order has to
                        // match the grid's column order.
                        string comment = GetColumnComment(view, hitInfo.Column.AbsoluteIndex);
                        if (comment != null && comment != string.Empty)
                        {
                            // When the caption already shows the comment, the tooltip shows the
                            // FieldName instead, so hovering always gives the form the header does
                            // not show.
                            hitInfo.Column.ToolTip = ""; 
                            if (hitInfo.Column.Caption == comment) info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.Column, hitInfo.Column.FieldName);
                            else info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.Column,comment);
                        }
                        else
                        {
                            // With no comment, the column's own ToolTip is used, which
                            // SetDetailColID2Comment fills with the name or the caption.
                            info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.Column, hitInfo.Column.ToolTip);
                        }
                        return;
                    }
                    if (hitInfo.HitTest == GridHitTest.GroupPanelColumn)
                    {
                        info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.HitTest, "Group panel");
                        return;
                    }
                }
            }
            finally
            {
                if (info != null) e.Info = info;
            }
        }
        private void gridControlResult_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
            {
                // Handled is always set, which stops the navigator's default removal of the
                // focused row. When confirmed, the selected rows are gone through DeleteRows.
                DeleteRows();
                e.Handled = true;
            }
            else if (e.Button.ButtonType == NavigatorButtonType.Custom)
            {
                // Custom navigator buttons are told apart only by ImageIndex: 0 fetches the next
                // block of data and 1 fetches all of it.
                if (e.Button.ImageIndex == 0)
                {
                    GetNextData();
                }
                else if(e.Button.ImageIndex == 1)
                {
                    GetAllData();
                }
            }
        }
        public bool DeleteRows()
        {
            string str = String.Empty;
            // The prompt is owned by ParentForm and uses its title. Any answer but Yes leaves the
            // rows untouched and returns false.
            if (XtraMessageBox.Show(ParentForm, "선택한 자료를 삭제 하시겠습니까?", ParentForm.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            // FocusedView can be a detail view, so the deletion applies to whichever view has
            // focus, not only gridViewMain.
            GridView gv = gridControlResult.FocusedView as GridView;
            gv.DeleteSelectedRows();
            return true;
        }
        private void repositoryItemButtonEditViewBlobToText_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GridView gv = (GridView)gridControlResult.FocusedView;
        }
        private void repositoryItemButtonEditDateTime_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GridView gv = (GridView)gridControlResult.FocusedView;
        }
        /// <summary>
        /// Writes tab-separated cells and newline-separated rows, optionally headed by field names.
        /// Byte arrays are decoded with the system default encoding, and DateTimes use the
        /// configured DateTimeFormatString, so PasteFromClipboard can read them back with the same
        /// format.
        /// </summary>
        public void CopyToClipboard(bool CopyHeader)
        {
            GridView gv = (GridView)gridControlResult.FocusedView;
            GridCell[] cells = gv.GetSelectedCells();
            string Rtn = null;
            // The single-value path is taken only in cell multi-select mode with at most one
            // selected cell. In row-select mode even one selected row goes through the row loop
            // below.
            if (cells.Length <= 1 && (gv.OptionsSelection.MultiSelect && gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect))
            {
                if (CopyHeader) Rtn = string.Format("{0}\n", gv.FocusedColumn.FieldName);
                // Switches on the runtime type name. With no focused value, as on an empty grid,
                // nothing is added.
                if (gv.FocusedValue != null) switch (gv.FocusedValue.GetType().ToString())
                {
                    // The case is chosen by the value's runtime type name, so a byte array is
                    // decoded as text rather than printed as its type name.
                    case "System.Byte[]":
                        byte[] b = gv.FocusedValue as byte[];
                        Rtn = string.Format("{0}{1}", Rtn, (b == null? null : System.Text.Encoding.Default.GetString(b, 0, b.Length)));
                        break;
                    case "System.DateTime":
                        if (gv.FocusedValue != null && gv.FocusedValue != DBNull.Value)
                        {
                            DateTime dt = (DateTime)gv.FocusedValue;
                            Rtn = string.Format("{0}{1}", Rtn, dt.ToString(SetupFile.Setup.DateTimeFormatString));
                        }
                        break;
                    default:
                        Rtn = string.Format("{0}{1}", Rtn, gv.FocusedValue);
                        break;
                }
            }
            else
            {
                // In cell-select mode each row contributes only its own selected cells. Otherwise
                // every visible column is copied in display order.
                int[] rows = gv.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    int row = rows[i];
                    GridColumn[] Columns = null;
                    if(gv.OptionsSelection.MultiSelect && gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect)
                        Columns = gv.GetSelectedCells(row);
                    else
                    {
                        Columns = new GridColumn[gv.VisibleColumns.Count];
                        for (int j = 0; j < gv.VisibleColumns.Count; j++)
                        {
                            Columns[j] = gv.VisibleColumns[j];
                        }
                    }
                    // Rows after the first are separated by a leading newline. The header of field
                    // names is written once, before the first row. In cell-select mode it lists
                    // the first selected row's columns.
                    if (i > 0)
                    {
                        Rtn = string.Format("{0}\n", Rtn);
                    }
                    else if (CopyHeader && gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect)
                    {
                        for (int j = 0; j < Columns.Length; j++)
                        {
                            if(j > 0) Rtn = string.Format("{0}\t{1}", Rtn, Columns[j].FieldName);
                            else Rtn = string.Format("{0}{1}", Rtn, Columns[j].FieldName);
                        }
                        Rtn = string.Format("{0}\n", Rtn);
                    }
                    else if (CopyHeader && gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect)
                    {
                        for (int j = 0; j < Columns.Length; j++)
                        {
                            if (j > 0) Rtn = string.Format("{0}\t{1}", Rtn, Columns[j].FieldName);
                            else Rtn = string.Format("{0}{1}", Rtn, Columns[j].FieldName);
                        }
                        Rtn = string.Format("{0}\n", Rtn);
                    }
                    for (int j = 0; j < Columns.Length; j++)
                    {
                        // Editable columns copy the raw cell value, formatted by type. Read-only
                        // columns copy GetRowCellDisplayText, the text their editors show, such as
                        // a combo description in place of its stored value.
                        if (Columns[j].OptionsColumn.AllowEdit)
                        {

                            if (Columns[j].ColumnType.ToString() == "System.Byte[]")
                            {
                                byte[] b = gv.GetRowCellValue(row, Columns[j]) as byte[];
                                // A tab goes before every cell but the first, so three cells give
                                // "a\tb\tc" with no trailing tab.
                                if (j > 0)
                                {
                                    Rtn = string.Format("{0}\t{1}", Rtn, (b == null ? null : System.Text.Encoding.Default.GetString(b, 0, b.Length)));
                                }
                                else
                                {
                                    Rtn = string.Format("{0}{1}", Rtn, (b == null ? null : System.Text.Encoding.Default.GetString(b, 0, b.Length)));
                                }
                            }
                            else if (Columns[j].ColumnType.ToString() == "System.DateTime")
                            {
                                object val = gv.GetRowCellValue(row, Columns[j]);
                                // A null or DBNull date still adds its separator. string.Format
                                // renders DBNull as empty, so column positions stay aligned.
                                if (val != null && val != DBNull.Value)
                                {
                                    DateTime dt = (DateTime)val;
                                    if (j > 0)
                                    {
                                        Rtn = string.Format("{0}\t{1}", Rtn, dt.ToString(SetupFile.Setup.DateTimeFormatString));
                                    }
                                    else
                                    {
                                        Rtn = string.Format("{0}{1}", Rtn, dt.ToString(SetupFile.Setup.DateTimeFormatString));
                                    }
                                }
                                else
                                {
                                    if (j > 0)
                                    {
                                        Rtn = string.Format("{0}\t{1}", Rtn, val);
                                    }
                                    else
                                    {
                                        Rtn = string.Format("{0}{1}", Rtn, val);
                                    }
                                }
                            }
                            else
                            {
                                if (j > 0)
                                {
                                    Rtn = string.Format("{0}\t{1}", Rtn, gv.GetRowCellValue(row, Columns[j]));
                                }
                                else
                                {
                                    Rtn = string.Format("{0}{1}", Rtn, gv.GetRowCellValue(row, Columns[j]));
                                }
                            }
                        }
                        else
                        {
                            if (j > 0)
                            {
                                Rtn = string.Format("{0}\t{1}", Rtn, gv.GetRowCellDisplayText(row, Columns[j]));
                            }
                            else
                            {
                                Rtn = string.Format("{0}{1}", Rtn, gv.GetRowCellDisplayText(row, Columns[j]));
                            }
                        }
                    }
                }
            }
            // The true argument keeps the text on the clipboard after the application exits. A
            // null Rtn, as with no selected rows, leaves the clipboard as it was.
            if (Rtn != null) Clipboard.SetDataObject(Rtn, true);
        }
        /// <summary>
        /// Pastes from the focused row and the focused column's visible position onward. Clipboard
        /// lines map to successive rows and tab-separated fields map to successive visible columns.
        /// </summary>
        public void PasteFromClipboard()
        {
            GridView gv = (GridView)gridControlResult.FocusedView;
            GridCell[] cells = gv.GetSelectedCells();
            int Row = gv.FocusedRowHandle;
            int idxStartColumn = gv.FocusedColumn.VisibleIndex;
            // A negative handle, such as the new-item row, is committed with UpdateCurrentRow so a
            // real row handle can be read back.
            if (Row < 0)
            {
                gv.UpdateCurrentRow();
                Row = gv.FocusedRowHandle;
            }
            string clipText = Clipboard.GetText();
            string[] Rows = clipText.Split('\n');
            for (int i = 0; i < Rows.Length; i++)
            {
                // Empty lines, such as the one after a trailing newline, are skipped, but i still
                // advances. Example: "a\n\nb" writes a to Row and b to Row + 2.
                if (Rows[i].Length == 0) continue;
                // Rows are appended once the target passes the end. Example: with RowCount 5 and
                // Row 4, i = 1 targets 5, so a new row is added and committed first.
                if (gv.RowCount <= Row + i)
                {
                    AddNewRow();
                    gv.UpdateCurrentRow();
                }
                // Removes the carriage return that Windows line endings leave after splitting on
                // '\n'.
                if (Rows[i].EndsWith("\r")) Rows[i] = Rows[i].Remove(Rows[i].Length - 1);
                string[] Columns = Rows[i].Split('\t');
                for (int j = 0; j < Columns.Length; j++)
                {
                    // Fields beyond the last visible column are dropped.
                    if (gv.VisibleColumns.Count <= idxStartColumn + j) break;
                    // A field equal to the configured NullString leaves the existing cell value
                    // unchanged.
                    if (SetupFile.Setup.NullString == Columns[j]) continue;
                    if (Common.Util.IsDateTime(gv.VisibleColumns[idxStartColumn + j].ColumnType))
                    {
                        // Date fields are parsed with the same DateTimeFormatString that
                        // CopyToClipboard writes.
                        gv.SetRowCellValue(Row + i, gv.VisibleColumns[idxStartColumn + j], Common.Util.ConvertString2DateTime(Columns[j],SetupFile.Setup.DateTimeFormatString));
                    }
                    else if (Common.Util.IsNumericType(gv.VisibleColumns[idxStartColumn + j].ColumnType))
                    {
                        // Non-numeric text for a numeric column is ignored. Numeric text is passed
                        // as a string, and the grid converts it to the column type.
                        if (Common.Util.IsNumeric(Columns[j])) gv.SetRowCellValue(Row + i, gv.VisibleColumns[idxStartColumn + j], Columns[j]);
                    }
                    else
                    {
                        gv.SetRowCellValue(Row + i, gv.VisibleColumns[idxStartColumn + j], Columns[j]);
                    }
                }
            }
        }
        /// <summary>
        /// Same as the three-argument overload, with detail views included.
        /// </summary>
        public void SetDetailColID2Comment(GridView gv, bool col2text)
        {
            SetDetailColID2Comment(gv, col2text, false);
        }
        /// <summary>
        /// Matches grid columns to table columns by FieldName, stopping at the first match. With
        /// col2text false, the caption becomes the table column's Caption, also stored in Tag, and
        /// the tooltip gets the column name. With col2text true, the two are swapped. Grid columns
        /// with no matching table column are left as they are.
        /// </summary>
        public void SetDetailColID2Comment(GridView gv, bool col2text, bool skip_detail)
        {
            DataView dv = null;
            BindingSource bs = gv.DataSource as BindingSource;
            if (bs != null) dv = bs.DataSource as DataView;
            else dv = gv.DataSource as DataView;
            if (dv == null) return;
            for (int i = 0; i < gv.Columns.Count; i++)
            {
                for (int j = 0; j < dv.Table.Columns.Count; j++)
                {
                    if (gv.Columns[i].FieldName == dv.Table.Columns[j].ColumnName)
                    {
                        if (!col2text)
                        {
                            gv.Columns[i].ToolTip = dv.Table.Columns[j].ColumnName;
                            gv.Columns[i].Tag = gv.Columns[i].Caption = dv.Table.Columns[j].Caption; 
                        }
                        else 
                        {
                            gv.Columns[i].ToolTip = dv.Table.Columns[j].Caption;
                            gv.Columns[i].Caption = dv.Table.Columns[j].ColumnName; 
                        }
                        break;
                    }
                }
            }
            // Walks every row's relations and recurses into detail views that are GridViews,
            // skipping the rest. The recursive call goes through the two-argument overload, so
            // descendants at any depth are covered too.
            if (!skip_detail)
            {
                for (int i = 0; i < gv.RowCount; i++)
                {
                    int count = gv.GetRelationCount(i);
                    for (int j = 0; j < count; j++)
                    {
                        GridView gv_detail = gv.GetDetailView(i, j) as GridView;
                        if (gv_detail == null) continue;
                        SetDetailColID2Comment(gv_detail, col2text);
                    }
                }
            }
            // ColumnHangul is set after the recursion and records whether captions now show table
            // Captions.
            ColumnHangul = !col2text;
        }
        /// <summary>
        /// Fits the column of each selected cell. A column with several selected cells is fitted
        /// once per cell.
        /// </summary>
        public void BestFit()
        {
            GridView gv = (GridView)gridControlResult.FocusedView;
            GridCell[] cells = gv.GetSelectedCells();
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i].Column.BestFit();
            }
        }
        public void BestFitColumns()
        {
            GridView gv = gridControlResult.FocusedView as GridView;
            if (gv != null) gv.BestFitColumns();
        }
        private void barButtonItemBestFit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BestFitColumns();
        }

        /// <summary>
        /// Leaving a row ends editing. Reaching the last visible row fetches the next block, but
        /// not during IsLoading, which would otherwise re-enter loading as rows arrive.
        /// </summary>
        private void gridViewMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            IsEditing = false;
            if (!IsLoading && gridViewMain.IsLastVisibleRow)
            {
                GetNextData();
            }

            // Negative handles, such as group rows and the new-item row, are skipped. A row with
            // errors shows its RowError in the status bar.
            if (!IsLoading && e.FocusedRowHandle >= 0)
            {
                DataRow dr = gridViewMain.GetDataRow(e.FocusedRowHandle);
                if (dr.HasErrors) barStaticItemResult.Caption = dr.RowError;
            }
        }

        private void barButtonItemNextData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetNextData();
        }
        private void barButtonItemGetAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetAllData();
        }
        private void barButtonItemAcceptChanges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits the open editor first, so its value takes part in the constraint check.
            gridViewMain.UpdateCurrentRow();
            try
            {
                // Turning EnforceConstraints on checks the whole DataSet at once and throws
                // ConstraintException on a violation. The finally turns it off again on either
                // path, so edits continue without constraint checks. UpdateGrid runs only when the
                // check passed, because the catch returns after finally runs.
                CurrentDataSet.EnforceConstraints = true;
            }
            catch (ConstraintException constraintException)
            {
                XtraMessageBox.Show(ParentForm,constraintException.Message, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                CurrentDataSet.EnforceConstraints = false;
            }
            UpdateGrid();
        }
        private void barButtonItemRejectChanges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RejectChanges();
        }
        public void ShowGridMessage(string msg)
        {
            // Off the UI thread, the method calls itself through Invoke, which blocks until the UI
            // thread has run it. Refresh repaints at once, so the message shows during long work.
            if (this.InvokeRequired)
            {
                ShowGridMessageCallback d = new ShowGridMessageCallback(ShowGridMessage);
                this.Invoke(d, new object[] { msg});
            }
            else
            {
                barStaticItemResult.Caption = msg;
                barStaticItemResult.Refresh(); 
            }
        }
        public void SetMaximum(ProgressType index, int Maximum)
        {
            if (this.InvokeRequired)
            {
                SetMaximumCallback d = new SetMaximumCallback(SetMaximum);
                this.Invoke(d, new object[] { index, Maximum });
            }
            else
            {
                // The progress type picks the bar's image, and the position resets to 0. A Maximum
                // of 0 hides the bar instead of setting a range.
                barEditItemProgress.ImageIndex = (int)index;
                barEditItemProgress.EditValue = 0;
                if (Maximum == 0)
                {
                    barEditItemProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    barEditItemProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    repositoryItemProgressBarProgress.Maximum = Maximum;
                }
            }
        }
        /// <summary>
        /// Uses the same Invoke pattern as ShowGridMessage, and Refresh shows the new position at
        /// once.
        /// </summary>
        public void SetPosition(int Position)
        {
            if (this.InvokeRequired)
            {
                SetPositionCallback d = new SetPositionCallback(SetPosition);
                this.Invoke(d, new object[] { Position });
            }
            else
            {
                barEditItemProgress.EditValue = Position;
                barEditItemProgress.Refresh();
            }
        }
        private void barButtonItemSetNULL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetDBNull();
        }
        private void gridViewMain_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DrawGridRowIndicator(sender as GridView, e);
        }
        /// <summary>
        /// Adds three images to the indicator collection when it holds fewer than 11. Starting from
        /// 10, they land at indices 10, 11 and 12, and later calls add nothing. Deleted rows use
        /// index 10 (the first added image), Modified rows 11 and Added rows 12. Rows with errors
        /// return early, keeping the default indicator and no row number.
        /// </summary>
        private void DrawGridRowIndicator(GridView gv, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                DevExpress.Utils.ImageCollection img = e.Info.ImageCollection as DevExpress.Utils.ImageCollection;
                if (img != null && img.Images.Count < 11)
                {
                    img.AddImage(imageCollectionRowIndicator.Images[0]);
                    img.AddImage(imageCollectionRowIndicator.Images[1]);
                    img.AddImage(imageCollectionRowIndicator.Images[2]);
                }
                DataRow dr = gv.GetDataRow(e.RowHandle);
                if (dr != null)
                {
                    if (dr.HasErrors)
                    {
                        return;
                    }
                    switch (GetGridDataRowState(gv, e.RowHandle))
                    {
                        case DataRowState.Deleted:
                            e.Info.ImageIndex = 10;
                            break;
                        case DataRowState.Added:
                            e.Info.ImageIndex = 12;
                            break;
                        case DataRowState.Modified:
                            e.Info.ImageIndex = 11;
                            break;
                    }
                }
                if (barCheckItemViewRowNumber.Checked && e.RowHandle >= 0)
                {
                    // Row numbers are 1-based with group separators, for example handle 1233 shows
                    // "1,234".
                    e.Info.DisplayText = string.Format("{0:N0}", (e.RowHandle + 1));
                }
            }
        }
        private void NoEditGridDeletedRow(GridView gv, System.ComponentModel.CancelEventArgs e)
        {
            if (IsGridDeletedRow(gv)) e.Cancel = true;
        }
        private bool IsGridDeletedRow(GridView gv)
        {
            return IsGridDeletedRow(gv, gv.FocusedRowHandle);
        }
        private bool IsGridDeletedRow(GridView gv, int rowix)
        {
            return GetGridDataRowState(gv, rowix) == DataRowState.Deleted;
        }
        private DataRowState GetGridDataRowState(GridView gv)
        {
            return GetGridDataRowState(gv, gv.FocusedRowHandle);
        }
        /// <summary>
        /// Negative handles and rows without a DataRow report Unchanged, so they are never treated
        /// as deleted and stay editable.
        /// </summary>
        private DataRowState GetGridDataRowState(GridView gv, int rowix)
        {
            if (rowix >= 0)
            {
                DataRow dr = gv.GetDataRow(rowix);
                if (dr != null)
                {
                    return dr.RowState;
                }
                return DataRowState.Unchanged;
            }
            else
            {
                return DataRowState.Unchanged;
            }
        }
        /// <summary>
        /// Cancelling ShowingEditor keeps deleted rows read-only in the grid.
        /// </summary>
        private void gridViewMain_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NoEditGridDeletedRow(sender as GridView, e);
        }
        private void barCheckItemAutoWidth_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewMain.OptionsView.ColumnAutoWidth = barCheckItemAutoWidth.Checked;
        }
        public bool ColumnAutoWidth
        {
            get
            {
                return gridViewMain.OptionsView.ColumnAutoWidth;
            }
            set
            {
                // Keeps the bar check item in step with the view option when set from code.
                gridViewMain.OptionsView.ColumnAutoWidth = barCheckItemAutoWidth.Checked = value;
            }
        }
        public bool IsEditing
        {
            get
            {
                return is_editing;
            }
            // ColumnDataEditing is raised on every assignment, including one that repeats the
            // current value.
            set 
            {
                is_editing = value;
                if(ColumnDataEditing != null) ColumnDataEditing(is_editing);
            }
        }
        /// <summary>
        /// This event fires as a cell editor is chosen for editing, so it is used as the signal
        /// that editing has started.
        /// </summary>
        private void gridViewMain_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            IsEditing = true;
        }

        private void gridViewMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (IsEditing && e.KeyData == Keys.Escape) IsEditing = false;
        }

        private void gridViewMain_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            IsEditing = false;
            if(FocusedColumnChanged != null) FocusedColumnChanged(sender, e);
        }

        private void gridViewMain_DataSourceChanged(object sender, EventArgs e)
        {
            if (ViewDataSourceChanged != null) ViewDataSourceChanged(sender, e);
        }

        private void gridControlResult_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every registered view, detail views included, gets the same focused-column handler.
        /// IndicatorWidth -1 leaves its indicator width to the grid. The cast expects only
        /// GridViews.
        /// </summary>
        private void gridControlResult_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            GridView gv = e.View as GridView;
            gv.FocusedColumnChanged += gridViewMain_FocusedColumnChanged;
            gv.IndicatorWidth = -1;
            if (ViewRegistered != null) ViewRegistered(sender,e);
        }

        private void gridViewMain_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void barCheckItemViewRowNumber_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetIndicatorWidth(gridViewMain);
        }
        /// <summary>
        /// Width grows with the digits of gv's row count and is applied to gridViewMain. Example:
        /// 250 rows give 45, 0 rows give -1 (the grid's own width), and 100000 or more give 80.
        /// With row numbers off, -1 is used.
        /// </summary>
        private void SetIndicatorWidth(GridView gv)
        {
            int w = -1;
            if (gv.RowCount <= 0)
            {
                w = -1;
            }
            else if(gv.RowCount > 0 && gv.RowCount < 10)
            {
                w = 30;
            }
            else if (gv.RowCount >= 10 && gv.RowCount < 100)
            {
                w = 35;
            }
            else if (gv.RowCount >= 100 && gv.RowCount < 1000)
            {
                w = 45;
            }
            else if (gv.RowCount >= 1000 && gv.RowCount < 10000)
            {
                w = 55;
            }
            else if (gv.RowCount >= 10000 && gv.RowCount < 100000)
            {
                w = 65;
            }
            else
            {
                w = 80;
            }
            gridViewMain.IndicatorWidth = barCheckItemViewRowNumber.Checked ? w : -1;
        }
    }
}
