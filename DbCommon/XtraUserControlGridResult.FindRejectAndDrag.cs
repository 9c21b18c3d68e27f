/*
 * Implements search, undo and drag-out for the result grid. FindNext walks the focused GridView
 * cell by cell from just past the focused cell, filters cells with FindReplaceOptions, and on a
 * hit moves focus and selection there. RejectChanges commits the view's pending row edit, then
 * rolls back every table of the bound DataSet and clears row errors. MouseDown stores a hit test
 * in the shared HitInfo field, and MouseMove reads it later to decide what SQL text to drag. It
 * drags a WHERE condition, a bare value, a column name, or INSERT/UPDATE statements built by other
 * methods of the class.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using I4EditLib;
using SQLEdit;
using Common;
using SqlEditUserControl;
using XtraFormGridResultExport;

namespace DbCommon {
    /// <summary>
    /// 유저 컨트롤.
    /// 유저 컨트롤에 그리드 컨트롤이 올라가 있고 검색된 레코드셋을 표시한다.
    /// </summary>
    public partial class XtraUserControlGridResult : XtraUserControl {

        /// <summary>
        /// 그리드 다음 찾기(Find Next)
        /// </summary>
        public bool FindNext(bool show_message) {
            // The cast assumes the focused view is a GridView; the search runs on whichever detail
            // or master view currently has focus.
            var grid = (GridView)this.gridControlResult.FocusedView;
            // A negative handle (for example a group row or no focused row) is treated as row 0 so
            // the loops below start from a valid data row index.
            int row_start = grid.FocusedRowHandle < 0 ? 0 : grid.FocusedRowHandle;

            // column_start is the focused column's position in VisibleColumns, which the loops
            // below index.
            int column_start = 0;
            // Matching is by FieldName, so if the focused column is not in VisibleColumns,
            // column_start stays 0.
            for (int i = 0; i < grid.VisibleColumns.Count; i++) {
                if (grid.FocusedColumn.FieldName == grid.VisibleColumns[i].FieldName) {
                    column_start = i;
                    break;
                }
            }

            // Forward search starts one cell after the focused cell so that repeated calls do not
            // find the same cell again.
            if (this.FindReplaceOptions.SearchUp == false) {
                // Example with 3 visible columns and RowCount 5: focus at row 4, column 2 is the
                // last column, so the start becomes column 0 of row 5, which is past the end and
                // wraps to row 0.
                if (column_start == grid.VisibleColumns.Count - 1) {
                    column_start = 0;
                    row_start = row_start + 1; 
                    if (row_start > grid.RowCount - 1) {
                        row_start = 0;
                    }
                } else {
                    column_start = column_start + 1;
                }
                
                // j is shared by the row loop below rather than being reset at the top of each
                // row.
                int j = column_start;
                // j starts at column_start only for the first row and is reset to 0 after each
                // row, so later rows are scanned from their first column.
                for (int i = row_start; i < grid.RowCount; i++) {
                    while (j < grid.VisibleColumns.Count)  {
                        // Columns with a negative VisibleIndex are skipped.
                        if (grid.VisibleColumns[j].VisibleIndex < 0) {
                            j = j + 1;
                            continue;
                        }
                        // When grouped columns are hidden from the data area, their cells are
                        // skipped even though the column is still in VisibleColumns.
                        if (grid.OptionsView.ShowGroupedColumns == false && grid.VisibleColumns[j].GroupIndex >= 0) {
                            j = j + 1;
                            continue;
                        }
                        // With SearchInColumns on, only the columns that
                        // FindReplaceOptions.isSearchInColumn accepts are examined.
                        if (this.FindReplaceOptions.SearchInColumns == true && this.FindReplaceOptions.isSearchInColumn(grid.VisibleColumns[j]) == false) {
                            j = j + 1;
                            continue;
                        }
                        // With SearchInSelection on, only cells already selected in the view count
                        // as candidates.
                        if (this.FindReplaceOptions.SearchInSelection == true && grid.IsCellSelected(i, grid.VisibleColumns[j]) == false) {
                            j = j + 1;
                            continue;
                        }
                        // In text mode the cell is turned into a string and compared; in DBNull
                        // mode only cells whose value is DBNull.Value match, and FindText is
                        // ignored.
                        if (this.FindReplaceOptions.FindDBNull == false)  {
                            string text_to_find = string.Empty;
                            // The column type is compared by its full type name. Date cells are
                            // formatted with the configured DateTimeFormatString so the user can
                            // search for what the grid shows.
                            if (grid.VisibleColumns[j].ColumnType.ToString() != "System.DateTime") {
                                text_to_find = Convert.ToString(grid.GetRowCellValue(i, grid.VisibleColumns[j]));
                            } else {
                                object dateTime = grid.GetRowCellValue(i, grid.VisibleColumns[j]);
                                if ((dateTime != null) && (dateTime != DBNull.Value)) {
                                    // A null or DBNull date leaves text_to_find empty, so it
                                    // matches only an empty FindText in whole-word mode, or any
                                    // FindText of length zero in substring mode.
                                    text_to_find = ((DateTime)dateTime).ToString(SetupFile.Setup.DateTimeFormatString);
                                }
                            }
                            string find_text = this.FindReplaceOptions.FindText;

                            // Case-insensitive matching upper-cases both sides with the current
                            // culture rather than using a comparison option.
                            if (!this.FindReplaceOptions.MatchCase) {
                                text_to_find = text_to_find.ToUpper();
                                find_text = find_text.ToUpper();
                            }
                            // MatchWholeWord means the whole cell text must equal FindText.
                            // Otherwise FindText may appear anywhere in it; for example, FindText
                            // "AB" matches cell "XABY".
                            if ((this.FindReplaceOptions.MatchWholeWord == true && find_text == text_to_find) || (this.FindReplaceOptions.MatchWholeWord == false && text_to_find.IndexOf(find_text) >= 0)) {
                                // On a hit, focus moves to the cell and the selection is reduced
                                // to that single cell before returning true.
                                grid.FocusedRowHandle = i;
                                grid.FocusedColumn = grid.VisibleColumns[j];
                                grid.ClearSelection();
                                grid.SelectCell(grid.FocusedRowHandle, grid.FocusedColumn);   
                                return true;
                            }
                        } else {
                            // The value is compared by reference with DBNull.Value, which is a
                            // singleton, so a C# null value does not match here.
                            if (grid.GetRowCellValue(i, grid.VisibleColumns[j]) == DBNull.Value) {
                                grid.FocusedRowHandle = i;
                                grid.FocusedColumn = grid.VisibleColumns[j];
                                grid.ClearSelection();
                                grid.SelectCell(grid.FocusedRowHandle, grid.FocusedColumn);   
                                return true;
                            }
                        }

                        j = j + 1;
                    }
                    j = 0;
                }

                // Wrap-around pass: after reaching the last row, rows 0 through row_start are
                // rescanned from their first column. Because it includes row_start, the cells
                // before the start cell on that row are also covered.
                for (int i = 0; i <= row_start; i++) {
                    j = 0;
                    while (j < grid.VisibleColumns.Count)  {
                        // This pass repeats the column and selection filters and the same
                        // comparison as the first pass.
                        if (this.FindReplaceOptions.SearchInColumns == true && this.FindReplaceOptions.isSearchInColumn(grid.VisibleColumns[j]) == false) {
                            j = j + 1;
                            continue;
                        }
                        if (this.FindReplaceOptions.SearchInSelection == true && grid.IsCellSelected(i, grid.VisibleColumns[j]) == false) {
                            j = j + 1;
                            continue;
                        }
                        if (this.FindReplaceOptions.FindDBNull == false)  {
                            string text_to_find = string.Empty;
                            if (grid.VisibleColumns[j].ColumnType.ToString() != "System.DateTime") {
                                text_to_find = Convert.ToString(grid.GetRowCellValue(i, grid.VisibleColumns[j]));
                            } else {
                                object dateTime = grid.GetRowCellValue(i, grid.VisibleColumns[j]);
                                if ((dateTime != null) && (dateTime != DBNull.Value)) {
                                    text_to_find = ((DateTime)dateTime).ToString(SetupFile.Setup.DateTimeFormatString);
                                }
                            }
                            string find_text = this.FindReplaceOptions.FindText;

                            if (!this.FindReplaceOptions.MatchCase) {
                                text_to_find = text_to_find.ToUpper();
                                find_text = find_text.ToUpper();
                            }
                            if ((this.FindReplaceOptions.MatchWholeWord == true && find_text == text_to_find) || (this.FindReplaceOptions.MatchWholeWord == false && text_to_find.IndexOf(find_text) >= 0)) {
                                grid.FocusedRowHandle = i;
                                grid.FocusedColumn = grid.VisibleColumns[j];
                                grid.ClearSelection();
                                grid.SelectCell(grid.FocusedRowHandle, grid.FocusedColumn);   
                                return true;
                            }
                        } else {
                            if (grid.GetRowCellValue(i, grid.VisibleColumns[j]) == DBNull.Value) {
                                grid.FocusedRowHandle = i;
                                grid.FocusedColumn = grid.VisibleColumns[j];
                                grid.ClearSelection();
                                grid.SelectCell(grid.FocusedRowHandle, grid.FocusedColumn);   
                                return true;
                            }
                        }

                        j = j + 1;
                    }
                }
            } else {        // 역순
                // Backward search starts one cell before the focused cell. From column 0 it moves
                // to the last column of the previous row, and from row 0 it wraps to the last row.
                if (column_start == 0) {
                    column_start = grid.VisibleColumns.Count - 1;
                    row_start =  row_start - 1; 
                    if (row_start < 0) {
                        row_start = grid.RowCount - 1;
                    }
                } else {
                    column_start = column_start - 1;
                }
                
                // As in the forward search, j begins at column_start only on the first row scanned
                // and is reset to the last column after each row.
                int j = column_start;
                // Rows are scanned from row_start down to row 0, each row from right to left.
                for (int i = row_start; i >= 0; i--) {
                    while (j >= 0) {
                        if (this.FindReplaceOptions.SearchInColumns == true && this.FindReplaceOptions.isSearchInColumn(grid.VisibleColumns[j]) == false) {
                            j = j - 1;
                            continue;
                        }
                        if (this.FindReplaceOptions.SearchInSelection == true && grid.IsCellSelected(i, grid.VisibleColumns[j]) == false) {
                            j = j - 1;
                            continue;
                        }
                        if (this.FindReplaceOptions.FindDBNull == false)  {
                            string text_to_find = string.Empty;
                            if (grid.VisibleColumns[j].ColumnType.ToString() != "System.DateTime") {
                                text_to_find = Convert.ToString(grid.GetRowCellValue(i, grid.VisibleColumns[j]));
                            } else {
                                object dateTime = grid.GetRowCellValue(i, grid.VisibleColumns[j]);
                                if ((dateTime != null) && (dateTime != DBNull.Value)) {
                                    text_to_find = ((DateTime)dateTime).ToString(SetupFile.Setup.DateTimeFormatString);
                                }
                            }
                            string find_text = this.FindReplaceOptions.FindText;

                            if (!this.FindReplaceOptions.MatchCase) {
                                text_to_find = text_to_find.ToUpper();
                                find_text = find_text.ToUpper();
                            }
                            if ((this.FindReplaceOptions.MatchWholeWord == true && find_text == text_to_find) || (this.FindReplaceOptions.MatchWholeWord == false && text_to_find.IndexOf(find_text) >= 0)) {
                                grid.FocusedRowHandle = i;
                                grid.FocusedColumn = grid.VisibleColumns[j];
                                grid.ClearSelection();
                                grid.SelectCell(grid.FocusedRowHandle, grid.FocusedColumn);   
                                return true;
                            }
                        } else {
                            if (grid.GetRowCellValue(i, grid.VisibleColumns[j]) == DBNull.Value) {
                                grid.FocusedRowHandle = i;
                                grid.FocusedColumn = grid.VisibleColumns[j];
                                grid.ClearSelection();
                                grid.SelectCell(grid.FocusedRowHandle, grid.FocusedColumn);   
                                return true;
                            }
                        }

                        j = j - 1;
                    };
                    // Every row after the first is scanned from its last visible column.
                    j = grid.VisibleColumns.Count - 1;
                }

                // Wrap-around pass for the backward search: rows from the last row down to
                // row_start inclusive, each row from its last column.
                for (int i = grid.RowCount - 1; i >= row_start; i--) {
                    j = grid.VisibleColumns.Count - 1;
                    while (j >= 0) {
                        if (this.FindReplaceOptions.SearchInColumns == true && this.FindReplaceOptions.isSearchInColumn(grid.VisibleColumns[j]) == false) {
                            j = j - 1;
                            continue;
                        }
                        if (this.FindReplaceOptions.SearchInSelection == true && grid.IsCellSelected(i, grid.VisibleColumns[j]) == false) {
                            j = j - 1;
                            continue;
                        }
                        if (this.FindReplaceOptions.FindDBNull == false)  {
                            string text_to_find = string.Empty;
                            if (grid.VisibleColumns[j].ColumnType.ToString() != "System.DateTime") {
                                text_to_find = Convert.ToString(grid.GetRowCellValue(i, grid.VisibleColumns[j]));
                            } else {
                                object dateTime = grid.GetRowCellValue(i, grid.VisibleColumns[j]);
                                if ((dateTime != null) && (dateTime != DBNull.Value)) {
                                    text_to_find = ((DateTime)dateTime).ToString(SetupFile.Setup.DateTimeFormatString);
                                }
                            }
                            string find_text = this.FindReplaceOptions.FindText;

                            if (!this.FindReplaceOptions.MatchCase) {
                                text_to_find = text_to_find.ToUpper();
                                find_text = find_text.ToUpper();
                            }
                            if ((this.FindReplaceOptions.MatchWholeWord == true && find_text == text_to_find) || (this.FindReplaceOptions.MatchWholeWord == false && text_to_find.IndexOf(find_text) >= 0)) {
                                grid.FocusedRowHandle = i;
                                grid.FocusedColumn = grid.VisibleColumns[j];
                                grid.ClearSelection();
                                grid.SelectCell(grid.FocusedRowHandle, grid.FocusedColumn);   
                                return true;
                            }
                        } else {
                            if (grid.GetRowCellValue(i, grid.VisibleColumns[j]) == DBNull.Value) {
                                grid.FocusedRowHandle = i;
                                grid.FocusedColumn = grid.VisibleColumns[j];
                                grid.ClearSelection();
                                grid.SelectCell(grid.FocusedRowHandle, grid.FocusedColumn);   
                                return true;
                            }
                        }
                        j = j - 1;
                    };
                }   
            }
           
            // 못 찾으면.
            if (show_message) {
                // Reached only when neither pass found a match; the message uses the parent form
                // as owner and its caption as title.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ParentForm,
                    ResourceDbCommon.StringNotFound,
                    ParentForm.Text,     
                    MessageBoxButtons.OK);
            }
            // Returning false without a message lets callers such as a replace-all loop stop
            // quietly.
            return false;
        }

        /// <summary>
        /// 그리드의 수정 작업 중에 저장하지 않고 리셋할 때 호출한다.
        /// </summary>
        public void RejectChanges() {
            // 그리드뷰의 수정중 상태 취소하기
            gridViewMain.UpdateCurrentRow();

            // 원본 데이터셋의 변경사항 취소하기
            try {
                // EnforceConstraints is switched off before rolling back so that parent/child
                // constraints are not checked while tables are restored one at a time; it is not
                // set back in this method.
                CurrentDataSet.EnforceConstraints = false;  // 자식레코드 작성 관련 속성.
            } catch (ConstraintException ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ParentForm,
                    ex.Message,
                    ParentForm.Text,     
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // The DataSet to roll back is found through the grid's binding chain (BindingSource,
            // then DataView, then its Table's DataSet). If DataSource or its DataSource is not of
            // the expected type, the as-casts yield null.
            try {
                // 그리드뷰에 바인딩된 데이터소스
                BindingSource bsSource = gridControlResult.DataSource as BindingSource;
                DataView dvSource = bsSource.DataSource as DataView;
                DataSet dsSource = dvSource.Table.DataSet;

                // Every table in the DataSet is rolled back, not only the table shown in the grid,
                // so related child tables are also restored.
                for (int i = 0; i < dsSource.Tables.Count; i++) {
                    // DataTable.RejectChanges removes added rows, restores modified rows to their
                    // original values and undeletes deleted rows.
                    dsSource.Tables[i].RejectChanges();			// 테이블의 변경사항 취소

                    // Rows still carrying error text after the rollback are cleared so that no
                    // error marks remain in the grid.
                    DataRow[] errorRows = dsSource.Tables[i].GetErrors();
                    for (int j = 0; j < errorRows.Length; j++) {
                        errorRows[j].ClearErrors();
                    }
                }
            } catch (ConstraintException ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    ParentForm,
                    ex.Message,
                    ParentForm.Text,     
                    MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Records where the mouse was pressed in the focused view. MouseMove uses this as the drag
        /// origin and to know what kind of element the drag started on.
        /// </summary>
        void gridControlResult_MouseDown(object sender, MouseEventArgs e) {
            var view = (GridView)this.gridControlResult.FocusedView;
            this.HitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
        }

        void gridControlResult_MouseMove(object sender, MouseEventArgs e) {
            // Only left or right button drags are handled; moves with no button or another button
            // are ignored.
            if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right) {
                return;
            }
            // HitInfo is null until the first MouseDown, so a move before any press does nothing.
            if (this.HitInfo == null) {
                return;
            }
            GridView view = this.gridControlResult.FocusedView as GridView;
            if (view == null) {
                return;
            }

            var info = view.CalcHitInfo(new Point(e.X, e.Y));
            // No drag starts while the pointer is over the column header, the filter panel or the
            // group panel, which leaves the grid's own column drag and grouping behavior in place.
            if ((info.InColumn || info.InColumnPanel || info.InFilterPanel || info.InGroupColumn) || info.InGroupPanel) {
                return;
            }
            // A press on a column header followed by a move into the data rows is not treated as a
            // drag either.
            if (HitInfo.InColumn && (info.InRow || info.InRowCell)) {
                return;
            }

            // The drag threshold is a SystemInformation.DragSize rectangle centered on the press
            // point. With a 4×4 size and a press at (100,50), the rectangle spans x 98 to 101, so
            // moving to (103,50) leaves it and starts a drag.
            Rectangle dragSmallRect = new Rectangle(
                new Point(this.HitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2, this.HitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2),
                SystemInformation.DragSize);

            if (!dragSmallRect.Contains(new Point(e.X, e.Y))) {
                string drag_data;
                if (e.Button == MouseButtons.Left) { // Where 조건절을 Drag 시킴.
                    // With the left button, each dropped line starts with AND so it can be
                    // appended to an existing WHERE clause.
                    string header_separator = "AND";
                    if (HitInfo.InRowCell) { // 데이터셀에서 드래그 시작할 때
                        // A DBNull cell becomes an IS NULL test, since an equality test against
                        // NULL never matches in SQL.
                        if (view.GetRowCellValue(HitInfo.RowHandle, HitInfo.Column) == DBNull.Value) {
                            drag_data = string.Format("{1} {0} IS NULL", HitInfo.Column.FieldName, header_separator);
                        } else {
                            var cellValue = view.GetRowCellValue(HitInfo.RowHandle, HitInfo.Column);
                            switch (HitInfo.Column.ColumnType.ToString()) {
                            // Binary values cannot be written as a literal, so a bind variable
                            // named after the lower-cased column is used, for example AND DATA =
                            // :data.
                            case "System.Byte[]":
                                drag_data = string.Format("{2} {0} = :{1}", HitInfo.Column.FieldName, HitInfo.Column.FieldName.ToLower(), header_separator);
                                break;
                            case "System.Int16": case "System.Int32": case "System.Int64": case "System.Double": case "System.Decimal":
                                // Numbers are formatted in the invariant culture, so the decimal
                                // separator is always ".".
                                drag_data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{2} {0} = {1}", HitInfo.Column.FieldName, cellValue, header_separator);
                                break;
                            // A date becomes an Oracle TO_DATE call whose format string matches
                            // the yyyyMMddHHmmss text, for example TO_DATE('20240131235900',
                            // 'YYYYMMDDHH24MISS').
                            case "System.DateTime":
                                drag_data = string.Format("{2} {0} = TO_DATE('{1:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", HitInfo.Column.FieldName, cellValue, header_separator);
                                break;
                            default:
                                // Any other type is written as a quoted string with embedded
                                // single quotes doubled; for example, the value it's becomes
                                // 'it''s'.
                                drag_data = string.Format("{2} {0} = '{1}'", HitInfo.Column.FieldName, Convert.ToString(cellValue).Replace("'", "''"), header_separator);
                                break;
                            }
                        }

                        // Get Column Comment for Decoding
                        string col_comment = this.GetColumnComment(view, HitInfo.Column.AbsoluteIndex);
                        // When the column has a comment, it is appended as a trailing SQL line
                        // comment after the condition.
                        if (col_comment != null && col_comment != string.Empty) {
                            drag_data += string.Format(" -- {0}", col_comment);
                        }
                        // The trailing line break lets several dragged conditions stack as
                        // separate lines in the drop target.
                        drag_data += "\r\n";
                        gridControlResult.DoDragDrop(drag_data, DragDropEffects.Copy);
                    } else if (HitInfo.InColumnPanel) { // 컬럼 패널에서 드래그 했을때
                        drag_data = HitInfo.Column.FieldName;
                        switch (HitInfo.Column.ColumnType.ToString()) {
                        case "System.DateTime":
                            // From the column panel, no cell value is available, so the condition
                            // always uses a lower-cased bind variable. Date columns wrap the bind
                            // variable in TO_DATE with the same 14-digit format.
                            drag_data = string.Format("{2} {0} = TO_DATE(:{1}, 'YYYYMMDDHH24MISS')", HitInfo.Column.FieldName, HitInfo.Column.FieldName.ToLower(), header_separator);
                            break;
                        default:
                            drag_data = string.Format("{2} {0} = :{1}", HitInfo.Column.FieldName, HitInfo.Column.FieldName.ToLower(), header_separator);
                            break;
                        }

                        // Get Column Comment for Decoding
                        string col_comment = this.GetColumnComment(view, HitInfo.Column.AbsoluteIndex);
                        if (col_comment != null && col_comment != string.Empty) {
                            drag_data += string.Format(" -- {0}", col_comment);
                        }
                        drag_data += "\r\n";
                        gridControlResult.DoDragDrop(drag_data, DragDropEffects.Copy);
                    }
                } else { // Column Value만 Drag 시킴.
                    if (HitInfo.InRowCell) { // 데이터셀에서 드래그 시작할 때
                        // With the right button, only the value is dragged. Numbers and plain
                        // strings use the grid's display text, not the raw value.
                        string col_value = view.GetRowCellDisplayText(HitInfo.RowHandle, HitInfo.Column);
                        if (view.GetRowCellValue(HitInfo.RowHandle, HitInfo.Column) == DBNull.Value) {
                            // Both DBNull cells and binary cells are dragged as the keyword NULL.
                            drag_data = "NULL";
                        } else {
                            switch (HitInfo.Column.ColumnType.ToString()) {
                            case "System.Byte[]":
                                drag_data = "NULL";
                                break;
                            case "System.Int16": case "System.Int32": case "System.Int64": case "System.Double":
                                drag_data = col_value;
                                break;
                            case "System.DateTime":
                                // Dates use the raw cell value, not the display text, so the
                                // TO_DATE literal does not depend on the grid's date display
                                // format.
                                drag_data = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", view.GetRowCellValue(HitInfo.RowHandle, HitInfo.Column));
                                break;
                            default:
                                // String-like values are quoted with single quotes doubled; a null
                                // display text is treated as empty and becomes ''.
                                drag_data = string.Format("'{0}'", (col_value ?? string.Empty).Replace("'", "''"));
                                break;
                            }
                        }
                        gridControlResult.DoDragDrop(drag_data, DragDropEffects.Copy);
                    } else if (HitInfo.InColumnPanel) { // 컬럼 패널에서 드래그 했을때
                        // From the column panel, the right button drags just the column name.
                        drag_data = HitInfo.Column.FieldName;
                        gridControlResult.DoDragDrop(drag_data, DragDropEffects.Copy);
                    }
                }
            } else {
                // This branch runs while the pointer is still inside the drag rectangle, so a drag
                // from the row indicator starts on the first move with the button held.
                if (HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator) {
                    if (e.Button == MouseButtons.Left) {
                        if (view.SelectedRowsCount <= 1) {
                            // The left button drags INSERT statements and the right button drags
                            // UPDATE statements. With at most one selected row, only the row under
                            // the press point is used.
                            string drag_data = MakeInsertCommandFromGrid(HitInfo.RowHandle, true);
                            gridControlResult.DoDragDrop(string.Format("\r\n{0}", drag_data), DragDropEffects.Copy);
                        } else if (view.SelectedRowsCount > 1) {
                            // With several selected rows, one statement is built per selected row
                            // in GetSelectedRows order, each followed by a line break, after a
                            // leading line break.
                            StringBuilder sb = new StringBuilder("\r\n");
                            int[] rows = view.GetSelectedRows();
                            for (int i = 0; i < view.SelectedRowsCount; i++) {
                                string drag_data = MakeInsertCommandFromGrid(rows[i], false);
                                sb.AppendFormat("{0}\r\n", drag_data);
                            }
                            gridControlResult.DoDragDrop(sb.ToString(), DragDropEffects.Copy);
                        }
                    } else {
                        if (view.SelectedRowsCount <= 1) {
                            string drag_data = MakeUpdateCommandFromGrid(HitInfo.RowHandle, true);
                            gridControlResult.DoDragDrop(string.Format("\r\n{0}", drag_data), DragDropEffects.Copy);
                        } else if (view.SelectedRowsCount > 1) {
                            StringBuilder sb = new StringBuilder("\r\n");
                            int[] rows = view.GetSelectedRows();
                            for (int i = 0; i < view.SelectedRowsCount; i++) {
                                string drag_data = MakeUpdateCommandFromGrid(rows[i], false);
                                sb.AppendFormat("{0}\r\n", drag_data);
                            }
                            gridControlResult.DoDragDrop(sb.ToString(), DragDropEffects.Copy);
                        }
                    }
                }
            }
        }
    }
}
