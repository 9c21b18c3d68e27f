/*
 * Partial class of the SQL form that handles the context-menu commands of a query result grid, all
 * working on the shared CurrentOracleSQLResult. The relation query handler runs a parameterised
 * SELECT keyed on the focused row. It stores the rows in a DataSet table tagged with key_ columns
 * and links them to the source table through a DataRelation, so the grid can show them as detail
 * rows under that row. GetColumnOrdinal maps a parameter name to a result column through the
 * Oracle schema table. The other handlers pass column, sort, group and fix actions to the
 * GridResultControl or focused view and then resync the toggle buttons. The copy-command handlers
 * first load the form-level SchemaTable on demand.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;

using Devart.Data.Oracle;

using Common;
using SQLEdit;
using SQLEdit.SQLEditorClasses;
using WELVIVIKSchema;
using I4EditLib;
using ActiproSoftware.SyntaxEditor;
using GarbeLio.RelationQuery;


namespace GarbeLio
{
    public partial class XtraFormSQL : DevExpress.XtraEditors.XtraForm
    {
        #region 메서드

        /// <summary>
        /// Fills a detail table for the focused grid row. Session checks come first, then parameter
        /// binding, then removal of stale rows for the same key, then fill and key tagging, then
        /// the relation and finally the master-row refresh. The RelationColumn comes from the Tag
        /// of the menu's parent button and the query from the Tag of the clicked item, so both must
        /// be set before the menu is shown.
        /// </summary>
        private void RelationQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 오라클 Session
            OracleSession Session = CurrentOracleSQLResult.ExecuteSQL.Session;

            // 세션이 존재하지 않음.
            if (Session == null)
            {
                // Without a session there is no connection to run the relation SELECT on.
                XtraMessageBox.Show(this, "해당 그리드의 Session이 없습니다. 재 조회 후 처리 하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 세션이 중지됨.
            if (Session.ConnectionState != ConnectionState.Open)
            {
                // A closed connection cannot execute the command, so the user must re-run the
                // query to get a fresh session.
                XtraMessageBox.Show(this, "종료된 Session입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 작업 중...
            if (Session.IsWorking)
            {
                // A busy session is rejected rather than having a second command run on it at the
                // same time.
                XtraMessageBox.Show(this, "작업이 진행 중 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 관계 컬럼
            RelationColumn RelationColumn = barButtonItemGridDataDefineRelationQuery.Tag as RelationColumn;

            // 조회 항목
            RelationSelectQuery RelationSelectQuery = e.Item.Tag as RelationSelectQuery;

            // 생성될 테이블명
            string TableName = string.Format(@"TBL_{0}_{1}_{2}_{3}", RelationColumn.TableOwner, RelationColumn.TableName, RelationColumn.ColumnName, RelationSelectQuery.KeyIndex);

            // The focused row of the focused view supplies every parameter value, so with nested
            // detail views the values come from whichever view has focus.
            GridView GridView = CurrentOracleSQLResult.GridResultControl.gridControlResult.FocusedView as GridView;
            DataRow DataRow = GridView.GetDataRow(GridView.FocusedRowHandle);

            OracleDataSet DataSet = CurrentOracleSQLResult.ExecuteSQL.DataSet;

            // The row's own table is the parent side of the relation, and its SchemaTable gives
            // the base owner, table and column for each result column.
            OracleDataTable DataTable = DataRow.Table as OracleDataTable;

            // Without schema information no parameter can be matched to a column, so the handler
            // stops silently.
            if (DataTable.SchemaTable == null) return;

            DataTable SchemaTable = DataTable.SchemaTable;

            // Select 문 생성
            OracleCommand SelectCommand = new OracleCommand(RelationSelectQuery.SelectText, Session.Connection);
            // The timeout is in seconds, so a slow relation query fails after 30 seconds and is
            // reported by the catch below.
            SelectCommand.CommandTimeout = 30;
            SelectCommand.Cached = true;
            // No parameters are added in this method, so the loop below depends on the collection
            // already holding the parameters named in SelectText.
            SelectCommand.ParameterCheck = true;


            // 파라미터 지정
            for (int iLoop = 0; iLoop < SelectCommand.Parameters.Count; iLoop++)
            {
                // 컬럼 인덱스 조회
                int ColumnOrdinal = GetColumnOrdinal(RelationColumn.TableOwner, RelationColumn.TableName, SelectCommand.Parameters[iLoop].ParameterName, SchemaTable);

                // 파라미터와 일치하는 컬럼이 없음
                if (ColumnOrdinal == -1)
                {
                    // A parameter that matches no base column of the related table stops the query
                    // before anything in the DataSet has been changed.
                    XtraMessageBox.Show(this, string.Format("{0}의 자료를 찾을 수 없습니다.", SelectCommand.Parameters[iLoop].ParameterName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The schema ordinal is used directly as the row's column index, so schema order
                // and result column order must match. Example: parameter DEPTNO matching schema
                // ordinal 7 takes DataRow[7].
                SelectCommand.Parameters[SelectCommand.Parameters[iLoop].ParameterName].Value = DataRow[ColumnOrdinal];
            }

            // 기존에 생성된 테이블 정비...
            if (DataSet.Tables[TableName] != null)
            {
                // 불필요한 자료 지움
                DataSet.Tables[TableName].BeginLoadData();
                
                // Rows already loaded for this same key are removed so that re-running the query
                // for a row replaces its detail rows instead of duplicating them. Rows that belong
                // to other master rows stay.
                if (DataSet.Tables[TableName].Rows.Count > 0)
                {
                    // Walking backwards keeps the indexes of rows not yet visited valid after
                    // RemoveAt.
                    for (int iLoop = DataSet.Tables[TableName].Rows.Count - 1; iLoop >= 0; iLoop--)
                    {
                        // A row is removed only when every key_ column equals the focused row's
                        // value for that parameter. One mismatch clears the flag and ends the
                        // inner loop.
                        bool flg = true;

                        for (int jLoop = 0; jLoop < SelectCommand.Parameters.Count; jLoop++)
                        {
                            // Key 값
                            string key = SelectCommand.Parameters[jLoop].ParameterName;
                            // 추가 파라미터는 key_를 붙인다.
                            string AddKeyName = string.Format("key_{0}", key);

                            // 원본 테이블에서 Key의 Ordinal을 조회
                            int ColumnOrdinal = GetColumnOrdinal(RelationColumn.TableOwner, RelationColumn.TableName, key, SchemaTable);

                            // Object.Equals compares the boxed values, which works because each
                            // key_ column is created with the source column's DataType. Two DBNull
                            // values also compare equal. The lookup by the lowercase "key_" name
                            // still finds the upper-cased column because DataTable column lookup
                            // falls back to a case-insensitive match.
                            if (!DataRow[ColumnOrdinal].Equals(DataSet.Tables[TableName].Rows[iLoop][AddKeyName]))
                            {
                                flg = false;
                                break;
                            }
                        }

                        // 키가 일치하면 지움
                        if (flg) DataSet.Tables[TableName].Rows.RemoveAt(iLoop);
                    }
                }
            }

            // Holds the fetched row count for the "no data" check after the relation is built. It
            // stays 0 if the fill fails.
            int rows = 0;

            // 자료 읽기...
            try
            {
                // A new table with the shared name is filled each time, then either added or
                // merged into the existing one.
                OracleDataTable table = new OracleDataTable(TableName);
                table.Connection = Session.Connection;
                table.SelectCommand = SelectCommand;
                table.CachedUpdates = true;
                // With cached updates, edits stay in the table until applied, and OverwriteChanges
                // lets server values replace local ones on conflict.
                table.ConflictOption = ConflictOption.OverwriteChanges;
                table.Quoted = false;
                // Adding Deleted to the row-state filter keeps deleted rows visible in the default
                // view.
                table.DefaultView.RowStateFilter |= DataViewRowState.Deleted;
                // Fill runs the bound SelectCommand and returns the number of rows read, which
                // later decides between the "no data" message and expanding the master row.
                rows = table.Fill();

                OracleSchema OracleSchema = new OracleSchema();
                // Fills in missing schema details for the new table's columns from the server,
                // using the session's connection and server id.
                OracleSchema.SetMissingSchemaTable(Session.Connection, Session.ServerID, table.SchemaTable);

                for (int iLoop = 0; iLoop < SelectCommand.Parameters.Count; iLoop++)
                {
                    // Key 값
                    string key = SelectCommand.Parameters[iLoop].ParameterName;
                    // 추가 파라미터는 key_를 붙인다.
                    string AddKeyName = string.Format("key_{0}", key);

                    // 원본 테이블에서 Key의 Ordinal을 조회
                    int ColumnOrdinal = GetColumnOrdinal(RelationColumn.TableOwner, RelationColumn.TableName, SelectCommand.Parameters[iLoop].ParameterName, SchemaTable);
                    // The same lookup succeeded in the binding loop, so failing here means the
                    // schema table changed in between. The message reports it as a program error.
                    if (ColumnOrdinal == -1)
                    {
                        XtraMessageBox.Show(this, string.Format("키 컬럼 생성 중 {0}의 자료를 찾을 수 없습니다. 프로그램 오류입니다.", key), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // 추가 컬럼을 테이블에 추가...
                    DataColumn AddKey = new DataColumn(AddKeyName.ToUpper(), DataTable.Columns[ColumnOrdinal].DataType);
                    // One key_ column is added per parameter, named in upper case, for example
                    // KEY_DEPTNO for parameter DEPTNO. These are the child columns of the
                    // relation.
                    table.Columns.Add(AddKey);

                    for (int iLoop2 = 0; iLoop2 < table.Rows.Count; iLoop2++)
                    {
                        // Every fetched row gets the focused row's key value. This lets the
                        // stale-row cleanup find them again and lets the relation attach them to
                        // the right parent row.
                        table.Rows[iLoop2][AddKeyName] = DataRow[ColumnOrdinal];
                    }
                }

                // 기존 자료가 있으면 병합
                if (DataSet.Tables[TableName] == null)
                {
                    // The first run for this table name adds the table, so later runs find it and
                    // merge into it.
                    DataSet.Tables.Add(table);
                }
                else
                {
                    // Merge appends the new rows to the existing table. This row's earlier detail
                    // rows were already removed above, so rows for other parents are kept.
                    DataSet.Tables[TableName].Merge(table);
                }
            }
            catch (Exception ex)
            {
                // Query and fill errors are shown to the user and the relation step is skipped.
                // The finally block still ends any load-data mode.
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            finally
            {
                // Ends the BeginLoadData mode that the cleanup step may have started on the
                // existing table. It runs on every exit from the try, including the early return.
                if (DataSet.Tables[TableName] != null) DataSet.Tables[TableName].EndLoadData();
            }

            // 관계가 성립..
            string RelationName = string.Format("{0} [{2}.{3}.{4}]{1}", RelationSelectQuery.Title, RelationSelectQuery.KeyIndex, RelationColumn.TableOwner, RelationColumn.TableName, RelationColumn.ColumnName);
            // The relation is built once per query and column. Example: Title "Orders", KeyIndex 1
            // and column SCOTT.EMP.DEPTNO give "Orders [SCOTT.EMP.DEPTNO]1". Later runs reuse it,
            // since the parent and child columns do not change.
            if (DataSet.Relations[RelationName] == null)
            {
                // Parent and child arrays line up by position, one entry per parameter of the
                // relation query definition.
                DataColumn[] key = new DataColumn[RelationSelectQuery.Parameters.Count];
                DataColumn[] ChildKey = new DataColumn[RelationSelectQuery.Parameters.Count];

                // 원본 테이블...
                for (int i = 0; i < RelationSelectQuery.Parameters.Count; i++)
                {
                    // 원본 테이블에서 Key의 Ordinal을 조회
                    int ColumnOrdinal = GetColumnOrdinal(RelationColumn.TableOwner, RelationColumn.TableName, RelationSelectQuery.Parameters[i], SchemaTable);

                    key[i] = DataTable.Columns[ColumnOrdinal];
                    // The child columns are looked up by the definition's parameter names, so
                    // these must be the same names the command produced the key_ columns from.
                    ChildKey[i] = DataSet.Tables[TableName].Columns[string.Format("key_{0}", RelationSelectQuery.Parameters[i])];
                }

                try
                {
                    // Passing false for createConstraints adds no unique or foreign-key
                    // constraints, so duplicate parent values and child rows without a parent do
                    // not throw.
                    DataRelation relation = new DataRelation(RelationName, key, ChildKey, false);
                    DataSet.Relations.Add(relation);
                }
                catch (Exception ex)
                {
                    // A failed relation is reported but does not stop the grid refresh below.
                    XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // An empty result only shows a message. Any relation already created stays in the
            // DataSet.
            if (rows == 0)
            {
                XtraMessageBox.Show(this, @"자료가 없습니다.", RelationSelectQuery.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // 행 추가..
                CurrentOracleSQLResult.GridControl.Refresh();
                // Collapsing and then expanding the focused master row makes the grid rebuild its
                // detail views, so the newly added or merged rows appear.
                GridView.CollapseMasterRow(GridView.FocusedRowHandle);
                GridView.ExpandMasterRow(GridView.FocusedRowHandle);
            }            
            // Refreshes the view in both cases, so rows removed in the cleanup step also disappear
            // from the grid.
            GridView.RefreshData();
        }


        // 테이블 명, 컬럼명으로 스키마테이블에서 해당 ColumnOrdinal값을 반환한다.
        private int GetColumnOrdinal(string TableOwner, string TableName, string ColumnName, DataTable SchemaTable)
        {
            // Without a schema table no column can match, and callers treat -1 as not found.
            if (SchemaTable == null) return -1;

            // Stays -1 unless a schema row matches owner, table and column.
            int ColumnOrdinal = -1;

            // Schema테이블을 검색...
            for (int iLoop = 0; iLoop < SchemaTable.Rows.Count; iLoop++)
            {
                // 원본 테이블 오너
                string BaseOwner = SchemaTable.Rows[iLoop]["BaseOwner"] as string;
                // 원본 테이블명
                string BaseObjectName = SchemaTable.Rows[iLoop]["BaseObjectName"] as string;
                // 원본 컬럼명
                string BaseColumnName = SchemaTable.Rows[iLoop]["BaseColumnName"] as string;

                // 원본이 없는 컬럼(계산식 등)은 건너뜀
                if (BaseOwner == null || BaseObjectName == null || BaseColumnName == null) continue;

                // Compares owner, object name and column name without regard to case, so
                // "scott.emp.deptno" matches SCOTT.EMP.DEPTNO. The first matching schema row wins.
                if (BaseOwner.ToUpper() == TableOwner.ToUpper() && BaseObjectName.ToUpper() == TableName.ToUpper() && BaseColumnName.ToUpper() == ColumnName.ToUpper())
                {
                    // This is the position of the column in the result set, which callers use as
                    // an index into both the DataRow and DataTable.Columns.
                    ColumnOrdinal = (int)SchemaTable.Rows[iLoop]["ColumnOrdinal"];
                    break;
                }
            }

            // Returns -1 when nothing matched.
            return ColumnOrdinal;
        }

        /// <summary>
        /// Menu state is rebuilt before outside subscribers are notified, so any handler on
        /// Grid_FocusedColumnChanged sees menus that already match the new column.
        /// </summary>
        private void GridFocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Enables and disables the grid menu items to suit the newly focused column.
            SetGridMenu();
            // Rebuilds the relation query menu, which depends on the focused column.
            SetRelationQueryMenu();

            // The event is raised only when something has subscribed to it.
            if (Grid_FocusedColumnChanged != null)
                Grid_FocusedColumnChanged(sender, e);
        }

        private void barButtonItemGridColumnSendToEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Inserts the focused column's field name into the SQL editor and moves focus there so
            // typing can continue.
            Editor.InsertText(CurrentOracleSQLResult.FocusedView.FocusedColumn.FieldName);
            Editor.Focus();
        }

        private void barButtonItemGridColumnSendCommentToEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The column's Tag holds its comment text. A Tag that is not a string becomes null
            // through the as-cast.
            Editor.InsertText(CurrentOracleSQLResult.FocusedView.FocusedColumn.Tag as string);
            Editor.Focus();
        }

        private void barButtonItemGridColumnCopyID_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(CurrentOracleSQLResult.FocusedView.FocusedColumn.FieldName, true);
        }

        private void barButtonItemGridColumnCopyComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the Tag object itself to the clipboard, without a string cast.
            Clipboard.SetDataObject(CurrentOracleSQLResult.FocusedView.FocusedColumn.Tag, true);
        }

        /// <summary>
        /// 파라미터값 확인 
        /// </summary>
        private void barButtonItemShowProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens a modeless window, owned by this form, that shows the executed SQL and its
            // parameter values.
            Common.Property.FormProperty formProperty = new Common.Property.FormProperty(CurrentOracleSQLResult.ExecuteSQL);
            formProperty.Show(this);
        }

        private void barButtonItemGridColumnFillNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every link in the chain is checked, so the command does nothing when no column is
            // focused.
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null && CurrentOracleSQLResult.FocusedView != null && CurrentOracleSQLResult.FocusedView.FocusedColumn != null)
                CurrentOracleSQLResult.GridResultControl.ColumnFillNumber(CurrentOracleSQLResult.FocusedView.FocusedColumn.AbsoluteIndex);
        }

        private void barButtonItemGridEditSetNullValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delegates to the result control, which sets its current selection to DBNull.
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
                CurrentOracleSQLResult.GridResultControl.SetDBNull();
        }

        /// <summary>
        /// Generating SQL text needs the form-level SchemaTable. It is loaded only on first use,
        /// and the command is cancelled if loading fails.
        /// </summary>
        private void barButtonItemGridCopySelectCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SchemaTable 조회..
            if (SchemaTable == null)
            {
                if (!SetSchemaTable()) return;
            }

            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
                CurrentOracleSQLResult.GridResultControl.CopySelectCommand();
        }

        private void barButtonItemGridCopyInsertCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SchemaTable 조회..
            if (SchemaTable == null)
            {
                // Same on-demand schema load as the SELECT variant, before building an INSERT
                // statement.
                if (!SetSchemaTable()) return;
            }

            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
                CurrentOracleSQLResult.GridResultControl.CopyInsertCommand();
        }

        private void barButtonItemGridCopyUpdateCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SchemaTable 조회..
            if (SchemaTable == null)
            {
                // The schema table is loaded here as well if it is missing, and a failed load
                // stops the UPDATE text.
                if (!SetSchemaTable()) return;
            }

            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
                CurrentOracleSQLResult.GridResultControl.CopyUpdateCommand();
        }

        private void barButtonItemGridCopyDeleteCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SchemaTable 조회..
            if (SchemaTable == null)
            {
                // The DELETE variant also needs the schema table and stops when it cannot be
                // loaded.
                if (!SetSchemaTable()) return;
            }

            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
                CurrentOracleSQLResult.GridResultControl.CopyDeleteCommand();
        }

        private void barButtonItemGridColumnNotFixed_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
            {
                // Setting the fix style on the result control changes the focused column, and the
                // toggle buttons are then synced from the column's actual state.
                CurrentOracleSQLResult.GridResultControl.FocusedColumnFixed = FixedStyle.None;
                SetColumnFixMenu();
            }
        }

        private void barButtonItemGridColumnFixedLeft_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
            {
                // The focused column is pinned to the left edge, and the menu toggles are updated
                // to match.
                CurrentOracleSQLResult.GridResultControl.FocusedColumnFixed = FixedStyle.Left;
                SetColumnFixMenu();
            }
        }

        private void barButtonItemGridColumnFixedRight_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
            {
                // The focused column is pinned to the right edge, followed by the same toggle
                // sync.
                CurrentOracleSQLResult.GridResultControl.FocusedColumnFixed = FixedStyle.Right;
                SetColumnFixMenu();
            }
        }

        /// <summary>
        /// Acts like a radio group. For the three styles handled, exactly one of the three fix
        /// buttons is left pressed, matching the focused column's Fixed value. This method has no
        /// null checks, so it needs a focused column.
        /// </summary>
        private void SetColumnFixMenu()
        {
            switch (CurrentOracleSQLResult.FocusedView.FocusedColumn.Fixed)
            {
                case FixedStyle.None:
                    barButtonItemGridColumnNotFixed.Down = true;
                    barButtonItemGridColumnFixedLeft.Down = false;
                    barButtonItemGridColumnFixedRight.Down = false;
                    break;
                case FixedStyle.Left:
                    barButtonItemGridColumnNotFixed.Down = false;
                    barButtonItemGridColumnFixedLeft.Down = true;
                    barButtonItemGridColumnFixedRight.Down = false;
                    break;
                case FixedStyle.Right:
                    barButtonItemGridColumnNotFixed.Down = false;
                    barButtonItemGridColumnFixedLeft.Down = false;
                    barButtonItemGridColumnFixedRight.Down = true;
                    break;
            }
        }

        /// <summary>
        /// Expands every group row of the focused view.
        /// </summary>
        private void barButtonItemGridFullExpand_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
                CurrentOracleSQLResult.FocusedView.ExpandAllGroups();
        }

        /// <summary>
        /// Collapses every group row of the focused view.
        /// </summary>
        private void barButtonItemGridFullCollapse_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
                CurrentOracleSQLResult.FocusedView.CollapseAllGroups();
        }

        /// <summary>
        /// Sorting acts on HitInfo.Column, the column under the mouse when the menu opened, which
        /// may not be the focused column.
        /// </summary>
        private void barButtonItemGridSortAscending_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null && CurrentOracleSQLResult.GridResultControl.HitInfo != null && CurrentOracleSQLResult.GridResultControl.HitInfo.Column != null)
            {
                CurrentOracleSQLResult.GridResultControl.HitInfo.Column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
        }

        /// <summary>
        /// Sets a descending sort on the column under the mouse, after the same chain of null
        /// checks.
        /// </summary>
        private void barButtonItemGridSortDescending_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null && CurrentOracleSQLResult.GridResultControl.HitInfo != null && CurrentOracleSQLResult.GridResultControl.HitInfo.Column != null)
            {
                CurrentOracleSQLResult.GridResultControl.HitInfo.Column.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }
        }

        /// <summary>
        /// Removes the sort from the column that was right-clicked.
        /// </summary>
        private void barButtonItemGridClearSorting_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null && CurrentOracleSQLResult.GridResultControl.HitInfo != null && CurrentOracleSQLResult.GridResultControl.HitInfo.Column != null)
            {
                CurrentOracleSQLResult.GridResultControl.HitInfo.Column.SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
        }

        /// <summary>
        /// Removes every grouping from the focused view.
        /// </summary>
        private void barButtonItemGridUnGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
                CurrentOracleSQLResult.FocusedView.ClearGrouping();
        }

        /// <summary>
        /// Opens the column chooser, where hidden columns can be dragged back into the view.
        /// </summary>
        private void barButtonItemGridColumnChooser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
            {
                CurrentOracleSQLResult.FocusedView.ShowCustomization();
            }
        }

        /// <summary>
        /// Opens the filter editor with the right-clicked column preselected.
        /// </summary>
        private void barButtonItemGridFilterEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
            {
                CurrentOracleSQLResult.FocusedView.ShowFilterEditor(CurrentOracleSQLResult.GridResultControl.HitInfo.Column);
            }
        }

        /// <summary>
        /// Resizes every column of the focused view to fit its content.
        /// </summary>
        private void barButtonItemGridBestFitAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
            {
                CurrentOracleSQLResult.FocusedView.BestFitColumns();
            }
        }

        private void barButtonItemGridGroupSummaryEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
            {
                // The summary editor is modal and is disposed by the using block when it closes.
                using (DevExpress.XtraGrid.GroupSummaryEditor.GroupSummaryEditorForm form = new DevExpress.XtraGrid.GroupSummaryEditor.GroupSummaryEditorForm(CurrentOracleSQLResult.FocusedView))
                {
                    form.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// The "remove" action takes the right-clicked column out of the group panel by ungrouping
        /// it. The column stays in the view.
        /// </summary>
        private void barButtonItemGridRemoveThisColumn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null)
                CurrentOracleSQLResult.GridResultControl.HitInfo.Column.UnGroup();
        }

        /// <summary>
        /// Runs before the group panel menu opens. It enables both sort items, always disables
        /// clear sorting, and presses the button that matches the right-clicked column's current
        /// sort order.
        /// </summary>
        private void popupMenuGridGroupPanelColumn_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
            {
                barButtonItemGridSortAscending.Enabled = true;
                barButtonItemGridSortDescending.Enabled = true;
                barButtonItemGridClearSorting.Enabled = false;

                switch (CurrentOracleSQLResult.GridResultControl.HitInfo.Column.SortOrder)
                {
                    case DevExpress.Data.ColumnSortOrder.Ascending:
                        barButtonItemGridSortAscending.Down = true;
                        barButtonItemGridSortDescending.Down = false;
                        break;
                    case DevExpress.Data.ColumnSortOrder.Descending:
                        barButtonItemGridSortAscending.Down = false;
                        barButtonItemGridSortDescending.Down = true;
                        break;
                    case DevExpress.Data.ColumnSortOrder.None:
                        barButtonItemGridSortAscending.Down = false;
                        barButtonItemGridSortDescending.Down = false;
                        break;
                }
            }
            else
            {
                // Without a current result, every sort item is disabled so none can act on a
                // missing grid.
                barButtonItemGridSortAscending.Enabled = false;
                barButtonItemGridSortDescending.Enabled = false;
                barButtonItemGridClearSorting.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 메서드
    }
}
