/*
 * Edits, per column of one Oracle table, a lookup query that must return a value field and a
 * description field, and can copy that query to columns of other tables. The constructor reads the
 * table's columns from the local schema into the left grid and the stored queries through
 * CodeQuery into CTable. Display_Data then mirrors the focused column into the editor, the Public
 * box and the other-columns grid. User edits flow back into CTable through the change handlers,
 * which IsLoading guards, and mark entries New or Modifed; these marks drive the row indicator
 * images and the close prompt. Save re-checks every query, stores CTable, copies each query into
 * the tables registered in OtherColumnCollection, and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using I4EditLib;
using DevExpress.XtraGrid.Views.Base;
using Devart.Data.Oracle;
using I4Ftp;
using GarbeLio.RelationQuery;
using System.Collections.ObjectModel;
using System.Data;
using I4DbCommon;
using ActiproSoftware.SyntaxEditor;
using SQLEdit;
using GarbeLio.Search;

namespace GarbeLio.Code
{
	/// <summary>
	/// Keeps all edit state in memory, in CTable and OtherColumnCollection; in this class
	/// CodeQuery.SetQuery is called only from the Save handler, so nothing reaches storage before
	/// Save.
	/// </summary>
	public class XtraFormRegisterCodeColumn : XtraForm
	{
        #region 연결
        /// <summary>
        /// Session is held through a WeakReference, so this getter gives null once the session
        /// object has been collected.
        /// </summary>
        private OracleSession Session { get { return wr_session.Target as OracleSession; } }
        /// <summary>
        /// Created once in the constructor and never replaced. Every database call here goes
        /// through Session, for both the connection and the server id, so each call needs the
        /// referenced session to still be alive.
        /// </summary>
        private WeakReference wr_session = null;
        /// <summary>
        /// Column list of the source table and the data source of the left grid. Grid row handles
        /// are used directly as indices into it in Save, CheckAll and GetCodeColumn. That only
        /// works while grid order equals list order, and sorting is turned off for that view in the
        /// designer.
        /// </summary>
        private WELVIVIKSchema.Local.Table SchemaTable = null;
        /// <summary>
        /// Owner and table name of the table being edited. Besides the storage calls,
        /// GetOtherColumns uses them to pick this table's entries from OtherColumnCollection, and
        /// xfsc_SavedEvent uses them to skip the table itself.
        /// </summary>
        private string source_owner = null;
        private string source_table = null;
        /// <summary>
        /// True only while Display_Data writes into the controls. The change handlers test it, so
        /// they can tell those loads from edits made by the user.
        /// </summary>
        private bool IsLoading = false;
        #endregion
        #region 변수
        /// <summary>
        /// Working copy of the stored queries, looked up by column name through its indexer. It is
        /// null only when the schema lookup in the constructor failed, and FormClosing tests for
        /// that.
        /// </summary>
        private CodeTable CTable = null;
        /// <summary>
        /// For each source column, the other table columns its query is copied to on Save. Entries
        /// are matched on owner, table and column name, and in this class new entries are added
        /// only by xfsc_SavedEvent. The field is public, so code outside the form can fill or read
        /// the list as well.
        /// </summary>
        public Collection<OtherColumns> OtherColumnCollection = new Collection<OtherColumns>();
        #endregion

        #region 생성자
		/// <summary>
		/// The owner and table name identify the source table. The session is stored only through a
		/// weak reference, and later calls read it back through Session.
		/// </summary>
		public XtraFormRegisterCodeColumn(OracleSession osession, string owner, string table_name)
        {
            // Must run first, because every control used below is created inside
            // InitializeComponent.
            InitializeComponent();
            source_owner = owner;
            source_table = table_name;
			// Has to be set before the first use of Session, because the Session getter
			// dereferences wr_session, which is null until this assignment.
			wr_session = new WeakReference(osession);
			textEditOwner.Text = owner;
    		// The preview grid, its Hide button and the Preview button start hidden. Display_Data
    		// decides later which of them show for the focused column.
    		layoutControlItemPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    		layoutControlItemHidePreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    		layoutControlItemPreviewButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            labelControlMessage.Visible = false;
            
		    // These two editor handlers are attached here rather than in InitializeComponent. The
		    // text handler copies every change into the focused column's query, which is why it
		    // returns early while IsLoading is set.
		    xtraUserControlCherryEditSQL.DocumentTextChanged += new DocumentModificationEventHandler(Editor_DocumentTextChanged);
            xtraUserControlCherryEditSQL.KeyDown += new KeyEventHandler(Editor_KeyDown);
            // When the schema lookup fails, every editing button is disabled and CTable stays
            // null. FormClosing relies on that null to skip its prompt.
            SchemaTable = WELVIVIKSchema.Local.LocalSchema.GetTable(Session.Connection, Session.ServerID,owner, table_name);
            if (SchemaTable == null)
            {
                // The message text comes from the shared schema object, not from the GetTable
                // call.
                XtraMessageBox.Show(this, WELVIVIKSchema.Local.LocalSchema.Schema.ErrorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                simpleButtonCheckAll.Enabled = false;
                simpleButtonUncheckAll.Enabled = false;
                simpleButtonDelete.Enabled = false;
                simpleButtonCheckSQL.Enabled = false;
                simpleButtonSave.Enabled = false;
                checkEditPublic.Enabled = false;
                simpleButtonNew.Enabled = false;
                simpleButtonPreview.Enabled = false;
                simpleButtonHidePreview.Enabled = false;
                buttonSearch.Enabled = false;
                simpleButtonDeleteOther.Enabled = false;
            }
            else
            {
                // The table label uses the same name[comment] form as the column label in
                // Display_Data.
                string comment = SchemaTable.TableComment;
                if (comment != string.Empty)
                    textEditTable.Text = String.Format("{0}[{1}]", table_name, comment);
                else
                    textEditTable.Text = table_name;

                // A table with no stored queries starts from an empty CodeTable, so later lookups
                // by column name simply give null.
                CTable = CodeQuery.GetQuery(Session.ServerID, owner, table_name);
                if (CTable == null)
                    CTable = new CodeTable(table_name);
                
                // SchemaTable is bound directly, so a Checked value toggled in the grid is written
                // straight into the schema column objects that Delete, CheckAll and Save read
                // afterwards.
                gridControlTableColumns.DataSource = SchemaTable;
                gridViewTableColumns.BestFitColumns();
                // The first focused column is shown right away, before the user picks a row.
                Display_Data(gridViewTableColumns.FocusedRowHandle);
            }
		}
        #endregion

		/// <summary>
		/// Ctrl+Enter previews the current query. Shift+Enter instead shows the raw rows of the
		/// object named under the cursor, which helps while writing the lookup.
		/// </summary>
		private void Editor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.Return)
			{
				// A null event argument is passed; the preview handler never reads its arguments.
				simpleButtonPreview_Click(sender, null);
            }
            else if (!e.Control && !e.Alt && e.Shift && e.KeyCode == Keys.Return)
            {
                // Gives the name under the cursor in the editor; a null or empty result means the
                // cursor is not on a name, and nothing happens.
                string source_name = xtraUserControlCherryEditSQL.GetCurrentObjectNameString();
                if (source_name == null || source_name == string.Empty)
                    return;
                
                // The old result and its columns are dropped first, so the new result builds its
                // own columns and keeps no layout from the previous one.
                gridControlPreview.DataSource = null;
                gridViewPreview.Columns.Clear();
                
                // The same preview area serves both actions; its caption tells which one filled
                // it.
                layoutControlItemPreview.Text = "Simple Data View";
                layoutControlItemPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemHidePreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                labelControlMessage.Visible = true;
                // The object name from the editor is placed straight into the statement text. Up
                // to 500 rows are read with a ten-second timeout.
                using (OracleCommand command = new OracleCommand(String.Format("SELECT * FROM {0}", source_name), Session.Connection))
                {
                    try
                    {
                        command.CommandTimeout = 10;
                        // Set the same way as in CheckSQL and in the preview, so all three
                        // statements are prepared alike.
                        command.ParameterCheck = true;
                        command.PassParametersByName = true;
                        // The OracleDataTable reads through the given command when it is filled.
                        // CachedUpdates, OverwriteChanges and Quoted are set here just as in the
                        // preview handler.
                        OracleDataTable data_table = new OracleDataTable();
                        data_table.Connection = Session.Connection;
                        data_table.SelectCommand = command;
                        data_table.CachedUpdates = true;
                        data_table.ConflictOption = ConflictOption.OverwriteChanges;
                        data_table.Quoted = false;
                        // Adding Deleted to the row-state filter keeps rows marked deleted visible
                        // in the default view.
                        data_table.DefaultView.RowStateFilter = data_table.DefaultView.RowStateFilter | DataViewRowState.Deleted;

                        // Reads one page starting at record 0 with room for 500 rows and returns
                        // how many rows it read.
                        int count = data_table.FillPage(0, 500);
                        gridControlPreview.DataSource = data_table;

                        gridViewPreview.RefreshData();
                        gridViewPreview.BestFitColumns();
                        // Exactly 500 rows means the page was full, so the message says more data
                        // may exist.
                        if (count == 500)
                            labelControlMessage.Text = "500건을 조회했습니다. 자료가 더 존재할 수 있습니다.";
                        else if (count > 0)
                            labelControlMessage.Text = String.Format("{0}건을 조회했습니다.", count);
                        else
                            labelControlMessage.Text = "자료가 없습니다.";
                    }
                    catch (Exception ex)
                    {
                        // Any failure, a timeout included, only shows up in the message label; the
                        // preview area stays open with an empty grid.
                        labelControlMessage.Text = ex.Message;
                    }
                    finally
                    {
                    }
                }
            }
		}

        /// <summary>
        /// Each change of focus reloads the editor area for the newly focused row.
        /// </summary>
        private void gridViewTableColumns_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Display_Data(e.FocusedRowHandle);
        }
        /// <summary>
        /// Loads the focused column into the editor area. Without a query, the editor and Public
        /// box are read-only and New is shown. With a query, they are editable and Preview is shown
        /// instead. IsLoading stays set throughout so the change handlers ignore these writes.
        /// </summary>
        private void Display_Data(int FocusedRowHandle)
        {
            // Set before the first write into a control. Every path below ends at the reset at the
            // bottom, so no early return may be added between the two.
            IsLoading = true;
            // A negative handle means there is no data row to show, and the else branch clears and
            // locks the editor.
            if (FocusedRowHandle >= 0)
            {
                // GetRow gives the bound schema column. If it is not one, no branch runs and the
                // controls keep their previous contents.
                WELVIVIKSchema.Local.Column SchemaColumn = gridViewTableColumns.GetRow(FocusedRowHandle) as WELVIVIKSchema.Local.Column;
                if (SchemaColumn != null)
                {

                    // The column label reads as name[comment], or just the name when there is no
                    // comment.
                    if (SchemaColumn.Comments != null && SchemaColumn.Comments != string.Empty)
                        textEditColumn.Text = String.Format("{0}[{1}]", SchemaColumn.Name, SchemaColumn.Comments);
                    else
                        textEditColumn.Text = SchemaColumn.Name;
                    
                    // A null result means no query is registered for this column.
                    CodeColumn code_column = GetCodeColumn(FocusedRowHandle);
                    if (code_column == null)
                    {
                        checkEditPublic.Checked = false;
    		            xtraUserControlCherryEditSQL.Text = string.Empty;
                        memoEditErrorText.Text = string.Empty;
                        layoutControlItemErrorText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        // Clearing the other-columns grid and disabling Search and Delete keeps
                        // both buttons from acting on a column that has no query.
                        gridControlOtherColumns.DataSource = null;
                        buttonSearch.Enabled = false;
                        simpleButtonDeleteOther.Enabled = false;

                        checkEditPublic.Properties.ReadOnly = true;
		                xtraUserControlCherryEditSQL.ReadOnly = true;
		                // Disabling the editor as well as making it read-only keeps it from taking
		                // keys, so its Ctrl+Enter and Shift+Enter handling is not reached either.
		                xtraUserControlCherryEditSQL.Enabled = false;

                        layoutControlItemPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemPreviewButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemHidePreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemNewButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        code_column = GetCodeColumn(FocusedRowHandle);
                        // These writes happen while IsLoading is set, so they do not mark the
                        // query as Modifed.
                        checkEditPublic.Checked = code_column.IsPublic;
		                xtraUserControlCherryEditSQL.Text = code_column.SelectText;
	                    memoEditErrorText.Text = code_column.ErrorMessage;
	                    
                        // The memo is filled either way, but it is only shown for a query whose
                        // last check failed.
                        if (code_column.IsError)
                        {
    		                layoutControlItemErrorText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
    		                layoutControlItemErrorText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		                }

                        // Lists the other columns this query will be copied to on save. The lookup
                        // uses the source owner and table as well as the column name.
                        OtherColumns other_columns = GetOtherColumns(code_column.Name);
                        // other_columns is null when no targets are registered for this column,
                        // which leaves the grid empty.
                        gridControlOtherColumns.DataSource = other_columns;
                        gridViewOtherColumns.BestFitColumns();
                        buttonSearch.Enabled = true;
                        simpleButtonDeleteOther.Enabled = true;

		                checkEditPublic.Properties.ReadOnly = false;
		                xtraUserControlCherryEditSQL.ReadOnly = false;
		                xtraUserControlCherryEditSQL.Enabled = true;

                        // The preview grid is closed on every reload, so moving to another row
                        // hides the result of the previous one.
                        layoutControlItemPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemPreviewButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItemHidePreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemNewButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
            else
            {
                // Clears the controls just as for an unregistered column, except that New is
                // hidden too, since there is no row to create a query for.
                checkEditPublic.Checked = false;
                xtraUserControlCherryEditSQL.Text = string.Empty;
                memoEditErrorText.Text = string.Empty;
                layoutControlItemErrorText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                gridControlOtherColumns.DataSource = null;
                buttonSearch.Enabled = false;
                simpleButtonDeleteOther.Enabled = false;

                checkEditPublic.Properties.ReadOnly = true;
                xtraUserControlCherryEditSQL.ReadOnly = true;
                xtraUserControlCherryEditSQL.Enabled = false;

                layoutControlItemPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemPreviewButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemHidePreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                layoutControlItemPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemNewButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            
            // The message label is hidden on every reload, along with the preview it describes.
            labelControlMessage.Visible = false;
            IsLoading = false;
        }
        /// <summary>
        /// Columns without a query are drawn gray and those whose last check failed are drawn red.
        /// The Checked column is left as is.
        /// </summary>
        private void gridViewTableColumns_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The Checked cell keeps its normal look, including the New button that
            // CustomRowCellEdit places there for columns without a query.
            if (e.RowHandle >= 0 && e.Column.FieldName != "Checked")
            {
                // Runs for each cell as it is painted, so the color always follows the current
                // state of CTable after a RefreshData.
                CodeColumn code_column = GetCodeColumn(e.RowHandle);
                if (code_column != null)
                {
                    if (code_column.IsError)
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Wired in the designer; it passes the sending view on to DrawGridRowIndicator.
        /// </summary>
        private void gridViewTableColumns_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DrawGridRowIndicator(sender as DevExpress.XtraGrid.Views.Grid.GridView, e);
        }

        /// <summary>
        /// Replaces the row indicator for rows with a query. The default frame is drawn without its
        /// image, then a 7x11 status image is centered inside. For example, a 30-wide indicator
        /// shrinks to 28 after Inflate(-1,-1), so x = X + (28 - 7) / 2 = X + 10. Rows whose status
        /// is None get the plain frame only.
        /// </summary>
        private void DrawGridRowIndicator(GridView gv, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only indicator cells are handled. For every other part Handled stays false and the
            // grid paints as usual.
            if (e.Info.IsRowIndicator)
            {
                CodeColumn code_column = GetCodeColumn(e.RowHandle);
                if (code_column != null)
                {
                    // Clearing ImageIndex stops the painter from drawing its own indicator image,
                    // so only the frame is drawn before the status image goes on top.
                    e.Info.ImageIndex = -1;
                    e.Painter.DrawObject(e.Info);

                    System.Drawing.Rectangle bounds = e.Bounds;
                    bounds.Inflate(-1, -1);
                    int x = bounds.X + (bounds.Width - imageCollectionRowIndicator.ImageSize.Width) / 2;
                    int y = bounds.Y + (bounds.Height - imageCollectionRowIndicator.ImageSize.Height) / 2;
                    // Status New uses image 0 and Modifed uses image 1, following the order in
                    // which the images are set in the designer.
                    switch(code_column.Status)
                    {
                        case RelationQueryStatus.New:
                            e.Graphics.DrawImageUnscaled(imageCollectionRowIndicator.Images[0], x, y);
                            break;
                        case RelationQueryStatus.Modifed:
                            e.Graphics.DrawImageUnscaled(imageCollectionRowIndicator.Images[1], x, y);
                            break;
                    }
                    // Handled is also set for status None, so the default painting is skipped
                    // after the plain frame has already been drawn.
                    e.Handled = true;
                }
            }
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // Every query is re-run before saving, so the IsError flags checked below reflect the
            // current text and not an earlier check. The scan walks SchemaTable rather than CTable
            // so that the row index i matches the grid row that receives focus on the first error.
            CheckAllSQL();
            for (int i = 0; i < SchemaTable.Count; i++)
            {
                WELVIVIKSchema.Local.Column column = SchemaTable[i];
                if (CTable[column.Name] == null)
                    continue;
                if (CTable[column.Name].IsError)
                {
                    // Only the first failing column is reported, and nothing is stored.
                    XtraMessageBox.Show(this, String.Format("오류가 있습니다.\r\n{0}", CTable[column.Name].ErrorMessage), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Setting FocusedRowHandle raises FocusedRowChanged when the row differs,
                    // which loads the failing column and its error text into the editor.
                    gridViewTableColumns.FocusedRowHandle = i;
                    return;
                }
            }
            
            // Statuses are reset before SetQuery, so the stored table holds no New or Modifed
            // marks. Because FormClosing only prompts for entries whose status is not None,
            // closing after this point asks nothing.
            for (int i = 0; i < CTable.Count; i++)
                CTable[i].Status = RelationQueryStatus.None;

            // Stores the whole working table for the source table in one call, so columns removed
            // from CTable by Delete are absent from what is written.
            CodeQuery.SetQuery(Session.ServerID, source_owner, source_table, CTable);

            // Each query is then copied into every column registered for it in the other-columns
            // list. The CodeColumn instance added to the other table is the same object held in
            // CTable, already reset to None.
            for (int i = 0; i < CTable.Count; i++)
            {
                // Looks up the targets registered for this source column; columns without targets
                // are skipped.
                OtherColumns other_columns = GetOtherColumns(CTable[i].Name);
                if (other_columns == null)
                    continue;
                
                foreach (OtherColumn other_column in other_columns)
                {
                    // The target's current stored queries are loaded first, so the other entries
                    // of that table are kept when it is written back.
                    CodeTable other_table = CodeQuery.GetQuery(Session.ServerID, other_column.TableOwner, other_column.TableName);
                    if (other_table == null)
                        other_table = new CodeTable(other_column.TableName);
                
                    // An existing entry with the same column name is removed first, so a save
                    // replaces that table's query instead of adding a second one.
                    if (other_table[CTable[i].Name] != null)
                        other_table.Remove(other_table[CTable[i].Name]);
                
                    other_table.Add(CTable[i]);
                
                    // One write for each pair of target and source column.
                    CodeQuery.SetQuery(Session.ServerID, other_column.TableOwner, other_column.TableName, other_table);
                }
            }
            // Reached only after every store call has returned; an exception from any of them
            // leaves the form open with the earlier writes already made.
            Close();
        }

        /// <summary>
        /// Runs CheckSQL on every query in CTable. It then repaints the grid so the red and gray
        /// colors update, and reloads the focused row so its error text shows or hides.
        /// </summary>
        private void CheckAllSQL()
        {
            foreach (CodeColumn column in CTable)
            {
                CheckSQL(column);
            }

            gridViewTableColumns.RefreshData();
            Display_Data(gridViewTableColumns.FocusedRowHandle);
        }

        /// <summary>
        /// Checks one query and records the result on the column itself. It returns false and sets
        /// IsError with a message when the text is empty, when the text uses parameters, when it
        /// fails to execute, or when the first row does not have exactly two fields.
        /// </summary>
        private bool CheckSQL(CodeColumn code_column)
        {
            // Empty text fails before any command is created, without touching the database.
            if (code_column.SelectText == string.Empty)
            {
                code_column.ErrorMessage = "Select SQL을 입력하세요.";
                code_column.IsError = true;
                return false;
            }
            // The command uses the shared session connection, and the query is actually executed,
            // not only parsed.
            using(OracleCommand command = new OracleCommand(code_column.SelectText, Session.Connection))
            {
                OracleDataReader dr = null;
                try
                {
                    // The error state is cleared up front, so a query that passes loses any
                    // earlier message.
                    code_column.ErrorMessage = string.Empty;
                    code_column.IsError = false;
                    // The five-second timeout keeps a slow lookup query from stalling the dialog
                    // during a check.
                    command.CommandTimeout = 5;
                    command.ParameterCheck = true;
                    command.PassParametersByName = true;
                    
                    // With ParameterCheck on, placeholders in the text are expected to show up in
                    // Parameters. A code query must run without inputs, so any placeholder rejects
                    // it.
                    if (command.Parameters.Count > 0)
                    {
                        code_column.ErrorMessage = "파라미터를 사용 할 수 없습니다.";
                        code_column.IsError = true;
                        return false;
                    }
                    
                    // Runs the query. Any database error, including a timeout, goes to the catch
                    // below and becomes the column's message.
                    dr = command.ExecuteReader();
                    // The field count is only examined when at least one row comes back. A query
                    // that returns no rows passes the check whatever its column count.
                    if (dr.Read())
                    {
                        // For example, a query that returns code, name and sort order fails here
                        // with a field count of 3.
                        if (dr.FieldCount != 2)
                        {
                            code_column.ErrorMessage = string.Format("출력 필드({0}개)는 두개여야 합니다.", dr.FieldCount);
                            code_column.IsError = true;
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    code_column.ErrorMessage = ex.Message;
                    code_column.IsError = true;
                    return false;
                }
                finally
                {
                    // The reader is closed in finally, so the command can be disposed on every
                    // exit path, including the early returns above.
                    if (dr != null)
                        dr.Close();
                }
            }
            // Reached only when no test above failed, so the cleared error state stays in place.
            return true;
        }

        /// <summary>
        /// Maps a grid row handle to the query registered for that column. Negative handles, which
        /// include no focused row, give null. The CTable indexer also gives null when the column
        /// has no query, and callers rely on that to tell registered columns from unregistered
        /// ones.
        /// </summary>
        private CodeColumn GetCodeColumn(int RowHandle)
        {
            if (RowHandle >= 0)
            {
                // The row is used without a null check, so RowHandle must name a data row of the
                // schema grid.
                WELVIVIKSchema.Local.Column SchemaColumn = gridViewTableColumns.GetRow(RowHandle) as WELVIVIKSchema.Local.Column;
                // Lookup by column name. Because the grid and SchemaTable share one order, the
                // handle also equals the index into SchemaTable.
                return CTable[SchemaColumn.Name];
            }
            else
                return null;
        }

        /// <summary>
        /// The handlers below are raised when Display_Data writes into the controls. IsLoading
        /// makes them return early during that load, so merely moving focus never marks a query as
        /// changed.
        /// </summary>
        private void textEditTitle_EditValueChanged(object sender, EventArgs e)
        {
            if (IsLoading)
                return;

            CodeColumn code_column = GetCodeColumn(gridViewTableColumns.FocusedRowHandle);
            // A query created in this session keeps its New mark. Only previously stored queries
            // move to Modifed, which picks the indicator image drawn for the row.
            if (code_column.Status != RelationQueryStatus.New)
                code_column.Status = RelationQueryStatus.Modifed;
            
            // The repaint lets the row indicator switch to the image for the new status.
            gridViewTableColumns.RefreshData();
        }

        private void checkEditPublic_CheckedChanged(object sender, EventArgs e)
		{
            if (IsLoading)
                return;
            // With no focused row there is no query to update.
            if (gridViewTableColumns.FocusedRowHandle >= 0)
            {
                CodeColumn code_column = GetCodeColumn(gridViewTableColumns.FocusedRowHandle);
                // The box is read-only for columns without a query, so only registered columns
                // reach this write through the user.
                code_column.IsPublic = checkEditPublic.Checked;
                if (code_column.Status != RelationQueryStatus.New)
                    code_column.Status = RelationQueryStatus.Modifed;
                gridViewTableColumns.RefreshData();
            }
		}

		private void Editor_DocumentTextChanged(object sender, ActiproSoftware.SyntaxEditor.DocumentModificationEventArgs e)
        {
            if (IsLoading)
                return;

            // The editor text is copied into the column on every change, so CTable always holds
            // what the user sees.
            CodeColumn code_column = GetCodeColumn(gridViewTableColumns.FocusedRowHandle);
            code_column.SelectText = xtraUserControlCherryEditSQL.Text;
            if (code_column.Status != RelationQueryStatus.New)
                code_column.Status = RelationQueryStatus.Modifed;
            gridViewTableColumns.RefreshData();
        }

        /// <summary>
        /// Creates an empty query for the focused column. Display_Data is called again so the
        /// editor becomes writable and the Preview button replaces New.
        /// </summary>
        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
		    // The New button drawn in the Checked cell also ends up here, through
		    // repositoryItemButtonEditNew_ButtonClick.
		    if (gridViewTableColumns.FocusedRowHandle >= 0)
		    {
                WELVIVIKSchema.Local.Column SchemaColumn = gridViewTableColumns.GetRow(gridViewTableColumns.FocusedRowHandle) as WELVIVIKSchema.Local.Column;
                // Named after the schema column, so the CTable indexer finds it under that name
                // from now on.
                CodeColumn code_column = new CodeColumn(SchemaColumn.Name);
                code_column.Status = RelationQueryStatus.New;
                // Inserted at the front. Lookups go by name, so the position only affects the
                // order in which CheckAllSQL and Save walk CTable and the order handed to
                // SetQuery.
                CTable.Insert(0, code_column);
                Display_Data(gridViewTableColumns.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Clears the check mark on every checked row and drops the query of each one. Rows without
        /// a query are only unchecked.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            // The checked rows are counted first, so the prompt can show how many will be affected
            // and an empty selection can be reported instead.
            int count = 0;
            for (int i = 0; i < SchemaTable.Count; i++)
            {
			    if (SchemaTable[i].Checked) 
			        count ++;
            }
            
            if (count > 0)
	        {
                if (XtraMessageBox.Show(this, String.Format("선택된 자료 {0}건을 삭제 하시겠습니까?", count), Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    for (int i = SchemaTable.Count - 1; i >= 0; i--)
                    {
                        if (SchemaTable[i].Checked)
                        {
                            SchemaTable[i].Checked = false;
                            // Removed from the working CTable only; the stored query changes when
                            // Save writes CTable.
                            if (CTable[SchemaTable[i].Name] != null)
                                CTable.Remove(CTable[SchemaTable[i].Name]);
                        }
                    }
                    gridViewTableColumns.RefreshData();
                    // The reload moves a deleted focused column into the locked state where only
                    // New is offered.
                    Display_Data(gridViewTableColumns.FocusedRowHandle);
                }
            }
            else
            {
			    XtraMessageBox.Show(this, "선택된 자료가 없습니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		}

		/// <summary>
		/// Prompts once, at the first entry that is not None. Cancel keeps the form open; OK lets
		/// it close and discards the changes.
		/// </summary>
		private void XtraFormRegisterRelation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CTable == null) 
                return;
            
            for (int i = 0; i < CTable.Count; i++)
		    {
		        if (CTable[i].Status != RelationQueryStatus.None)
			    {
			    	// The second button, Cancel, is the default, so pressing Enter keeps the form
			    	// open.
			    	if (XtraMessageBox.Show(this, "변경된 자료를 저장하지 않겠습니까?", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
				    {
					    e.Cancel = true;
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        private void simpleButtonCheckAll_Click(object sender, EventArgs e)
        {
            CheckAll(true);
        }

        private void simpleButtonUncheckAll_Click(object sender, EventArgs e)
        {
            CheckAll(false);
        }

        /// <summary>
        /// Only rows that already have a query can be checked. Rows without one are always forced
        /// to unchecked, because their Checked cell shows the New button instead.
        /// </summary>
        private void CheckAll(bool value)
        {
            // BeginUpdate and EndUpdate hold back repaints while the Checked value of every row is
            // written.
            gridControlTableColumns.BeginUpdate();
            for (int i = 0; i < SchemaTable.Count; i++)
            {
                // i serves both as a grid row handle and as a SchemaTable index; the two agree
                // because the grid is unsorted.
                CodeColumn code_column = GetCodeColumn(i);
                if (code_column != null)
                    SchemaTable[i].Checked = value;
                else
                    SchemaTable[i].Checked = false;
            }
            gridControlTableColumns.EndUpdate();
            gridViewTableColumns.RefreshData();
        }

        /// <summary>
        /// Checks the query before previewing. Display_Data then shows or hides the error text, and
        /// a failing query stops here without running.
        /// </summary>
        private void simpleButtonPreview_Click(object sender, EventArgs e)
        {
            // Ctrl+Enter in the editor also calls this, with a null event argument.
            CodeColumn code_column = GetCodeColumn(gridViewTableColumns.FocusedRowHandle);
            if (code_column == null)
                return;

		    // The check runs the query once under a five-second limit. Only if it passes is the
		    // query run a second time below to fill the grid.
		    CheckSQL(code_column);
            // The reload hides the preview area; it is reopened below only for a query that
            // passed.
            Display_Data(gridViewTableColumns.FocusedRowHandle);
		    if (code_column.IsError)
		        return;
		    gridControlPreview.DataSource = null;
            gridViewPreview.Columns.Clear();
		    
		    layoutControlItemPreview.Text = "Preview";
            layoutControlItemPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItemHidePreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            labelControlMessage.Visible = true;
            // Runs the editor text, which Editor_DocumentTextChanged keeps equal to the column's
            // SelectText.
            using (OracleCommand command = new OracleCommand(xtraUserControlCherryEditSQL.Text, Session.Connection))
            {
                try
                {
                    // The same five-second limit that CheckSQL uses.
                    command.CommandTimeout = 5;
                    command.ParameterCheck = true;
                    command.PassParametersByName = true;

			        OracleDataTable data_table = new OracleDataTable();
			        data_table.Connection = Session.Connection;
		            data_table.SelectCommand = command;
		            data_table.CachedUpdates = true;
		            data_table.ConflictOption = ConflictOption.OverwriteChanges;
                    data_table.Quoted = false;
			        data_table.DefaultView.RowStateFilter = data_table.DefaultView.RowStateFilter | DataViewRowState.Deleted;

		            // The preview reads at most 100 rows. Exactly 100 means the page was full and
		            // more rows may exist.
		            int count = data_table.FillPage(0, 100);
		            gridControlPreview.DataSource = data_table;
                    
                    gridViewPreview.RefreshData();
                    gridViewPreview.BestFitColumns();
                    if (count == 100)
                        labelControlMessage.Text = "100건을 조회했습니다. 자료가 더 존재할 수 있습니다.";
                    else if (count > 0)
                        labelControlMessage.Text = String.Format("{0}건을 조회했습니다.", count);
                    else
                        labelControlMessage.Text = "자료가 없습니다.";

                    // The captions are only renamed when the result has the two expected fields,
                    // value first and description second.
                    if (gridViewPreview.Columns.Count == 2)
                    {
                        gridViewPreview.Columns[0].Caption = "Value";
                        gridViewPreview.Columns[1].Caption = "Description";
                    }
                    // Fitted again so the widths follow the renamed captions.
                    gridViewPreview.BestFitColumns();
                }
                catch (Exception ex)
                {
                    labelControlMessage.Text = ex.Message;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Only hides the area and the message; the last result stays bound to the preview grid
        /// until the next preview or Shift+Enter view replaces it.
        /// </summary>
        private void simpleButtonHidePreview_Click(object sender, EventArgs e)
        {
            layoutControlItemPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemHidePreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            labelControlMessage.Visible = false;
        }

        /// <summary>
        /// Re-checks every query and focuses the first failing row. Rows without a query are
        /// skipped.
        /// </summary>
        private void simpleButtonCheckSQL_Click(object sender, EventArgs e)
        {
            CheckAllSQL();
            // Walks grid row handles, so the error reported is in the topmost failing row, not in
            // the first CTable entry.
            for (int i = 0; i < gridViewTableColumns.RowCount; i++)
            {
                CodeColumn code_column = GetCodeColumn(i);
                if (code_column != null && code_column.IsError)
                {
                    XtraMessageBox.Show(this, string.Format("오류가 있습니다.\r\n{0}", code_column.ErrorMessage), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		            gridViewTableColumns.FocusedRowHandle = i;
		            return;
                }
            }
            // Reached only when every column with a query passed the check.
            XtraMessageBox.Show(this, "정상입니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// For columns without a query, the Checked cell is swapped for a button editor whose click
        /// creates the query.
        /// </summary>
        private void gridViewTableColumns_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Columns that have a query keep the default check editor in this cell, so only they
            // can be checked for Delete.
            if (e.Column == gridColumnChecked)
            {
                CodeColumn code_column = GetCodeColumn(e.RowHandle);
                if (code_column == null)
                    e.RepositoryItem = repositoryItemButtonEditNew;
            }
        }

        /// <summary>
        /// Forwards to the New handler, which acts on the focused row and not on a handle taken
        /// from this event.
        /// </summary>
        private void repositoryItemButtonEditNew_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            simpleButtonNew_Click(sender, null);
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            if (gridViewTableColumns.FocusedRowHandle < 0)
                return;
            CodeColumn code_column = GetCodeColumn(gridViewTableColumns.FocusedRowHandle);
            if (code_column == null)
                return;
            // While the modal dialog is open, its SavedEvent hands the chosen columns to
            // xfsc_SavedEvent; the using block disposes the dialog once it closes.
            using(XtraFormSearchColumns xfsc = new XtraFormSearchColumns(Session, code_column.Name, true))
            {
                xfsc.SavedEvent += new XtraFormSearchColumns.SavedEventHandler(xfsc_SavedEvent);
                xfsc.ShowDialog(this);
            }
        }
        
        /// <summary>
        /// Linear search over OtherColumnCollection. An entry matches only when owner, table and
        /// column name all equal the source's values under a case-sensitive string comparison.
        /// </summary>
        private OtherColumns GetOtherColumns(string column_name)
        {
            foreach(OtherColumns other_column in OtherColumnCollection)
            {
                if (other_column.TableOwner == source_owner && other_column.TableName == source_table && other_column.ColumnName == column_name)
                    return other_column;
            }
            // Null means no targets are registered for that column yet.
            return null;
        }
        /// <summary>
        /// Adds the columns picked in the search dialog as copy targets for the focused query.
        /// Entries from the source table itself are skipped, since the query already belongs to it.
        /// </summary>
        private void xfsc_SavedEvent(SelectedColumns selected_columns)
        {
            // Grid updates are held back while the target list changes.
            gridControlOtherColumns.BeginUpdate();
            // Search is enabled only for columns that have a query, which is how a registered
            // column is expected to be focused here.
            CodeColumn code_column = GetCodeColumn(gridViewTableColumns.FocusedRowHandle);
            string column_name = code_column.Name;
            OtherColumns other_columns = GetOtherColumns(column_name);
            if (other_columns == null)
            {
                // Created on first use for this source column and kept in the collection, so later
                // searches add to the same list.
                other_columns = new OtherColumns(source_owner, source_table, column_name);
                OtherColumnCollection.Add(other_columns);
            }
            foreach(SelectedColumn column in selected_columns)
            {
                if (column.TableOwner == source_owner && column.TableName == source_table) { }
                else
                {
                    OtherColumn other_column = other_columns.Add(column.TableOwner, column.TableName, column.ColumnName, column.TableComment, column.ColumnComment);
                    // Reads the stored queries of each selected table once per selected column.
                    CodeTable table = CodeQuery.GetQuery(Session.ServerID, column.TableOwner, column.TableName);
                    // IsExistsCodeSelect marks targets that already have a query of their own
                    // under that column name, which the save step will replace.
                    other_column.IsExistsCodeSelect = (table != null && table[column.ColumnName] != null);
                }
            }
            // Rebinding makes the list show even when it was created just above.
            gridControlOtherColumns.DataSource = other_columns;
            gridControlOtherColumns.EndUpdate();
            gridViewOtherColumns.BestFitColumns();
        }

        /// <summary>
        /// Removes the checked targets from the list only; queries already stored for those tables
        /// are not touched. Removal runs from the end so each RemoveAt leaves the indices still to
        /// be visited unchanged.
        /// </summary>
        private void simpleButtonDeleteOther_Click(object sender, EventArgs e)
        {
            // Works on whatever list the grid shows at the moment, which Display_Data sets for the
            // focused column.
            OtherColumns other_columns = gridControlOtherColumns.DataSource as OtherColumns;
            if (other_columns == null)
                return;
            int count = 0;
            for(int i = 0; i < other_columns.Count; i++)
            {
                if (other_columns[i].Checked)
                    count ++;
            }
            if (count > 0)
            {
                if (XtraMessageBox.Show(this, string.Format("선택된 자료 {0}건을 목록에서 삭제 하시겠습니까?목", count), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    for (int i = other_columns.Count - 1; i >= 0; i--)
                    {
                        if (other_columns[i].Checked)
                        {
                            other_columns.RemoveAt(i);
                        }
                    }
                    gridViewOtherColumns.RefreshData();
                }
            }
            else
            {
			    XtraMessageBox.Show(this, "선택된 자료가 없습니다.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Dispose
        /// <summary>
        /// The image collection and the SQL editor are created with the components container, so
        /// disposing the container releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormRegisterCodeColumn));
            ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonDeleteOther = new DevExpress.XtraEditors.SimpleButton();
            gridControlOtherColumns = new DevExpress.XtraGrid.GridControl();
            gridViewOtherColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTableOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnTableComment = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnIsExistsCodeSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            simpleButtonHidePreview = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            memoEditErrorText = new DevExpress.XtraEditors.MemoEdit();
            simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonUncheckAll = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonCheckAll = new DevExpress.XtraEditors.SimpleButton();
            checkEditPublic = new DevExpress.XtraEditors.CheckEdit();
            simpleButtonPreview = new DevExpress.XtraEditors.SimpleButton();
            gridControlPreview = new DevExpress.XtraGrid.GridControl();
            gridViewPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControlTableColumns = new DevExpress.XtraGrid.GridControl();
            gridViewTableColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEditNew = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            textEditOwner = new DevExpress.XtraEditors.TextEdit();
            textEditTable = new DevExpress.XtraEditors.TextEdit();
            xtraUserControlCherryEditSQL = new SQLEdit.XtraUserControlCherryEdit(components);
            textEditColumn = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemPreviewButton = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemErrorText = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItemHidePreview = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlItemNewButton = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlItemPreview = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupOtherColumns = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemOtherColumns = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemDeleteOther = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSerch = new DevExpress.XtraLayout.LayoutControlItem();
            simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            buttonClose = new Common.Button.ButtonClose();
            labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            simpleButtonCheckSQL = new DevExpress.XtraEditors.SimpleButton();
            imageCollectionRowIndicator = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)(layoutControlMain)).BeginInit();
            layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlOtherColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewOtherColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditErrorText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditPublic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlTableColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewTableColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEditNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemPreviewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemErrorText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemHidePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemNewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOtherColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOtherColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemDeleteOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSerch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollectionRowIndicator)).BeginInit();
            SuspendLayout();
            // 
            // layoutControlMain
            // 
            layoutControlMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            layoutControlMain.Controls.Add(buttonSearch);
            layoutControlMain.Controls.Add(simpleButtonDeleteOther);
            layoutControlMain.Controls.Add(gridControlOtherColumns);
            layoutControlMain.Controls.Add(simpleButtonHidePreview);
            layoutControlMain.Controls.Add(simpleButtonNew);
            layoutControlMain.Controls.Add(memoEditErrorText);
            layoutControlMain.Controls.Add(simpleButtonDelete);
            layoutControlMain.Controls.Add(simpleButtonUncheckAll);
            layoutControlMain.Controls.Add(simpleButtonCheckAll);
            layoutControlMain.Controls.Add(checkEditPublic);
            layoutControlMain.Controls.Add(simpleButtonPreview);
            layoutControlMain.Controls.Add(gridControlPreview);
            layoutControlMain.Controls.Add(gridControlTableColumns);
            layoutControlMain.Controls.Add(textEditOwner);
            layoutControlMain.Controls.Add(textEditTable);
            layoutControlMain.Controls.Add(xtraUserControlCherryEditSQL);
            layoutControlMain.Controls.Add(textEditColumn);
            layoutControlMain.Location = new System.Drawing.Point(0, 0);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.Root = layoutControlGroupMain;
            layoutControlMain.Size = new System.Drawing.Size(934, 609);
            layoutControlMain.TabIndex = 0;
            layoutControlMain.Text = "layoutControl1";
            // 
            // buttonSearch
            // 
            buttonSearch.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearch.Image")));
            buttonSearch.Location = new System.Drawing.Point(771, 404);
            buttonSearch.Name = "buttonSearch";
            buttonSearch.Size = new System.Drawing.Size(74, 22);
            buttonSearch.StyleController = layoutControlMain;
            buttonSearch.TabIndex = 35;
            buttonSearch.Text = "Search";
            buttonSearch.Click += new System.EventHandler(buttonSearch_Click);
            // 
            // simpleButtonDeleteOther
            // 
            simpleButtonDeleteOther.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDeleteOther.Image")));
            simpleButtonDeleteOther.Location = new System.Drawing.Point(849, 404);
            simpleButtonDeleteOther.Name = "simpleButtonDeleteOther";
            simpleButtonDeleteOther.Size = new System.Drawing.Size(72, 22);
            simpleButtonDeleteOther.StyleController = layoutControlMain;
            simpleButtonDeleteOther.TabIndex = 34;
            simpleButtonDeleteOther.Text = "Delete";
            simpleButtonDeleteOther.Click += new System.EventHandler(simpleButtonDeleteOther_Click);
            // 
            // gridControlOtherColumns
            // 
            gridControlOtherColumns.Location = new System.Drawing.Point(331, 430);
            gridControlOtherColumns.MainView = gridViewOtherColumns;
            gridControlOtherColumns.Name = "gridControlOtherColumns";
            gridControlOtherColumns.Size = new System.Drawing.Size(590, 164);
            gridControlOtherColumns.TabIndex = 33;
            gridControlOtherColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewOtherColumns});
            // 
            // gridViewOtherColumns
            // 
            gridViewOtherColumns.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            gridViewOtherColumns.Appearance.EvenRow.Options.UseBackColor = true;
            gridViewOtherColumns.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewOtherColumns.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn3,
            gridColumnTableOwner,
            gridColumnTableName,
            gridColumnTableComment,
            gridColumnColumnName,
            gridColumnColumnComment,
            gridColumnIsExistsCodeSelect});
            gridViewOtherColumns.GridControl = gridControlOtherColumns;
            gridViewOtherColumns.Name = "gridViewOtherColumns";
            gridViewOtherColumns.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewOtherColumns.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridViewOtherColumns.OptionsCustomization.AllowFilter = false;
            gridViewOtherColumns.OptionsCustomization.AllowGroup = false;
            gridViewOtherColumns.OptionsCustomization.AllowQuickHideColumns = false;
            gridViewOtherColumns.OptionsCustomization.AllowSort = false;
            gridViewOtherColumns.OptionsFilter.AllowColumnMRUFilterList = false;
            gridViewOtherColumns.OptionsFilter.AllowFilterEditor = false;
            gridViewOtherColumns.OptionsFilter.AllowMRUFilterList = false;
            gridViewOtherColumns.OptionsMenu.EnableColumnMenu = false;
            gridViewOtherColumns.OptionsMenu.EnableFooterMenu = false;
            gridViewOtherColumns.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewOtherColumns.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewOtherColumns.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewOtherColumns.OptionsView.ColumnAutoWidth = false;
            gridViewOtherColumns.OptionsView.EnableAppearanceEvenRow = true;
            gridViewOtherColumns.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Check";
            gridColumn3.FieldName = "Checked";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.FixedWidth = true;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            gridColumn3.Width = 28;
            // 
            // gridColumnTableOwner
            // 
            gridColumnTableOwner.Caption = "Owner";
            gridColumnTableOwner.FieldName = "TableOwner";
            gridColumnTableOwner.Name = "gridColumnTableOwner";
            gridColumnTableOwner.OptionsColumn.AllowEdit = false;
            gridColumnTableOwner.OptionsColumn.ReadOnly = true;
            gridColumnTableOwner.Visible = true;
            gridColumnTableOwner.VisibleIndex = 1;
            // 
            // gridColumnTableName
            // 
            gridColumnTableName.Caption = "Table";
            gridColumnTableName.FieldName = "TableName";
            gridColumnTableName.Name = "gridColumnTableName";
            gridColumnTableName.OptionsColumn.AllowEdit = false;
            gridColumnTableName.OptionsColumn.ReadOnly = true;
            gridColumnTableName.UnboundExpression = "Lower([Name])";
            gridColumnTableName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gridColumnTableName.Visible = true;
            gridColumnTableName.VisibleIndex = 2;
            gridColumnTableName.Width = 116;
            // 
            // gridColumnTableComment
            // 
            gridColumnTableComment.Caption = "Table Comment";
            gridColumnTableComment.FieldName = "TableComment";
            gridColumnTableComment.Name = "gridColumnTableComment";
            gridColumnTableComment.OptionsColumn.AllowEdit = false;
            gridColumnTableComment.OptionsColumn.ReadOnly = true;
            gridColumnTableComment.Visible = true;
            gridColumnTableComment.VisibleIndex = 5;
            gridColumnTableComment.Width = 160;
            // 
            // gridColumnColumnName
            // 
            gridColumnColumnName.Caption = "Column";
            gridColumnColumnName.FieldName = "ColumnName";
            gridColumnColumnName.Name = "gridColumnColumnName";
            gridColumnColumnName.OptionsColumn.AllowEdit = false;
            gridColumnColumnName.OptionsColumn.ReadOnly = true;
            gridColumnColumnName.Visible = true;
            gridColumnColumnName.VisibleIndex = 3;
            // 
            // gridColumnColumnComment
            // 
            gridColumnColumnComment.Caption = "Column Comment";
            gridColumnColumnComment.FieldName = "ColumnComment";
            gridColumnColumnComment.Name = "gridColumnColumnComment";
            gridColumnColumnComment.OptionsColumn.AllowEdit = false;
            gridColumnColumnComment.OptionsColumn.ReadOnly = true;
            gridColumnColumnComment.Visible = true;
            gridColumnColumnComment.VisibleIndex = 6;
            // 
            // gridColumnIsExistsCodeSelect
            // 
            gridColumnIsExistsCodeSelect.Caption = "Is Exists";
            gridColumnIsExistsCodeSelect.FieldName = "IsExistsCodeSelect";
            gridColumnIsExistsCodeSelect.Name = "gridColumnIsExistsCodeSelect";
            gridColumnIsExistsCodeSelect.OptionsColumn.AllowEdit = false;
            gridColumnIsExistsCodeSelect.OptionsColumn.ReadOnly = true;
            gridColumnIsExistsCodeSelect.Visible = true;
            gridColumnIsExistsCodeSelect.VisibleIndex = 4;
            gridColumnIsExistsCodeSelect.Width = 96;
            // 
            // simpleButtonHidePreview
            // 
            simpleButtonHidePreview.Location = new System.Drawing.Point(836, 50);
            simpleButtonHidePreview.Name = "simpleButtonHidePreview";
            simpleButtonHidePreview.Size = new System.Drawing.Size(86, 22);
            simpleButtonHidePreview.StyleController = layoutControlMain;
            simpleButtonHidePreview.TabIndex = 32;
            simpleButtonHidePreview.Text = "Hide Preview";
            simpleButtonHidePreview.Click += new System.EventHandler(simpleButtonHidePreview_Click);
            // 
            // simpleButtonNew
            // 
            simpleButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonNew.Image")));
            simpleButtonNew.Location = new System.Drawing.Point(692, 50);
            simpleButtonNew.Name = "simpleButtonNew";
            simpleButtonNew.Size = new System.Drawing.Size(63, 22);
            simpleButtonNew.StyleController = layoutControlMain;
            simpleButtonNew.TabIndex = 26;
            simpleButtonNew.Text = "&New";
            simpleButtonNew.Click += new System.EventHandler(simpleButtonNew_Click);
            // 
            // memoEditErrorText
            // 
            memoEditErrorText.Location = new System.Drawing.Point(381, 221);
            memoEditErrorText.Name = "memoEditErrorText";
            memoEditErrorText.Properties.ReadOnly = true;
            memoEditErrorText.Size = new System.Drawing.Size(541, 17);
            memoEditErrorText.StyleController = layoutControlMain;
            memoEditErrorText.TabIndex = 27;
            // 
            // simpleButtonDelete
            // 
            simpleButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDelete.Image")));
            simpleButtonDelete.Location = new System.Drawing.Point(254, 50);
            simpleButtonDelete.Name = "simpleButtonDelete";
            simpleButtonDelete.Size = new System.Drawing.Size(66, 22);
            simpleButtonDelete.StyleController = layoutControlMain;
            simpleButtonDelete.TabIndex = 26;
            simpleButtonDelete.Text = "Delete";
            simpleButtonDelete.Click += new System.EventHandler(simpleButtonDelete_Click);
            // 
            // simpleButtonUncheckAll
            // 
            simpleButtonUncheckAll.Location = new System.Drawing.Point(84, 50);
            simpleButtonUncheckAll.Name = "simpleButtonUncheckAll";
            simpleButtonUncheckAll.Size = new System.Drawing.Size(82, 22);
            simpleButtonUncheckAll.StyleController = layoutControlMain;
            simpleButtonUncheckAll.TabIndex = 30;
            simpleButtonUncheckAll.Text = "&Uncheck All";
            simpleButtonUncheckAll.Click += new System.EventHandler(simpleButtonUncheckAll_Click);
            // 
            // simpleButtonCheckAll
            // 
            simpleButtonCheckAll.Location = new System.Drawing.Point(12, 50);
            simpleButtonCheckAll.Name = "simpleButtonCheckAll";
            simpleButtonCheckAll.Size = new System.Drawing.Size(68, 22);
            simpleButtonCheckAll.StyleController = layoutControlMain;
            simpleButtonCheckAll.TabIndex = 29;
            simpleButtonCheckAll.Text = "Check &All";
            simpleButtonCheckAll.Click += new System.EventHandler(simpleButtonCheckAll_Click);
            // 
            // checkEditPublic
            // 
            checkEditPublic.Location = new System.Drawing.Point(634, 50);
            checkEditPublic.Name = "checkEditPublic";
            checkEditPublic.Properties.Caption = "Public";
            checkEditPublic.Size = new System.Drawing.Size(54, 19);
            checkEditPublic.StyleController = layoutControlMain;
            checkEditPublic.TabIndex = 32;
            checkEditPublic.CheckedChanged += new System.EventHandler(checkEditPublic_CheckedChanged);
            // 
            // simpleButtonPreview
            // 
            simpleButtonPreview.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPreview.Image")));
            simpleButtonPreview.Location = new System.Drawing.Point(759, 50);
            simpleButtonPreview.Name = "simpleButtonPreview";
            simpleButtonPreview.Size = new System.Drawing.Size(73, 22);
            simpleButtonPreview.StyleController = layoutControlMain;
            simpleButtonPreview.TabIndex = 30;
            simpleButtonPreview.Text = "Preview";
            simpleButtonPreview.Click += new System.EventHandler(simpleButtonPreview_Click);
            // 
            // gridControlPreview
            // 
            gridControlPreview.Location = new System.Drawing.Point(330, 261);
            gridControlPreview.MainView = gridViewPreview;
            gridControlPreview.Name = "gridControlPreview";
            gridControlPreview.Size = new System.Drawing.Size(592, 117);
            gridControlPreview.TabIndex = 29;
            gridControlPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewPreview});
            // 
            // gridViewPreview
            // 
            gridViewPreview.BestFitMaxRowCount = 100;
            gridViewPreview.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridViewPreview.GridControl = gridControlPreview;
            gridViewPreview.GroupPanelText = "그룹으로 보실려면 이곳에 컬럼을 끌어다 놓으세요. ";
            gridViewPreview.Name = "gridViewPreview";
            gridViewPreview.NewItemRowText = "Input new row ";
            gridViewPreview.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewPreview.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridViewPreview.OptionsBehavior.Editable = false;
            gridViewPreview.OptionsBehavior.ReadOnly = true;
            gridViewPreview.OptionsCustomization.AllowRowSizing = true;
            gridViewPreview.OptionsDetail.EnableDetailToolTip = true;
            gridViewPreview.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
            gridViewPreview.OptionsNavigation.AutoFocusNewRow = true;
            gridViewPreview.OptionsPrint.AutoWidth = false;
            gridViewPreview.OptionsPrint.ExpandAllDetails = true;
            gridViewPreview.OptionsPrint.PrintDetails = true;
            gridViewPreview.OptionsPrint.PrintFilterInfo = true;
            gridViewPreview.OptionsPrint.PrintPreview = true;
            gridViewPreview.OptionsPrint.SplitCellPreviewAcrossPages = true;
            gridViewPreview.OptionsSelection.MultiSelect = true;
            gridViewPreview.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewPreview.OptionsView.ColumnAutoWidth = false;
            gridViewPreview.OptionsView.ShowChildrenInGroupPanel = true;
            gridViewPreview.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlTableColumns
            // 
            gridControlTableColumns.Location = new System.Drawing.Point(12, 93);
            gridControlTableColumns.MainView = gridViewTableColumns;
            gridControlTableColumns.Name = "gridControlTableColumns";
            gridControlTableColumns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemButtonEditNew});
            gridControlTableColumns.Size = new System.Drawing.Size(308, 504);
            gridControlTableColumns.TabIndex = 26;
            gridControlTableColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewTableColumns});
            // 
            // gridViewTableColumns
            // 
            gridViewTableColumns.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            gridViewTableColumns.Appearance.EvenRow.Options.UseBackColor = true;
            gridViewTableColumns.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumnChecked,
            gridColumn1,
            gridColumn2});
            gridViewTableColumns.GridControl = gridControlTableColumns;
            gridViewTableColumns.Name = "gridViewTableColumns";
            gridViewTableColumns.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridViewTableColumns.OptionsCustomization.AllowSort = false;
            gridViewTableColumns.OptionsMenu.EnableColumnMenu = false;
            gridViewTableColumns.OptionsMenu.EnableFooterMenu = false;
            gridViewTableColumns.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewTableColumns.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewTableColumns.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewTableColumns.OptionsView.ColumnAutoWidth = false;
            gridViewTableColumns.OptionsView.EnableAppearanceEvenRow = true;
            gridViewTableColumns.OptionsView.ShowGroupPanel = false;
            gridViewTableColumns.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridViewTableColumns_CustomDrawRowIndicator);
            gridViewTableColumns.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridViewTableColumns_CustomDrawCell);
            gridViewTableColumns.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(gridViewTableColumns_CustomRowCellEdit);
            gridViewTableColumns.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewTableColumns_FocusedRowChanged);
            // 
            // gridColumnChecked
            // 
            gridColumnChecked.Caption = "Check";
            gridColumnChecked.FieldName = "Checked";
            gridColumnChecked.Name = "gridColumnChecked";
            gridColumnChecked.OptionsColumn.FixedWidth = true;
            gridColumnChecked.Visible = true;
            gridColumnChecked.VisibleIndex = 0;
            gridColumnChecked.Width = 28;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Name";
            gridColumn1.FieldName = "Name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.UnboundExpression = "Lower([Name])";
            gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 116;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Comment";
            gridColumn2.FieldName = "Comments";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 160;
            // 
            // repositoryItemButtonEditNew
            // 
            repositoryItemButtonEditNew.AutoHeight = false;
            repositoryItemButtonEditNew.Name = "repositoryItemButtonEditNew";
            repositoryItemButtonEditNew.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repositoryItemButtonEditNew.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEditNew_ButtonClick);
            // 
            // textEditOwner
            // 
            textEditOwner.Location = new System.Drawing.Point(63, 12);
            textEditOwner.Name = "textEditOwner";
            textEditOwner.Properties.ReadOnly = true;
            textEditOwner.Size = new System.Drawing.Size(258, 21);
            textEditOwner.StyleController = layoutControlMain;
            textEditOwner.TabIndex = 9;
            // 
            // textEditTable
            // 
            textEditTable.Location = new System.Drawing.Point(376, 12);
            textEditTable.Name = "textEditTable";
            textEditTable.Properties.ReadOnly = true;
            textEditTable.Size = new System.Drawing.Size(546, 21);
            textEditTable.StyleController = layoutControlMain;
            textEditTable.TabIndex = 8;
            // 
            // xtraUserControlCherryEditSQL
            // 
            xtraUserControlCherryEditSQL.AllowDrop = true;
            xtraUserControlCherryEditSQL.AutoReplaceTriggersEnabled = false;
            xtraUserControlCherryEditSQL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            xtraUserControlCherryEditSQL.BracketHighlightingInclusive = true;
            xtraUserControlCherryEditSQL.BracketHighlightingVisible = true;
            xtraUserControlCherryEditSQL.CanExecute = true;
            xtraUserControlCherryEditSQL.ColumnMode = false;
            xtraUserControlCherryEditSQL.ColumnModeFont = null;
            xtraUserControlCherryEditSQL.CurrentLineHighlightingVisible = true;
            xtraUserControlCherryEditSQL.CutCopyDragWithHtml = true;
            xtraUserControlCherryEditSQL.DefaultContextMenuEnabled = false;
            document1.HeaderText = "WELVIVIK";
            document1.SemanticParsingEnabled = false;
            xtraUserControlCherryEditSQL.Document = document1;
            xtraUserControlCherryEditSQL.EditValue = "";
            xtraUserControlCherryEditSQL.FileName = null;
            xtraUserControlCherryEditSQL.IndentationGuidesVisible = false;
            xtraUserControlCherryEditSQL.IndentType = ActiproSoftware.SyntaxEditor.IndentType.None;
            xtraUserControlCherryEditSQL.IndicatorMarginWidth = 10;
            xtraUserControlCherryEditSQL.IsCanLoadLanguage = false;
            xtraUserControlCherryEditSQL.KeyPressTriggersEnabled = false;
            xtraUserControlCherryEditSQL.LineNumberMarginVisible = true;
            xtraUserControlCherryEditSQL.LineNumberMarginWidth = 20;
            xtraUserControlCherryEditSQL.LineTerminator = ActiproSoftware.SyntaxEditor.LineTerminator.CarriageReturnNewline;
            xtraUserControlCherryEditSQL.Location = new System.Drawing.Point(330, 76);
            xtraUserControlCherryEditSQL.Margin = new System.Windows.Forms.Padding(0);
            xtraUserControlCherryEditSQL.Modified = false;
            xtraUserControlCherryEditSQL.Name = "xtraUserControlCherryEditSQL";
            xtraUserControlCherryEditSQL.NormalModeFont = null;
            xtraUserControlCherryEditSQL.ReadOnly = false;
            xtraUserControlCherryEditSQL.SelectionMarginWidth = 2;
            xtraUserControlCherryEditSQL.SelectionModesEnabled = ActiproSoftware.SyntaxEditor.SelectionModes.ContinuousStream;
            xtraUserControlCherryEditSQL.Size = new System.Drawing.Size(592, 141);
            xtraUserControlCherryEditSQL.TabIndex = 7;
            xtraUserControlCherryEditSQL.WhitespaceHardLineEndCharacter = '$';
            xtraUserControlCherryEditSQL.WhitespaceLineEndsVisible = true;
            xtraUserControlCherryEditSQL.WhitespaceSoftLineEndCharacter = '$';
            xtraUserControlCherryEditSQL.WhitespaceSpacesVisible = true;
            xtraUserControlCherryEditSQL.WhitespaceTabsVisible = true;
            // 
            // textEditColumn
            // 
            textEditColumn.Location = new System.Drawing.Point(381, 50);
            textEditColumn.Name = "textEditColumn";
            textEditColumn.Properties.ReadOnly = true;
            textEditColumn.Size = new System.Drawing.Size(249, 21);
            textEditColumn.StyleController = layoutControlMain;
            textEditColumn.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3,
            layoutControlItemPreviewButton,
            layoutControlItem13,
            layoutControlItem8,
            layoutControlItem2,
            layoutControlItem5,
            layoutControlItem4,
            layoutControlItem1,
            layoutControlItem6,
            layoutControlItem7,
            layoutControlItemErrorText,
            splitterItem1,
            layoutControlItemHidePreview,
            emptySpaceItem2,
            simpleSeparator2,
            layoutControlItemNewButton,
            emptySpaceItem1,
            simpleSeparator1,
            layoutControlItemPreview,
            layoutControlGroupOtherColumns});
            layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupMain.Name = "Root";
            layoutControlGroupMain.Size = new System.Drawing.Size(934, 609);
            layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupMain.Text = "Root";
            layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = xtraUserControlCherryEditSQL;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(318, 64);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(596, 145);
            layoutControlItem3.Text = "SQL";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemPreviewButton
            // 
            layoutControlItemPreviewButton.Control = simpleButtonPreview;
            layoutControlItemPreviewButton.CustomizationFormText = "layoutControlItem14";
            layoutControlItemPreviewButton.Location = new System.Drawing.Point(747, 38);
            layoutControlItemPreviewButton.MaxSize = new System.Drawing.Size(77, 26);
            layoutControlItemPreviewButton.MinSize = new System.Drawing.Size(77, 26);
            layoutControlItemPreviewButton.Name = "layoutControlItemPreviewButton";
            layoutControlItemPreviewButton.Size = new System.Drawing.Size(77, 26);
            layoutControlItemPreviewButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemPreviewButton.Text = "layoutControlItemPreviewButton";
            layoutControlItemPreviewButton.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemPreviewButton.TextToControlDistance = 0;
            layoutControlItemPreviewButton.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = checkEditPublic;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new System.Drawing.Point(622, 38);
            layoutControlItem13.MaxSize = new System.Drawing.Size(58, 26);
            layoutControlItem13.MinSize = new System.Drawing.Size(58, 26);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(58, 26);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.Text = "layoutControlItem13";
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextToControlDistance = 0;
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = gridControlTableColumns;
            layoutControlItem8.CustomizationFormText = "Columns";
            layoutControlItem8.Location = new System.Drawing.Point(0, 64);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(312, 525);
            layoutControlItem8.Text = "Columns";
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem2.Control = textEditColumn;
            layoutControlItem2.CustomizationFormText = "Target Colunm :";
            layoutControlItem2.Location = new System.Drawing.Point(318, 38);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(304, 26);
            layoutControlItem2.Text = "Colunm :";
            layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem5.Control = textEditOwner;
            layoutControlItem5.CustomizationFormText = "Owner :";
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(313, 25);
            layoutControlItem5.Text = "Owner :";
            layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItem4.Control = textEditTable;
            layoutControlItem4.CustomizationFormText = "Table :";
            layoutControlItem4.Location = new System.Drawing.Point(313, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(601, 25);
            layoutControlItem4.Text = "Table :";
            layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = simpleButtonCheckAll;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 38);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(72, 26);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = simpleButtonUncheckAll;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(72, 38);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(86, 26);
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = simpleButtonDelete;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(242, 38);
            layoutControlItem7.MaxSize = new System.Drawing.Size(70, 26);
            layoutControlItem7.MinSize = new System.Drawing.Size(70, 26);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(70, 26);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextToControlDistance = 0;
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItemErrorText
            // 
            layoutControlItemErrorText.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItemErrorText.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            layoutControlItemErrorText.Control = memoEditErrorText;
            layoutControlItemErrorText.CustomizationFormText = "Error :";
            layoutControlItemErrorText.Location = new System.Drawing.Point(318, 209);
            layoutControlItemErrorText.MaxSize = new System.Drawing.Size(596, 21);
            layoutControlItemErrorText.MinSize = new System.Drawing.Size(596, 21);
            layoutControlItemErrorText.Name = "layoutControlItemErrorText";
            layoutControlItemErrorText.Size = new System.Drawing.Size(596, 21);
            layoutControlItemErrorText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemErrorText.Text = "Error :";
            layoutControlItemErrorText.TextSize = new System.Drawing.Size(48, 14);
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(312, 38);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(6, 551);
            // 
            // layoutControlItemHidePreview
            // 
            layoutControlItemHidePreview.Control = simpleButtonHidePreview;
            layoutControlItemHidePreview.CustomizationFormText = "layoutControlItem10";
            layoutControlItemHidePreview.Location = new System.Drawing.Point(824, 38);
            layoutControlItemHidePreview.MaxSize = new System.Drawing.Size(90, 26);
            layoutControlItemHidePreview.MinSize = new System.Drawing.Size(90, 26);
            layoutControlItemHidePreview.Name = "layoutControlItemHidePreview";
            layoutControlItemHidePreview.Size = new System.Drawing.Size(90, 26);
            layoutControlItemHidePreview.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemHidePreview.Text = "layoutControlItemHidePreview";
            layoutControlItemHidePreview.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemHidePreview.TextToControlDistance = 0;
            layoutControlItemHidePreview.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 27);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(914, 11);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            simpleSeparator2.Location = new System.Drawing.Point(0, 25);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(914, 2);
            simpleSeparator2.Text = "simpleSeparator2";
            // 
            // layoutControlItemNewButton
            // 
            layoutControlItemNewButton.Control = simpleButtonNew;
            layoutControlItemNewButton.CustomizationFormText = "layoutControlItem9";
            layoutControlItemNewButton.Location = new System.Drawing.Point(680, 38);
            layoutControlItemNewButton.MaxSize = new System.Drawing.Size(67, 26);
            layoutControlItemNewButton.MinSize = new System.Drawing.Size(67, 26);
            layoutControlItemNewButton.Name = "layoutControlItemNewButton";
            layoutControlItemNewButton.Size = new System.Drawing.Size(67, 26);
            layoutControlItemNewButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemNewButton.Text = "layoutControlItemNewButton";
            layoutControlItemNewButton.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemNewButton.TextToControlDistance = 0;
            layoutControlItemNewButton.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(158, 38);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(84, 26);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            simpleSeparator1.Location = new System.Drawing.Point(318, 587);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(596, 2);
            simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlItemPreview
            // 
            layoutControlItemPreview.Control = gridControlPreview;
            layoutControlItemPreview.CustomizationFormText = "Preview";
            layoutControlItemPreview.Location = new System.Drawing.Point(318, 230);
            layoutControlItemPreview.Name = "layoutControlItemPreview";
            layoutControlItemPreview.Size = new System.Drawing.Size(596, 140);
            layoutControlItemPreview.Text = "Preview";
            layoutControlItemPreview.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItemPreview.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItemPreview.TextSize = new System.Drawing.Size(43, 14);
            layoutControlItemPreview.TextToControlDistance = 5;
            // 
            // layoutControlGroupOtherColumns
            // 
            layoutControlGroupOtherColumns.CustomizationFormText = "Registration other columns";
            layoutControlGroupOtherColumns.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItemOtherColumns,
            emptySpaceItem3,
            layoutControlItemDeleteOther,
            layoutControlItemSerch});
            layoutControlGroupOtherColumns.Location = new System.Drawing.Point(318, 370);
            layoutControlGroupOtherColumns.Name = "layoutControlGroupOtherColumns";
            layoutControlGroupOtherColumns.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupOtherColumns.Size = new System.Drawing.Size(596, 217);
            layoutControlGroupOtherColumns.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupOtherColumns.Text = "Other columns registration";
            // 
            // layoutControlItemOtherColumns
            // 
            layoutControlItemOtherColumns.Control = gridControlOtherColumns;
            layoutControlItemOtherColumns.CustomizationFormText = "비슷한 컬럼";
            layoutControlItemOtherColumns.Location = new System.Drawing.Point(0, 26);
            layoutControlItemOtherColumns.Name = "layoutControlItemOtherColumns";
            layoutControlItemOtherColumns.Size = new System.Drawing.Size(594, 168);
            layoutControlItemOtherColumns.Text = "Registration other columns";
            layoutControlItemOtherColumns.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItemOtherColumns.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItemOtherColumns.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemOtherColumns.TextToControlDistance = 0;
            layoutControlItemOtherColumns.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(440, 26);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDeleteOther
            // 
            layoutControlItemDeleteOther.Control = simpleButtonDeleteOther;
            layoutControlItemDeleteOther.CustomizationFormText = "layoutControlItem9";
            layoutControlItemDeleteOther.Location = new System.Drawing.Point(518, 0);
            layoutControlItemDeleteOther.MaxSize = new System.Drawing.Size(76, 26);
            layoutControlItemDeleteOther.MinSize = new System.Drawing.Size(76, 26);
            layoutControlItemDeleteOther.Name = "layoutControlItemDeleteOther";
            layoutControlItemDeleteOther.Size = new System.Drawing.Size(76, 26);
            layoutControlItemDeleteOther.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemDeleteOther.Text = "layoutControlItemDeleteOther";
            layoutControlItemDeleteOther.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemDeleteOther.TextToControlDistance = 0;
            layoutControlItemDeleteOther.TextVisible = false;
            // 
            // layoutControlItemSerch
            // 
            layoutControlItemSerch.Control = buttonSearch;
            layoutControlItemSerch.CustomizationFormText = "layoutControlItem10";
            layoutControlItemSerch.Location = new System.Drawing.Point(440, 0);
            layoutControlItemSerch.MaxSize = new System.Drawing.Size(78, 26);
            layoutControlItemSerch.MinSize = new System.Drawing.Size(78, 26);
            layoutControlItemSerch.Name = "layoutControlItemSerch";
            layoutControlItemSerch.Size = new System.Drawing.Size(78, 26);
            layoutControlItemSerch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemSerch.Text = "layoutControlItemSerch";
            layoutControlItemSerch.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemSerch.TextToControlDistance = 0;
            layoutControlItemSerch.TextVisible = false;
            // 
            // simpleButtonSave
            // 
            simpleButtonSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonSave.Image")));
            simpleButtonSave.Location = new System.Drawing.Point(767, 609);
            simpleButtonSave.Name = "simpleButtonSave";
            simpleButtonSave.Size = new System.Drawing.Size(75, 23);
            simpleButtonSave.TabIndex = 3;
            simpleButtonSave.Text = "Save";
            simpleButtonSave.Click += new System.EventHandler(simpleButtonSave_Click);
            // 
            // buttonClose
            // 
            buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            buttonClose.Location = new System.Drawing.Point(848, 609);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(75, 23);
            buttonClose.TabIndex = 4;
            buttonClose.Text = "Close";
            // 
            // labelControlMessage
            // 
            labelControlMessage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelControlMessage.Location = new System.Drawing.Point(12, 617);
            labelControlMessage.Name = "labelControlMessage";
            labelControlMessage.Size = new System.Drawing.Size(33, 14);
            labelControlMessage.TabIndex = 24;
            labelControlMessage.Text = "Ready";
            // 
            // simpleButtonCheckSQL
            // 
            simpleButtonCheckSQL.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonCheckSQL.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCheckSQL.Image")));
            simpleButtonCheckSQL.Location = new System.Drawing.Point(657, 610);
            simpleButtonCheckSQL.Name = "simpleButtonCheckSQL";
            simpleButtonCheckSQL.Size = new System.Drawing.Size(104, 22);
            simpleButtonCheckSQL.TabIndex = 25;
            simpleButtonCheckSQL.Text = "Check SQL";
            simpleButtonCheckSQL.Click += new System.EventHandler(simpleButtonCheckSQL_Click);
            // 
            // imageCollectionRowIndicator
            // 
            imageCollectionRowIndicator.ImageSize = new System.Drawing.Size(7, 11);
            imageCollectionRowIndicator.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionRowIndicator.ImageStream")));
            imageCollectionRowIndicator.Images.SetKeyName(0, "RowIndicator NewRow.png");
            imageCollectionRowIndicator.Images.SetKeyName(1, "RowIndicator ModifyRow.png");
            // 
            // XtraFormRegisterCodeColumn
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonClose;
            ClientSize = new System.Drawing.Size(935, 644);
            Controls.Add(simpleButtonCheckSQL);
            Controls.Add(labelControlMessage);
            Controls.Add(buttonClose);
            Controls.Add(simpleButtonSave);
            Controls.Add(layoutControlMain);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "XtraFormRegisterCodeColumn";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Register Code Query";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(XtraFormRegisterRelation_FormClosing);
            Load += new System.EventHandler(XtraFormRegisterCodeColumn_Load);
            ((System.ComponentModel.ISupportInitialize)(layoutControlMain)).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControlOtherColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewOtherColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditErrorText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditPublic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlTableColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewTableColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEditNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemPreviewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemErrorText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemHidePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemNewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOtherColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemOtherColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemDeleteOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemSerch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageCollectionRowIndicator)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Container that the image collection and the SQL editor are registered with; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        /// <summary>
        /// SQL editor whose text mirrors SelectText of the focused column's query.
        /// </summary>
        private SQLEdit.XtraUserControlCherryEdit xtraUserControlCherryEditSQL;
        private DevExpress.XtraEditors.TextEdit textEditColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEditOwner;
        private DevExpress.XtraEditors.TextEdit textEditTable;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private Common.Button.ButtonClose buttonClose;
        private DevExpress.XtraGrid.GridControl gridControlTableColumns;
        /// <summary>
        /// View of the left grid, bound to SchemaTable; its row handles double as SchemaTable
        /// indices.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTableColumns;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.GridControl gridControlPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPreview;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPreview;
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.CheckEdit checkEditPublic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreviewButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheckSQL;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUncheckAll;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// The Checked column of the left grid; CustomRowCellEdit swaps its editor for the New
        /// button on columns that have no query.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnChecked;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoEdit memoEditErrorText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemErrorText;
        /// <summary>
        /// Two 7x11 images, used at index 0 for New and index 1 for Modifed.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollectionRowIndicator;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewButton;
        private DevExpress.XtraEditors.SimpleButton simpleButtonHidePreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHidePreview;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Button editor used in place of the check box for columns without a query; its click
        /// creates the query.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditNew;
        /// <summary>
        /// Shows the OtherColumns list of the focused column, or nothing when there is none.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlOtherColumns;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOtherColumns;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOtherColumns;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTableName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTableComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTableOwner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnColumnComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsExistsCodeSelect;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOtherColumns;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteOther;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteOther;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSerch;

        #endregion
		#region 생선된 코드
        /// <summary>
        /// All set-up runs in the constructor; this Load handler is empty.
        /// </summary>
        private void XtraFormRegisterCodeColumn_Load(object sender, EventArgs e)
        {
        }
        #endregion


    }
}
