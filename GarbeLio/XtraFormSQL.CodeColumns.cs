/*
 * Handles the toolbar and menu actions of the SQL form's result grid: group summaries, footer and
 * cell merging, per-column editors, code columns and relation queries, plus the save prompt on
 * close and shortcut switching. The code-column and relation handlers take the focused GridView of
 * CurrentOracleSQLResult and unwrap its DataSource (a BindingSource or a DataView) to the
 * underlying OracleDataTable. They then use the focused column's AbsoluteIndex as a row index into
 * that table's SchemaTable to find the base owner, object and column. SetSchemaTable is called
 * whenever the form's SchemaTable is still null, and queries run only on an open, idle session.
 * Bar-item shortcuts are recorded by ShoutKeySave, restored when a grid gains focus and cleared
 * when it loses it.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using I4EditLib;
using I4EditLib.Util;
using GarbeLio.Code;
using GarbeLio.RelationQuery;
using SQLEdit;
using I4Ftp;

using DevExpress.Utils;

using Devart.Common;
using Devart.Data.Oracle;

namespace GarbeLio
{
    public partial class XtraFormSQL : XtraForm
    {
        /// <summary>
        /// Sets the group summary of the current result grid to Max; the Min and Sum handlers below
        /// differ only in the SummaryItemType passed.
        /// </summary>
        private void barButtonItemGridViewGroupSummaryMax_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetGroupSummary(DevExpress.Data.SummaryItemType.Max);
        }

        private void barButtonItemGridViewGroupSummaryMin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetGroupSummary(DevExpress.Data.SummaryItemType.Min);
        }

        private void barButtonItemGridViewGroupSummarySum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetGroupSummary(DevExpress.Data.SummaryItemType.Sum);
        }

        /// <summary>
        /// Footer visibility follows the check button's Down state, so pressing shows the footer
        /// and releasing hides it, on the focused view only.
        /// </summary>
        private void barButtonItemGridViewFooter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.FocusedView.OptionsView.ShowFooter = this.barButtonItemGridViewFooter.Down;
        }

        /// <summary>
        /// Cell merging follows the check button's Down state in the same way, again only for the
        /// focused view.
        /// </summary>
        private void barButtonItemGridViewCellMarging_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.FocusedView.OptionsView.AllowCellMerge = this.barButtonItemGridViewCellMarging.Down;
        }

        /// <summary>
        /// Opens the code-column registration dialog for the table or view behind the focused grid
        /// column. Nothing happens when the column has no base owner or object, and any exception
        /// is shown as an error box instead of propagating.
        /// </summary>
        private void barButtonItemGridColumnDefineCodeColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The form's schema is loaded on demand; a failed load ends the action.
                if (this.SchemaTable == null)
                    if (!this.SetSchemaTable())
                        return;

                DevExpress.XtraGrid.Views.Grid.GridView gridView = this.CurrentOracleSQLResult.GridResultControl.gridControlResult.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView == null || gridView.FocusedColumn == null)
                    return;

                // AbsoluteIndex doubles as the row index into SchemaTable, which relies on grid
                // columns keeping the result-set order; for example the third column, index 2,
                // reads SchemaTable.Rows[2].
                int iColumns = gridView.FocusedColumn.AbsoluteIndex;
                if (iColumns < 0)
                    return;

                // The grid may be bound through a BindingSource wrapping a DataView, or directly
                // to a DataView; both paths end at the DataView whose Table carries the Oracle
                // schema.
                BindingSource bindSourceD = gridView.DataSource as BindingSource;
                DataView dv = null;
                if (bindSourceD != null)
                    dv = bindSourceD.DataSource as DataView;
                else
                    dv = gridView.DataSource as DataView;

                OracleDataTable RowsetDataTable = dv.Table as OracleDataTable;

                // A grid column whose index is at or past Rows.Count has no schema row, so it is
                // skipped rather than read out of range.
                if (RowsetDataTable.SchemaTable != null && iColumns < RowsetDataTable.SchemaTable.Rows.Count)
                {
                    string BaseOwner = RowsetDataTable.SchemaTable.Rows[iColumns]["BaseOwner"] as string;
                    string BaseObjectName = RowsetDataTable.SchemaTable.Rows[iColumns]["BaseObjectName"] as string;

                    if (BaseOwner != null && BaseObjectName != null && BaseOwner != string.Empty && BaseObjectName != string.Empty)
                    {
                        // The dialog is modal and is disposed as soon as it closes.
                        using (Code.XtraFormRegisterCodeColumn f = new Code.XtraFormRegisterCodeColumn(this.Session, BaseOwner, BaseObjectName))
                        {
                            f.ShowDialog(this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles code decoding for the focused grid. When pressed, each distinct base table is
        /// looked up with CodeQuery.GetQuery, each code column's lookup query is run, and its rows
        /// become value/description items in an image combo editor attached to the matching grid
        /// column; when released, those editors are removed.
        /// </summary>
        private void barButtonItemGridColumnGetCode_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.CurrentOracleSQLResult.GridResultControl.gridControlResult.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            // The session must exist, be open and not busy, because the lookup queries run on its
            // connection.
            if (this.barButtonItemGridColumnGetCode.Down)
            {
                if (this.Session == null)
                {
                    XtraMessageBox.Show(this, "해당 그리드의 Session이 없습니다. 재 조회 후 처리 하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.Session.ConnectionState != System.Data.ConnectionState.Open)
                {
                    XtraMessageBox.Show(this, "종료된 Session입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.Session.IsWorking)
                {
                    XtraMessageBox.Show(this, "작업이 진행 중 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (this.SchemaTable == null)
                    if (!this.SetSchemaTable())
                        return;

                DataView dv = null;

                BindingSource bindSourceD = gridView.DataSource as BindingSource;
                if (bindSourceD != null)
                    dv = bindSourceD.DataSource as DataView;
                else
                    dv = gridView.DataSource as DataView;

                OracleDataTable RowsetDataTable = dv.Table as OracleDataTable;

                // owners and tables are parallel lists: index i holds one distinct owner/object
                // pair.
                Collection<string> owners = new Collection<string>();
                Collection<string> tables = new Collection<string>();

                foreach (DataRow row in RowsetDataTable.SchemaTable.Rows)
                {
                    string BaseOwner = row["BaseOwner"] as string;
                    string BaseObjectName = row["BaseObjectName"] as string;

                    // Linear duplicate check over the pairs collected so far; schema rows for
                    // A.T1, A.T1, A.T2 leave owners [A, A] and tables [T1, T2], so each table is
                    // queried once.
                    bool bIsDuplicator = false;
                    for (int i = 0; i < owners.Count; i++)
                    {
                        if (BaseOwner == owners[i] && BaseObjectName == tables[i])
                        {
                            bIsDuplicator = true;
                            break;
                        }
                    }

                    if (!bIsDuplicator)
                    {
                        owners.Add(BaseOwner);
                        tables.Add(BaseObjectName);
                    }
                }
        
                for(int iTable = 0; iTable < owners.Count; iTable ++)
                {
                    // The lookup is keyed by server ID as well as owner and table; a null result
                    // means no codes for that table and it is skipped.
                    CodeTable ct = CodeQuery.GetQuery(this.Session.ServerID, owners[iTable], tables[iTable]);
                    if (ct == null)
                        continue;

                    foreach (CodeColumn code in ct)
                    {
                        // A fresh editor is built per code column, so no two columns share an item
                        // list.
                        RepositoryItemImageComboBox edit = new RepositoryItemImageComboBox();
                        OracleCommand cmd = new OracleCommand(code.SelectText, this.Session.Connection);
                        // Each lookup query is limited to 30 seconds.
                        cmd.CommandTimeout = 30;
                        cmd.Cached = true;
                        cmd.ParameterCheck = true;

                        using (OracleDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                while (dr.Read())
                                {
                                    // The lookup query's first column is the stored value and its
                                    // second is the text shown; a non-string second column gives a
                                    // null description.
                                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr.GetValue(1) as string, dr.GetValue(0));
                                    edit.Items.Add(item);
                                }

                                // The editor goes to the first schema row whose owner, object and
                                // column name match this code column, and ColumnOrdinal is used
                                // directly as the grid column index.
                                foreach (DataRow row in RowsetDataTable.SchemaTable.Rows)
                                {
                                    string BaseOwner = row["BaseOwner"] as string;
                                    string BaseObjectName = row["BaseObjectName"] as string;
                                    string ColumnName = row["ColumnName"] as string;
                                    
                                    if (BaseOwner == owners[iTable] && BaseObjectName == tables[iTable] && ColumnName == code.Name)
                                    {
                                        int iColumn = (int)row["ColumnOrdinal"];
                                        gridView.Columns[iColumn].ColumnEdit = edit;
                                        // The CodeColumn in Tag is how the view-code button and
                                        // the release branch recognise code editors.
                                        gridView.Columns[iColumn].ColumnEdit.Tag = code;
                                        break;
                                    }
                                }
                            }
                            catch
                            { 
                            }
                            finally
                            {
                                // Closing the reader in finally frees it before the next lookup
                                // query on the same connection.
                                if (dr != null)
                                    dr.Close(); 
                            }
                        }
                    }
                }
                // Records on the result control that code editors are attached; the release branch
                // clears it again.
                this.CurrentOracleSQLResult.GridResultControl.IsGridViewCodeColumn = true;

                // The view-code button is enabled only if the focused column ended up with a
                // tagged editor.
                if (gridView.FocusedColumn != null && gridView.FocusedColumn.ColumnEdit != null && gridView.FocusedColumn.ColumnEdit.Tag != null)
                    this.barButtonItemGridColumnViewCode.Enabled = true;
                else
                    this.barButtonItemGridColumnViewCode.Enabled = false;
            }
            else
            {
                // Only editors whose Tag is a CodeColumn are detached and disposed; any other
                // column editor stays in place.
                for (int iColumns = 0; iColumns < gridView.Columns.Count; iColumns++)
                {
                    if (gridView.Columns[iColumns].ColumnEdit == null)
                        continue;

                    CodeColumn ct = gridView.Columns[iColumns].ColumnEdit.Tag as CodeColumn;
                    if (ct != null)
                    {
                        gridView.Columns[iColumns].ColumnEdit.Tag = null;
                        gridView.Columns[iColumns].ColumnEdit.Dispose();
                        gridView.Columns[iColumns].ColumnEdit = null;
                    }
                }
                this.CurrentOracleSQLResult.GridResultControl.IsGridViewCodeColumn = false;
                this.barButtonItemGridColumnViewCode.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the code list of the focused column in a modal dialog titled with the column
        /// caption, built from the items of its image combo editor; columns without a tagged image
        /// combo editor are ignored.
        /// </summary>
        private void barButtonItemGridColumnViewCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.CurrentOracleSQLResult == null || this.CurrentOracleSQLResult.GridResultControl == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.CurrentOracleSQLResult.GridResultControl.gridControlResult.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if(gridView != null && gridView.FocusedColumn != null
                    && gridView.FocusedColumn.ColumnEdit != null && gridView.FocusedColumn.ColumnEdit.Tag != null)
            {    
                RepositoryItemImageComboBox edit = gridView.FocusedColumn.ColumnEdit as RepositoryItemImageComboBox;
                if(edit == null)
                    return;

                using (Code.XtraFormViewCodeData f = new Code.XtraFormViewCodeData(gridView.FocusedColumn.GetCaption(), edit.Items))
                {
                    f.ShowDialog(this);
                }
            } 
        }
 
        /// <summary>
        /// Each editor handler passes one CellEditorType to SetColumnEditor; the result control
        /// decides which column gets the editor and how it is built.
        /// </summary>
        private void barButtonItemGridColumnEditNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.None);
        }

        private void barButtonItemGridColumnEditPicture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.Picture);
        }

        private void barButtonItemGridColumnEditMemo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.Memo);
        }

        private void barButtonItemGridColumnEditCalc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.Calc);
        }

        private void barButtonItemGridColumnEditDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.Date);
        }

        private void barButtonItemGridColumnEditTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.Time);
        }

        private void barButtonItemGridColumnEditDateTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.DateTime);
        }

        private void barButtonItemGridColumnEditSpin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.Spin);
        }
 
        private void barButtonItemGridColumnEditText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentOracleSQLResult.GridResultControl.SetColumnEditor(CellEditorType.Text);
        }
        
 
        /// <summary>
        /// Opens the relation registration dialog for the base table column behind the focused grid
        /// column. LOB and computed columns are refused with a message, since they have no single
        /// base column to relate.
        /// </summary>
        private void barButtonItemGridDataDefineRelationQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.CurrentOracleSQLResult.ExecuteSQL.Session == null)
                {
                    XtraMessageBox.Show(this, "해당 그리드의 Session이 없습니다. 재 조회 후 처리 하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.CurrentOracleSQLResult.ExecuteSQL.Session.ConnectionState != System.Data.ConnectionState.Open)
                {
                    XtraMessageBox.Show(this, "종료된 Session입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.CurrentOracleSQLResult.ExecuteSQL.Session.IsWorking)
                {
                    XtraMessageBox.Show(this, "작업이 진행 중 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (this.SchemaTable == null)
                    if (!this.SetSchemaTable())
                        return;

                DevExpress.XtraGrid.Views.Grid.GridView gridView = this.CurrentOracleSQLResult.GridResultControl.gridControlResult.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView == null || gridView.FocusedColumn == null)
                    return;

                int iColumns = gridView.FocusedColumn.AbsoluteIndex;
                if (iColumns < 0)
                    return;

                BindingSource bindSourceD = gridView.DataSource as BindingSource;
                DataView dv = null;
                if (bindSourceD != null)
                    dv = bindSourceD.DataSource as DataView;
                else
                    dv = gridView.DataSource as DataView;

                OracleDataTable RowsetDataTable = dv.Table as OracleDataTable;

                // A schema without the BaseOwner column cannot map grid columns to base tables, so
                // SetSchemaTable is asked to load it before continuing.
                if (RowsetDataTable.SchemaTable == null || RowsetDataTable.SchemaTable.Columns["BaseOwner"] == null)
                {
                    if (!this.SetSchemaTable())
                        return;
                }

                if (RowsetDataTable.SchemaTable != null && iColumns < RowsetDataTable.SchemaTable.Rows.Count)
                {
                    // IsLong and IsExpression are cast straight to bool, so both schema fields
                    // must be present and non-null here.
                    bool LOB = (bool)RowsetDataTable.SchemaTable.Rows[iColumns]["IsLong"];
                    if (LOB)
                    {
                        XtraMessageBox.Show(this, "LOB같은 유형의 자료는 처리 할 수 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    bool VIRTUAL = (bool)RowsetDataTable.SchemaTable.Rows[iColumns]["IsExpression"];
                    if (VIRTUAL)
                    {
                        XtraMessageBox.Show(this, "수식 또는 조합된 컬럼은 처리 할 수 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    string BaseOwner = RowsetDataTable.SchemaTable.Rows[iColumns]["BaseOwner"] as string;
                    string BaseTableName = RowsetDataTable.SchemaTable.Rows[iColumns]["BaseObjectName"] as string;
                    string BaseColumName = RowsetDataTable.SchemaTable.Rows[iColumns]["BaseColumnName"] as string;

                    // All three base names must be non-empty; otherwise the action ends without a
                    // message.
                    if (BaseOwner != null && BaseTableName != null && BaseColumName != null && BaseOwner != string.Empty && BaseTableName != string.Empty && BaseColumName != string.Empty)
                    {
                        using (RelationQuery.XtraFormRegisterRelation f = new RelationQuery.XtraFormRegisterRelation(this.Session, BaseOwner, BaseTableName, BaseColumName))
                        {
                            f.ShowDialog(this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks whether to save the editor's text before the form closes. A user close gets a
        /// Yes/No/Cancel box, where No simply lets the form close; any other close reason uses
        /// XtraFormAskSave unless the shared SkipSaveQuestion flag is set.
        /// </summary>
        private void XtraFormSQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.i4Edit.Modified)
            {
                string Title = this.Text;
                string Ask = string.Format(StringLib.Ask_Save, i4Edit.FileName);
                // For a file opened over FTP the prompt names the remote file and the title shows
                // the server caption, host and port.
                if (!String.IsNullOrEmpty(this.i4Edit.RemoteFileName))
                {
                    Title = string.Format("FTP : {0} [{1}:{2}]", i4Edit.Server.Caption, i4Edit.Server.Host, i4Edit.Server.Port);
                    Ask = string.Format(StringLib.Ask_Save, this.i4Edit.RemoteFileName);
                }
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    switch (XtraMessageBox.Show(this, Ask, Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        case DialogResult.Yes:
                            i4Edit.Save(false, false);
                            break;
                        // Cancel resets SkipSaveQuestion, sets CancelExit in the shared Ask state
                        // and keeps the form open.
                        case DialogResult.Cancel:                            
                            I4EditLib.Ask.SkipSaveQuestion = false;
                            I4EditLib.Ask.CancelExit = true;
                            e.Cancel = true;
                            break;
                    }
                }
                else
                {
                    // When SkipSaveQuestion is set, the form closes without asking and without
                    // saving.
                    if (!I4EditLib.Ask.SkipSaveQuestion)
                    {
                        using (XtraFormAskSave af = new XtraFormAskSave(Ask))
                        {
                            switch (af.ShowDialog())
                            {
                                case DialogResult.Yes:
                                    i4Edit.Save(false);
                                    break;
                                case DialogResult.Cancel:
                                    I4EditLib.Ask.CancelExit = true;
                                    I4EditLib.Ask.SkipSaveQuestion = false;
                                    e.Cancel = true;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Grid shortcuts are active only while a grid has focus: entering restores them, leaving
        /// clears them, and the event is then passed on to any Grid_Enter or Grid_Leave
        /// subscribers.
        /// </summary>
        private void Form_Grid_Enter(object sender, EventArgs e)
        {
            this.ShortKeysAsign();

            if (Grid_Enter != null)
                this.Grid_Enter(sender, e);
        }

        private void Form_Grid_Leave(object sender, EventArgs e)
        {
            this.ShortKeysClear();

            if (Grid_Leave != null)
                this.Grid_Leave(sender, e);
        }

        /// <summary>
        /// Records each non-empty bar-item shortcut in EditShortCuts, keyed by item Id. It must run
        /// before the first ShortKeysClear, because clearing empties the very shortcuts this list
        /// is read from.
        /// </summary>
        private void ShoutKeySave()
        {
            for (int i = 0; i < this.barManagerMain.Items.Count; i++)
            {
                if (this.barManagerMain.Items[i].ItemShortcut != BarShortcut.Empty)
                    this.EditShortCuts.Add(this.barManagerMain.Items[i].Id, this.barManagerMain.Items[i].ItemShortcut);
            }
        }

        private void ShortKeysAsign()
        {
            for (int i = 0; i < this.barManagerMain.Items.Count; i++)
            {
                // A null entry means no shortcut was recorded for this item, so its current
                // shortcut is left unchanged.
                Common.Shortcut sc = this.EditShortCuts[this.barManagerMain.Items[i].Id];
                if (sc != null)
                    this.barManagerMain.Items[i].ItemShortcut = sc.BarShortcut;
            }
        }

        private void ShortKeysClear()
        {
            for (int i = 0; i < this.barManagerMain.Items.Count; i++)
            {
                if (this.barManagerMain.Items[i].ItemShortcut != BarShortcut.Empty)
                    this.barManagerMain.Items[i].ItemShortcut = BarShortcut.Empty;
            }
        }
        /// <summary>
        /// Rebuilds the relation-query submenu for the focused grid column and returns true once a
        /// relation lookup was made. The submenu is first cut back to the define item; then, if the
        /// session is open or executing and the column is a plain non-LOB base-table column, one
        /// button per non-error relation is added.
        /// </summary>
        private bool SetRelationQueryMenu()
        {
            bool Result = true;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = null;
            try
            {
                if (this.CurrentOracleSQLResult == null || this.CurrentOracleSQLResult.ExecuteSQL == null)
                {
                    Result = false;
                    return Result;
                }

                OracleSession session = this.CurrentOracleSQLResult.ExecuteSQL.Session;

                // Links are removed from the end so that RemoveAt does not shift the ones still to
                // be checked; the define item is kept.
                for (int i = this.barSubItemRelationQuery.ItemLinks.Count - 1; i >= 0; i--)
                {
                    if (!this.barSubItemRelationQuery.ItemLinks[i].Item.Equals(this.barButtonItemGridDataDefineRelationQuery))
                        this.barSubItemRelationQuery.ItemLinks.RemoveAt(i);
                }

                // Executing is accepted as well as Open, so the menu is built even while the
                // session runs a query.
                if (session == null || (session.ConnectionState != System.Data.ConnectionState.Open && session.ConnectionState != System.Data.ConnectionState.Executing))
                {
                    Result = false;
                    return Result;
                }

                gridView = this.CurrentOracleSQLResult.GridResultControl.gridControlResult.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView == null)
                {
                    Result = false;
                    return Result;
                }

                // The column menu caption is updated before the null check below, so it is also
                // called with a null column.
                this.SetColumnMenuCaption(gridView.FocusedColumn);

                if (gridView.FocusedColumn == null)
                {
                    Result = false;
                    return Result;
                }

                int nColumns = gridView.FocusedColumn.AbsoluteIndex;
                if (nColumns < 0)
                    return false;

                DataView dv = null;

                BindingSource bindSourceD = gridView.DataSource as BindingSource;
                if (bindSourceD != null)
                    dv = bindSourceD.DataSource as DataView;
                else
                    dv = gridView.DataSource as DataView;

                OracleDataTable RowsetDataTable = dv.Table as OracleDataTable;

                if (RowsetDataTable.SchemaTable == null || nColumns >= RowsetDataTable.SchemaTable.Rows.Count)
                {
                    Result = false;
                    return Result;
                }

                string BaseOwner = RowsetDataTable.SchemaTable.Rows[nColumns]["BaseOwner"] as string;
                string BaseTableName = RowsetDataTable.SchemaTable.Rows[nColumns]["BaseObjectName"] as string;
                string BaseColumName = RowsetDataTable.SchemaTable.Rows[nColumns]["BaseColumnName"] as string;

                bool LOB = (bool)RowsetDataTable.SchemaTable.Rows[nColumns]["IsLong"];
                if (LOB)
                {
                    Result = false;
                    return Result;
                }

                bool VIRTUAL = (bool)RowsetDataTable.SchemaTable.Rows[nColumns]["IsExpression"];
                if (VIRTUAL)
                {
                    Result = false;
                    return Result;
                }

                if (BaseOwner == null || BaseTableName == null || BaseColumName == null || BaseOwner == string.Empty || BaseTableName == string.Empty || BaseColumName == string.Empty)
                {
                    Result = false;
                    return Result;
                }

                // The lookup result, possibly null, is stored on the define item every time,
                // replacing the one from the previously focused column.
                RelationColumn rc = RelationQuery.RelationQuery.GetQuery(session.ServerID, BaseOwner, BaseTableName, BaseColumName);
                this.barButtonItemGridDataDefineRelationQuery.Tag = rc;

                if (rc != null)
                {
                    for (int i = 0; i < rc.Count; i++)
                    {
                        if (rc[i].IsError)
                            continue;

                        DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
                        item.Caption = rc[i].Title;
                        item.Tag = rc[i];
                        // Each button carries its relation in Tag for RelationQuery_ItemClick; the
                        // true flag for index 0 starts a group, setting the relations apart from
                        // the define item.
                        item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RelationQuery_ItemClick);

                        this.barSubItemRelationQuery.ItemLinks.Add(item, i == 0);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and reported to the caller as false.
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
