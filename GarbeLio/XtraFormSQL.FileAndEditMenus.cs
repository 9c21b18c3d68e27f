/*
 * Hosts an SQL editor above a result area and wires the grid-tab popup and the File, Edit, Search
 * and View menus to the result the user is working with. Files dropped or pasted from Explorer go
 * into the editor as a path or as file text. ShowMode lays out editor and result panel, and
 * ResultSelectMode picks which of grid, explain plan and work status fills the result panel. Most
 * menu actions act on CurrentOracleSQLResult. Apply, reject, close and the edit-mode event use the
 * result stored in panelControlGrid.Tag by a right-click on a grid tab. Turning on grid editing
 * runs SetGridEditMode, then CanGridEditMode, then SetSchemaTable, which checks the session and
 * loads column metadata before the single-table and key checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

using DbCommon;

using WELVIVIKSchema.Local;

using Devart.Data.Oracle;
using Devart.Common;

using I4Edit;
using I4Edit.Source.Adapter;
using I4Edit.Source;

namespace GarbeLio
{
    public partial class XtraFormSQL : XtraForm
    {
        #region I4Edit_Editor Event

        /// <summary>
        /// Only the first entry of a FileDrop list is used. A drop inserts the file's path, and
        /// only when that file exists. A paste inserts the whole file's text. Any other source
        /// leaves e.Text as the editor supplied it.
        /// </summary>
        private void i4Edit_PasteDragDrop(object sender, ActiproSoftware.SyntaxEditor.PasteDragDropEventArgs e)
        {
            IDataObject data = e.DataObject;

            if (data.GetDataPresent(DataFormats.FileDrop))
            {
                object txt_files1 = data.GetData(DataFormats.FileDrop);

                // Guards against a FileDrop payload that is not a string array or that is empty,
                // so the [0] below cannot throw an index error.
                if (txt_files1 is string[] && ((string[])txt_files1).Length > 0)
                {
                    string file_path1 = ((string[])txt_files1)[0];

                    switch (e.Source)
                    {
                        case ActiproSoftware.SyntaxEditor.PasteDragDropSource.ExplorerDrop:
                            // When the dropped path does not exist, e.Text is left untouched and
                            // the editor's own text is inserted.
                            if (File.Exists(file_path1)) e.Text = file_path1;
                            break;
                        case ActiproSoftware.SyntaxEditor.PasteDragDropSource.ExplorerPaste:
                            FileStream file = File.OpenRead(file_path1);
                            // Encoding.Default is the fallback code page. This StreamReader
                            // constructor still honours a byte order mark if the file has one.
                            StreamReader sr = new StreamReader(file, Encoding.Default);
                            e.Text = sr.ReadToEnd();
                            file.Close();
                            break;
                    }
                }
            }
        }

        public EditorShowMode ShowMode
        {
            // Reads the layout back from control visibility rather than from a stored field, so it
            // always matches what is on screen.
            get
            {
                // Both panes visible means Both. A hidden editor means Grid whatever the
                // result panel's state. Anything else reports Editor.
                if (panelControlResult.Visible && i4Edit.Visible) return EditorShowMode.Both;
                else if (!i4Edit.Visible) return EditorShowMode.Grid;
                else return EditorShowMode.Editor;
            }

            set
            {
                // Both docks the editor to the top at 40% of the form height; the Resize handler
                // reapplies the same formula.
                if (value == EditorShowMode.Both)
                {
                    i4Edit.Dock = DockStyle.Top;
                    this.panelControlResult.Visible = this.i4Edit.Visible = this.splitterControlMain.Visible = true;
                    Size size = this.Size;
                    // Integer division runs before the multiply, so a 755-pixel form gives 755 /
                    // 10 = 75, then 75 * 4 = 300 pixels for the editor.
                    size.Height = this.Size.Height / 10 * 4;
                    i4Edit.Size = size;
                }
                else if (value == EditorShowMode.Editor)
                {
                    // Fill docking lets the editor take the whole client area once the result
                    // panel and splitter are hidden.
                    i4Edit.Dock = DockStyle.Fill;
                    i4Edit.Visible = true;
                    
                    this.panelControlResult.Visible = this.splitterControlMain.Visible = false;
                }
                else if (value == EditorShowMode.Grid)
                {
                    // Grid mode leaves the editor's Dock as it was. Switching back to Both resets
                    // it to Top, and Editor resets it to Fill.
                    this.panelControlResult.Visible = true;
                    this.i4Edit.Visible = this.splitterControlMain.Visible = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Adds a span indicator to the named layer of the editor document, creating the layer on
        /// first use. The priority argument only matters when the layer is created; later calls
        /// with another priority do not change it. Zero-length ranges are ignored. A range
        /// overlapping any indicator already in the layer is dropped, so the first indicator added
        /// to a span wins.
        /// </summary>
        private void AddSpanIndicator(string layerKey, int layerDisplayPriority, ActiproSoftware.SyntaxEditor.SpanIndicator indicator, ActiproSoftware.SyntaxEditor.TextRange textRange)
        {
            if (textRange.AbsoluteLength == 0) return;
            ActiproSoftware.SyntaxEditor.SpanIndicatorLayer layer = i4Edit.Document.SpanIndicatorLayers[layerKey];
            if (layer == null)
            {
                layer = new ActiproSoftware.SyntaxEditor.SpanIndicatorLayer(layerKey, layerDisplayPriority);
                i4Edit.Document.SpanIndicatorLayers.Add(layer);
            }

            if (layer.OverlapsWith(textRange)) return;

            layer.Add(indicator, textRange);
        }

        #region ExplainPlan

        private void barCheckItemGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The 'as' cast passes null to ActiveGrid if the clicked item is not a BarCheckItem.
            ActiveGrid(e.Item as DevExpress.XtraBars.BarCheckItem);
        }

        private void barCheckItemGrid_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Double-clicking a grid tab closes the current result, not necessarily the tab that
            // was clicked.
            this.CloseGrid(this.CurrentOracleSQLResult);
        }

        private void barCheckItemExplainPlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GetOracleExplainPlan();
        }

        private void barCheckItemWorkStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ResultSelectMode = ResultSelectType.WorkStatus;
        }

        /// <summary>
        /// The setter syncs the two check items and shows exactly one of the three result panes.
        /// The backing field is written last, so the getter still returns the previous mode while
        /// UnactiveGrid or SetGridIcon runs.
        /// </summary>
        private ResultSelectType ResultSelectMode
        {
            get
            {
                return resultSelectMode;
            }
            set
            {
                switch (value)
                {
                    case ResultSelectType.ExplainPlan:
                        this.barCheckItemExplainPlan.Checked = true;
                        this.barCheckItemWorkStatus.Checked = false;

                        this.panelControlGrid.Visible = false;
                        this.xtraUserControlExplainPlan.Visible = true;
                        this.xtraUserControlSQLExecStatus.Visible = false;
                        this.UnactiveGrid();
                        break;
                    case ResultSelectType.WorkStatus:
                        this.barCheckItemExplainPlan.Checked = false;
                        this.barCheckItemWorkStatus.Checked = true;

                        this.panelControlGrid.Visible = false;
                        this.xtraUserControlExplainPlan.Visible = false;
                        this.xtraUserControlSQLExecStatus.Visible = true;
                        this.UnactiveGrid();
                        break;
                    // Every value other than ExplainPlan and WorkStatus falls here, shows the grid
                    // pane and unchecks both toggles.
                    default:
                        this.barCheckItemExplainPlan.Checked = false;
                        this.barCheckItemWorkStatus.Checked = false;

                        this.panelControlGrid.Visible = true;
                        this.xtraUserControlExplainPlan.Visible = false;
                        this.xtraUserControlSQLExecStatus.Visible = false;
                        this.SetGridIcon();
                        break;
                }
                resultSelectMode = value;
            }
        }

        #endregion

#region Form

        private void XtraFormSQL_Resize(object sender, EventArgs e)
        {
            // Keeps the editor at 40% of the form height while both panes are shown; in the other
            // modes docking handles sizing.
            if (this.ShowMode == EditorShowMode.Both)
            {
                Size size = this.Size;
                size.Height = this.Size.Height / 10 * 4;
                i4Edit.Size = size;
            }
        }

        private void XtraFormSQL_Load(object sender, EventArgs e)
        {
            // Reads the non-public BarControl property by reflection to reach the control that
            // draws barGrids, so right-clicks on grid tabs can be caught. GetProperty returns null
            // when no member of that name exists.
            System.Reflection.PropertyInfo pi = typeof(DevExpress.XtraBars.Bar).GetProperty("BarControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            DevExpress.XtraBars.Controls.CustomBarControl barControl = (DevExpress.XtraBars.Controls.CustomBarControl)pi.GetValue(this.barGrids, null);
            barControl.MouseUp += new MouseEventHandler(barControl_MouseUp);

            // Runs after the mouse hook is attached so the grid menu starts in its initial state
            // on load.
            SetGridMenu();
        }

#endregion

        #region Grid

        private void barControl_MouseUp(object sender, MouseEventArgs e)
        {
            // On a right-click over a grid tab, the link under the cursor is found and the popup
            // opens for that tab's result. Right-clicks on empty bar space or on links without an
            // OracleSQLResult tag do nothing.
            if (e.Button == MouseButtons.Right)
            {
                DevExpress.XtraBars.Controls.CustomBarControl sender_barcontrol = sender as DevExpress.XtraBars.Controls.CustomBarControl;

                // The same screen cursor position is used both to find the link and to place the
                // popup.
                System.Drawing.Point point = Cursor.Position;

                DevExpress.XtraBars.BarItemLink link = sender_barcontrol.GetLinkByPoint(point);
                if (link == null) return;
                OracleSQLResult SQLResult = link.Item.Tag as OracleSQLResult;
                if (SQLResult != null)
                {
                    // The flag makes barButtonItemGridFileEditMode_ItemClick return early while
                    // Down is set from the tab's state below, so syncing the button does not
                    // toggle edit mode.
                    isLoadingPopupMenu = true;
                    // Stores the clicked tab's result so the popup's apply, reject and close
                    // commands act on that tab even if another tab is current.
                    this.panelControlGrid.Tag = SQLResult;
                    this.barButtonItemGridFileEditMode.Down = GetGridEditMode(SQLResult.GridResultControl);
                    // Apply and Reject are enabled only when the clicked grid is in edit mode.
                    this.barButtonItemGridFileApplyChanges.Enabled = this.barButtonItemGridFileRejectChanges.Enabled = this.barButtonItemGridFileEditMode.Down;
                    popupMenuGridTab.ShowPopup(point);
                    isLoadingPopupMenu = false;
                }
            }
        }

        private void GridControl_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region Editor

        private void i4Edit_DocumentTextChanged(object sender, ActiproSoftware.SyntaxEditor.DocumentModificationEventArgs e)
        {
            // Forwards editor text changes to subscribers of Editor_DocumentTextChanged with the
            // editor's own sender and event data.
            if (Editor_DocumentTextChanged != null) Editor_DocumentTextChanged(sender, e);
        }

        #endregion

        #region Form Event

        private void XtraFormSQL_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-raises the close to handlers attached to this form's FormClosed member.
            if (this.FormClosed != null) this.FormClosed(sender, e);
        }

        #endregion


        #region File Menu

        private void barButtonItemGridFileGetSchema_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only loads when no schema is present yet. SetSchemaTable shows its own messages and
            // sets the button state, so the result is not used here.
            if(SchemaTable == null)            
            {
                if (this.SetSchemaTable())
                {

                }
            }
        }

        /// <summary>
        /// Returns false silently when there is no current result or executed statement. It shows a
        /// message and returns false when the session is missing, not open or busy. It also returns
        /// true when a schema is already loaded.
        /// </summary>
        private bool SetSchemaTable()
        {
            if (CurrentOracleSQLResult == null || CurrentOracleSQLResult.ExecuteSQL == null) return false;

            if (CurrentOracleSQLResult.ExecuteSQL.Session == null)
            {
                XtraMessageBox.Show(this, "해당 그리드의 Session이 없습니다. 재 조회 후 처리 하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (CurrentOracleSQLResult.ExecuteSQL.Session.ConnectionState != ConnectionState.Open)
            {
                XtraMessageBox.Show(this, "종료된 Session입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (CurrentOracleSQLResult.ExecuteSQL.Session.IsWorking)
            {
                XtraMessageBox.Show(this, "작업이 진행 중 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (SchemaTable == null)
            {
                // Asks the current result to load its schema, then rereads SchemaTable to see
                // whether the load worked; a null means failure.
                CurrentOracleSQLResult.SetSchemaTable();
                if (SchemaTable == null)
                {
                    XtraMessageBox.Show(this, "테이블구조 조회에 실패했습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.barButtonItemGridFileGetSchema.Down = false;
                    return false;
                }
            }

            // On success the button stays pressed and disabled, so the schema cannot be requested
            // twice for the same result.
            this.barButtonItemGridFileGetSchema.Down = true;
            this.barButtonItemGridFileGetSchema.Enabled = false;
            return true;
        }

        private void barButtonItemGridFileFetchNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GetOracleNext();
        }
        private void barButtonItemGridFileFetchAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GetOracleAll();
        }
        private void barButtonItemGridFileGetTotalRowCount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GetOracleTotalCount();
        }

        /// <summary>
        /// Returns false when the mode change is refused; the edit-mode handler then flips the
        /// button back.
        /// </summary>
        private bool SetGridEditMode(OracleSQLResult SQLResult, bool allow_edit)
        {
            // Leaving edit mode with unsaved changes asks for confirmation, with Cancel as the
            // default button. Cancel keeps edit mode, and OK discards the changes before leaving.
            if (!allow_edit)
            {
                if (SQLResult.GridResultControl.Modified)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "그리드에 수정사항이 있습니다. 변경작업을 취소하시겠습니까?", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                    {
                        return false;
                    }
                    SQLResult.GridResultControl.RejectChanges();
                }                
            }
            else
            {
                // Entering edit mode needs CanGridEditMode to confirm that the rows can be written
                // back to a single table.
                if (!CanGridEditMode(SQLResult))
                {
                    return false;
                }
            }

            // Icon and menu are refreshed after the flag changes so they show the new mode.
            SQLResult.GridResultControl.EditMode = allow_edit;
            this.SetGridIcon();
            this.SetGridMenu();

            return true;
        }

        /// <summary>
        /// Editing is allowed only when every non-expression column comes from one owner.object
        /// that LocalSchema can resolve. The query must also contain all of that table's primary
        /// key columns or, when the table has no key, as many non-expression columns as the table
        /// has.
        /// </summary>
        private bool CanGridEditMode(OracleSQLResult SQLResult)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = SQLResult.FocusedView;
            OracleDataTable table = SQLResult.GridResultControl.GetDataTable(view);
            // A focused view with no data table cannot be edited, and no message is shown.
            if (table == null) return false;
            if (this.SchemaTable == null)
            {
                if (!SetSchemaTable()) return false;
            }

            // Seeds the expected owner and object from the first schema row. If that row has
            // neither value, as for an expression column, the loop adopts the first row that has
            // them.
            string OwnerName = table.SchemaTable.Rows[0]["BaseOwner"] as string;
            string ObjectName = table.SchemaTable.Rows[0]["BaseObjectName"] as string;

            for (int i = 0; i < table.SchemaTable.Rows.Count; i++)
            {
                bool IsExpression = (bool)table.SchemaTable.Rows[i]["IsExpression"];
                if (IsExpression) continue;
                string _OwnerName = table.SchemaTable.Rows[i]["BaseOwner"] as string;
                string _ObjectName = table.SchemaTable.Rows[i]["BaseObjectName"] as string;

                // Example: row 0 is an expression with no base and leaves both empty. Row 1 from
                // SCOTT.EMP is adopted, and every later non-expression row must also be SCOTT.EMP.
                if ((OwnerName == null || OwnerName == string.Empty) && (ObjectName == null || ObjectName == string.Empty))
                {
                    OwnerName = table.SchemaTable.Rows[i]["BaseOwner"] as string;
                    ObjectName = table.SchemaTable.Rows[i]["BaseObjectName"] as string;
                }

                // The comparison is an exact, case-sensitive string match. Expression rows were
                // skipped above, so computed columns do not block editing.
                if (OwnerName != _OwnerName || ObjectName != _ObjectName)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "단일 테이블만 가능합니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Reached when every column is an expression or the base table could not be
            // determined.
            if (OwnerName == null || OwnerName == String.Empty || ObjectName == null || ObjectName == String.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "처리 할 수 없는 테이블 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Looks up the base table through the grid's own session connection and server. On
            // failure the schema's ErrorMessage is shown.
            Table new_table = LocalSchema.GetTable(SQLResult.ExecuteSQL.Session.Connection, SQLResult.ExecuteSQL.Session.ServerID, OwnerName, ObjectName);
            if (new_table == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, LocalSchema.Schema.ErrorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);                
                return false;
            }

            Collection<Column> PKColumns = new Collection<Column>();

            for (int i = 0; i < new_table.Count; i++)
            {
                // A PKPosition above zero marks a primary key column; the list built here is then
                // reduced as matches are found.
                if (new_table[i].PKPosition > 0M) PKColumns.Add(new_table[i]);
            }

            if (PKColumns.Count > 0)
            {
                for (int i = 0; i < table.SchemaTable.Rows.Count; i++)
                {
                    string ColumnName = table.SchemaTable.Rows[i]["ColumnName"] as string;
                    
                    // Each queried column name removes at most one matching key column. The break
                    // after Remove is required because changing the collection would invalidate
                    // the foreach enumerator.
                    foreach(Column column in PKColumns)
                    {
                        if (column.Name == ColumnName)
                        {
                            PKColumns.Remove(column);
                            break;
                        }
                    }
                    // Stops scanning queried columns once every key column has been matched.
                    if (PKColumns.Count == 0)
                    {
                        break;
                    }
                }

                if (PKColumns.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    // Lists the unmatched key columns by each Column's string form,
                    // comma-separated with no leading comma: two missing columns A and B give
                    // "A,B".
                    for (int i = 0; i < PKColumns.Count; i++) builder.AppendFormat("{0}{1}", i == 0 ? string.Empty : ",", PKColumns[i]);
                    XtraMessageBox.Show(
                        this,
                        string.Format("조회 시 아래 PK컬럼이 포함되어야 합니다.\r\n{0}", builder.ToString()),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            else
            {
                // With no primary key, rows can only be identified by all their values, so the
                // count of non-expression columns must equal the table's column count. Only counts
                // are compared, not names: a 5-column table queried as 4 columns plus an
                // expression gives 4 and is rejected.
                int count = 0;
                foreach (DataRow row in table.SchemaTable.Rows)
                {
                    bool IsExpression = (bool)row["IsExpression"];
                    if (IsExpression) continue;
                    count++;
                }

                if (count != new_table.Count)
                {
                    XtraMessageBox.Show(
                        this,
                        string.Format("PK가 없는 {0}.{1}의 경우 모든 컬럼을 조회해야 합니다.", OwnerName, ObjectName),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        private void barButtonItemGridEditClonRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clone and insert both go through CloneRow and differ only in the flag passed; append
            // uses AddNewRow instead.
            CurrentOracleSQLResult.GridResultControl.CloneRow(true);
        }

        private void barButtonItemGridEditInsertRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.CloneRow(false);
        }

        private void barButtonItemGridEditAppendRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.AddNewRow();
        }

        private void barButtonItemGridEditDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.DeleteRows();
        }

        private void barButtonItemGridFileApplyChanges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Apply uses the result stored by the right-click popup and makes it current before
            // updating, so later commands act on the same grid.
            OracleSQLResult SQLResult = this.panelControlGrid.Tag as OracleSQLResult;
            CurrentOracleSQLResult = SQLResult;
            this.UpdateOracleGrid(SQLResult);
        }

        private void barButtonItemGridFileRejectChanges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OracleSQLResult SQLResult = this.panelControlGrid.Tag as OracleSQLResult;
            // Reject likewise takes the popup's result and makes it current before discarding its
            // changes.
            CurrentOracleSQLResult = SQLResult;
            SQLResult.GridResultControl.RejectChanges();
        }

        private void barButtonItemGridFileExportToXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The exports act on CurrentOracleSQLResult, not on the popup's stored result.
            CurrentOracleSQLResult.GridResultControl.ExportXML();
        }        

        private void barButtonItemGridFileExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.ExportXLS();
        }

        private void barButtonItemGridFileExportToText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.ExportTXT();
        }

        private void barButtonItemGridFileExportToHtml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.ExportHtml();
        }

        private void barButtonItemGridFileCloseResult_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OracleSQLResult SQLResult = this.panelControlGrid.Tag as OracleSQLResult;
            // Tag is cleared before closing so no later popup command acts on the closed result.
            this.panelControlGrid.Tag = null;
            CloseGrid(SQLResult);
        }

        private void barButtonItemGridFileCloseAllResult_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Walks the links backward from Count - 3, so the last two links on the bar are never
            // treated as result tabs. Going backward keeps lower indices valid if closing removes
            // links. With 5 links it visits indices 2, 1 and 0.
            for (int i = barGrids.ItemLinks.Count - 3; i >= 0; i--)
            {
                DevExpress.XtraBars.BarCheckItemLink link = barGrids.ItemLinks[i] as DevExpress.XtraBars.BarCheckItemLink;
                OracleSQLResult SQLResult = link.Item.Tag as OracleSQLResult;
                if (SQLResult == null) continue;

                // Stops at the first result whose close is refused, leaving it and the earlier
                // tabs open.
                if (!CloseGrid(SQLResult)) break;
            }
            this.panelControlGrid.Tag = null;
        }

        private void barButtonItemGridFileEditMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ignores the click fired while the right-click handler sets Down to match the clicked
            // grid.
            if (isLoadingPopupMenu) return;

            if (!SetGridEditMode(CurrentOracleSQLResult, this.barButtonItemGridFileEditMode.Down))
            {
                // When the mode change fails, the button is flipped back so its Down state matches
                // the grid's actual mode.
                this.barButtonItemGridFileEditMode.Down = !this.barButtonItemGridFileEditMode.Down;
            }

            OracleSQLResult SQLResult = this.panelControlGrid.Tag as OracleSQLResult;
            // The event reports the popup's stored result and the final button state, while the
            // mode change above was applied to CurrentOracleSQLResult.
            if (this.Grid_EditMode != null) Grid_EditMode(this, SQLResult, this.barButtonItemGridFileEditMode.Down);
        }

        #endregion

        #region Edit Menu

        private void barButtonItemGridEditMultiSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
            {
                CurrentOracleSQLResult.FocusedView.OptionsSelection.MultiSelect = this.barButtonItemGridEditMultiSelect.Down;
                // Turning multi-select off also releases Cell Select and returns to row selection,
                // so the two buttons cannot disagree.
                if (!this.barButtonItemGridEditMultiSelect.Down)
                {
                    this.barButtonItemGridEditCellSelect.Down = false;
                    CurrentOracleSQLResult.FocusedView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                }
            }
        }

        private void barButtonItemGridEditCellSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
            {
                // The selection mode only takes effect while MultiSelect is on for the focused
                // view.
                if (this.barButtonItemGridEditCellSelect.Down)
                    CurrentOracleSQLResult.FocusedView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
                else
                    CurrentOracleSQLResult.FocusedView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            }
        }

        private void barButtonItemGridEditSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null) CurrentOracleSQLResult.FocusedView.SelectAll();
        }

        private void barButtonItemGridditCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The flag picks between copying with and without column headers.
            CurrentOracleSQLResult.GridResultControl.CopyToClipboard(false);
        }

        private void barButtonItemGridEditCopyWithHeader_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.CopyToClipboard(true);
        }

        private void barButtonItemGridEditPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.PasteFromClipboard();
        }

        #endregion

        #region Search Menu

        private void barButtonItemGridSearchFindColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialogs get the grid control and work on it directly; an OK result needs no
            // further action here.
            using (XtraFormGridFindColumn form = new XtraFormGridFindColumn(CurrentOracleSQLResult.GridResultControl))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                }
            }
        }

        private void barButtonItemGridSearchGotoRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (XtraFormGridGotoRow form = new XtraFormGridGotoRow(CurrentOracleSQLResult.GridResultControl))
            {
                form.ShowDialog(this);
            }
        }

        private void barButtonItemGridSearchFindData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraFormGridFindData form = new XtraFormGridFindData(CurrentOracleSQLResult.GridResultControl);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void barButtonItemGridSearchFindPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no search text and no search for null values, the Find Data dialog opens
            // instead of searching.
            if (!CurrentOracleSQLResult.GridResultControl.FindReplaceOptions.FindDBNull && CurrentOracleSQLResult.GridResultControl.FindReplaceOptions.FindText.Length == 0)
            {
                barButtonItemGridSearchFindData_ItemClick(sender, e);
            }
            else
            {
                // SearchUp lives in the shared find options and stays set after this call, so Find
                // Next sets it back to false explicitly.
                CurrentOracleSQLResult.GridResultControl.FindReplaceOptions.SearchUp = true;
                CurrentOracleSQLResult.GridResultControl.FindNext();
            }
        }

        private void barButtonItemGridSearchFindNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CurrentOracleSQLResult.GridResultControl.FindReplaceOptions.FindDBNull && CurrentOracleSQLResult.GridResultControl.FindReplaceOptions.FindText.Length == 0)
            {
                barButtonItemGridSearchFindData_ItemClick(sender, e);
            }
            else
            {
                CurrentOracleSQLResult.GridResultControl.FindReplaceOptions.SearchUp = false;
                CurrentOracleSQLResult.GridResultControl.FindNext();
            }
        }

        private void barButtonItemGridSearchReplaceData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (XtraFormGridReplaceData form = new XtraFormGridReplaceData(CurrentOracleSQLResult.GridResultControl))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                }
            }
        }

        private void barButtonItemGridSearchShowAutoFilterRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the auto filter row on the focused view only; other views of the same result
            // keep their setting.
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null) CurrentOracleSQLResult.FocusedView.OptionsView.ShowAutoFilterRow = this.barButtonItemGridSearchShowAutoFilterRow.Down;
        }

        #endregion

        #region View Menu

        private void barButtonItemGridViewShowColumnComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Column comments need the schema, so it is loaded first and nothing changes if that
            // fails.
            if (this.SchemaTable == null)
            {
                if (!SetSchemaTable()) return;
            }

            SetOracleColID2Comment();
        }

        private void barButtonItemGridViewAutoColumnWidth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Auto column width is set on the grid control, while the other view options below are
            // set on the focused view.
            CurrentOracleSQLResult.GridResultControl.ColumnAutoWidth = this.barButtonItemGridViewAutoColumnWidth.Down;
        }

        private void barButtonItemGridViewAutoRowHeight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.FocusedView.OptionsView.RowAutoHeight = this.barButtonItemGridViewAutoRowHeight.Down;
        }

        private void barButtonItemGridViewShowGroupBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.FocusedView.OptionsView.ShowGroupPanel = this.barButtonItemGridViewShowGroupBox.Down;
        }

        private void barButtonItemGridViewShowGroupColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.FocusedView.OptionsView.ShowGroupedColumns = this.barButtonItemGridViewShowGroupColumn.Down;
        }

        private void barButtonItemGridViewShowGroupFooter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Turning the footer option off switches to VisibleIfExpanded, so footers still show
            // for expanded groups rather than being hidden.
            if (this.barButtonItemGridViewShowGroupFooter.Down) CurrentOracleSQLResult.FocusedView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            else CurrentOracleSQLResult.FocusedView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
        }

        private void barButtonItemGridViewGroupSummaryNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The three summary handlers differ only in the SummaryItemType passed; None removes
            // the group summary.
            CurrentOracleSQLResult.GridResultControl.SetGroupSummary(SummaryItemType.None);
        }

        private void barButtonItemGridViewGroupSummaryAverage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.SetGroupSummary(SummaryItemType.Average);
        }

        private void barButtonItemGridViewGroupSummaryCount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CurrentOracleSQLResult.GridResultControl.SetGroupSummary(SummaryItemType.Count);
        }

        #endregion
    }
}
