/*
 * Keeps a SQL editor form's result-grid menus in step with the current result, and starts
 * statement execution against an Oracle session. SetGridMenu reads CurrentOracleSQLResult and its
 * focused view and sets the enabled and pressed state of every grid menu item; items that change
 * data follow the edit-mode button. RunOneOracleSqlToFile and RunOneOracleSql check the session
 * and the editor text, build an OracleSQLCommand, collect parameter values through a dialog, and
 * then pass the command to a new BackgroundWorker. COMMIT, ROLLBACK and DESC are handled at once
 * on the calling thread. The to-file worker runs the statement once per parameter value set, and
 * its completion handler reports status, lowers the shared work_count and makes the editor
 * writable again.
 */
using System;

using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data;



using DbCommon;
using GarbeLio.SQLExecStatus;
using WELVIVIKSchema;
using I4EditLib;
using SQLEdit;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


namespace GarbeLio
{
    public partial class XtraFormSQL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the whole grid menu state on each call, in three passes: the schema button and
        /// the reset of the column-fix buttons, then either a result-driven enable or a full
        /// disable, then the edit-only items, which take their state from the edit-mode button
        /// whichever branch ran.
        /// </summary>
        private void SetGridMenu()
        {
        // Once SchemaTable is loaded, the schema button stays pressed and disabled so the schema
        // cannot be requested a second time. The no-result branch below disables it again whatever
        // was set here.
        if (SchemaTable != null)
            {
                barButtonItemGridFileGetSchema.Down = true;
                barButtonItemGridFileGetSchema.Enabled = false;
            }
            else
            {
                barButtonItemGridFileGetSchema.Down = false;
                barButtonItemGridFileGetSchema.Enabled = true;
            }

            // All three fix buttons start unpressed. SetColumnFixMenu, which is called only when a
            // focused column exists, can then press the one that matches that column.
            barButtonItemGridColumnNotFixed.Down = false;
            barButtonItemGridColumnFixedLeft.Down = false;
            barButtonItemGridColumnFixedRight.Down = false;


            // A usable result needs both the result object and its grid control. Without either
            // one, the menu bar is hidden and every grid command is disabled.
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
            {
                barMenu.Visible = true;

                barButtonItemGridFileCloseResult.Enabled = true;
                barButtonItemGridFileCloseAllResult.Enabled = true;

                barButtonItemGridFileEditMode.Enabled = true;
                barButtonItemGridViewShowColumnComment.Enabled = true;

                barButtonItemGridViewShowColumnComment.Enabled = true;
                barButtonItemGridViewAutoColumnWidth.Enabled = true;

                barButtonItemGridViewAutoRowHeight.Enabled = true;
                barButtonItemGridViewShowGroupBox.Enabled = true;
                barButtonItemGridViewShowGroupColumn.Enabled = true;
                barButtonItemGridViewShowGroupFooter.Enabled = true;

                barSubItemGridViewGroupSummary.Enabled = true;
                barButtonItemGridViewFooter.Enabled = true;
                barButtonItemGridViewCellMarging.Enabled = true;

                barSubItemGridViewGroupSummary.Enabled = true;

                barButtonItemGridEditMultiSelect.Enabled = true;
                barButtonItemGridEditCellSelect.Enabled = true;

                barSubItemGridFileExportTo.Enabled = true;

                barButtonItemGridDataDefineRelationQuery.Enabled = true;

                barButtonItemGridFileFetchNext.Enabled = true;
                barButtonItemGridFileFetchAll.Enabled = true;
                barButtonItemGridFileGetTotalRowCount.Enabled = true;

                barButtonItemGridEditSelectAll.Enabled = true;
                barButtonItemGridEditCopy.Enabled = true;
                barButtonItemGridEditCopyWithHeader.Enabled = true;

                barButtonItemGridEditPaste.Enabled = true;
                barButtonItemGridEditSetNullValue.Enabled = true;

                barButtonItemGridSearchFindColumn.Enabled = true;
                barButtonItemGridSearchGotoRow.Enabled = true;
                barButtonItemGridSearchFindData.Enabled = true;
                barButtonItemGridSearchFindPrevious.Enabled = true;
                barButtonItemGridSearchFindNext.Enabled = true;
                barButtonItemGridSearchReplaceData.Enabled = true;

                barButtonItemGridColumnFillNumber.Enabled = true;
                barButtonItemGridSearchShowAutoFilterRow.Enabled = true;

                barButtonItemGridColumnDefineCodeColumn.Enabled = true;
                barButtonItemGridColumnGetCode.Enabled = true;
                barButtonItemGridColumnViewCode.Enabled = true;
                barSubItemGridColumnEditor.Enabled = true;


                // The fixed-column commands act on the focused column, so they need both a focused
                // view and a focused column in it.
                if (CurrentOracleSQLResult.FocusedView != null && CurrentOracleSQLResult.FocusedView.FocusedColumn != null)
                {              
                    barButtonItemGridColumnNotFixed.Enabled = true;
                    barButtonItemGridColumnFixedLeft.Enabled = true;
                    barButtonItemGridColumnFixedRight.Enabled = true;

                    SetColumnFixMenu();
                }
                else
                {
                    barButtonItemGridColumnNotFixed.Enabled = false;
                    barButtonItemGridColumnFixedLeft.Enabled = false;
                    barButtonItemGridColumnFixedRight.Enabled = false;
                }

                barButtonItemGridCopySelectCommand.Enabled = true;
                barButtonItemGridCopyInsertCommand.Enabled = true;
                barButtonItemGridCopyUpdateCommand.Enabled = true;
                barButtonItemGridCopyDeleteCommand.Enabled = true;

                // The toggle buttons read their pressed state back from the live view options, so
                // the menu shows the grid as it is. For example, GroupFooterShowMode.VisibleAlways
                // presses the group-footer button, and any other mode leaves it up.
                barButtonItemGridViewShowColumnComment.Down = CurrentOracleSQLResult.IsViewColumnComment;
                barButtonItemGridViewAutoColumnWidth.Down = CurrentOracleSQLResult.GridResultControl.ColumnAutoWidth;
                barButtonItemGridViewAutoRowHeight.Down = CurrentOracleSQLResult.FocusedView.OptionsView.RowAutoHeight;
                barButtonItemGridViewShowGroupBox.Down = CurrentOracleSQLResult.FocusedView.OptionsView.ShowGroupPanel;
                barButtonItemGridViewShowGroupColumn.Down = CurrentOracleSQLResult.FocusedView.OptionsView.ShowGroupedColumns;
                barButtonItemGridViewShowGroupFooter.Down = (CurrentOracleSQLResult.FocusedView.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways ? true : false);
                barButtonItemGridViewFooter.Down = CurrentOracleSQLResult.FocusedView.OptionsView.ShowFooter;
                barButtonItemGridViewCellMarging.Down = CurrentOracleSQLResult.FocusedView.OptionsView.AllowCellMerge;

                barButtonItemGridEditMultiSelect.Down = CurrentOracleSQLResult.FocusedView.OptionsSelection.MultiSelect;
                barButtonItemGridEditCellSelect.Down = (CurrentOracleSQLResult.FocusedView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? true : false);
            }
            else
            {
                // With no result to show, the form switches back to showing only the editor.
                ShowMode = EditorShowMode.Editor;

                barMenu.Visible = false;

                // This overrides the schema-button setting made above, so a schema cannot be
                // requested while no result is shown.
                barButtonItemGridFileGetSchema.Enabled = false;

                barButtonItemGridFileEditMode.Down = false;
                barButtonItemGridViewShowColumnComment.Down = false;
                barButtonItemGridViewAutoColumnWidth.Down = false;
                barButtonItemGridViewAutoRowHeight.Down = false;
                barButtonItemGridViewShowGroupBox.Down = false;
                barButtonItemGridViewShowGroupColumn.Down = false;
                barButtonItemGridViewShowGroupFooter.Down = false;
                barButtonItemGridViewFooter.Down = false;
                barButtonItemGridViewCellMarging.Down = false;
                barButtonItemGridEditMultiSelect.Down = false;
                barButtonItemGridEditCellSelect.Down = false;

                barButtonItemGridFileCloseResult.Enabled = false;
                barButtonItemGridFileCloseAllResult.Enabled = false;

                barButtonItemGridFileEditMode.Enabled = false;
                barButtonItemGridViewShowColumnComment.Enabled = false;
                barButtonItemGridViewAutoColumnWidth.Enabled = false;
                barButtonItemGridViewAutoRowHeight.Enabled = false;
                barButtonItemGridViewShowGroupBox.Enabled = false;
                barButtonItemGridViewShowGroupColumn.Enabled = false;
                barButtonItemGridViewShowGroupFooter.Enabled = false;
                barSubItemGridViewGroupSummary.Enabled = false;
                barButtonItemGridViewFooter.Enabled = false;
                barButtonItemGridViewCellMarging.Enabled = false;
                barSubItemGridViewGroupSummary.Enabled = false;
                barButtonItemGridEditMultiSelect.Enabled = false;
                barButtonItemGridEditCellSelect.Enabled = false;
                barSubItemGridFileExportTo.Enabled = false;
                barButtonItemGridDataDefineRelationQuery.Enabled = false;
                barButtonItemGridFileFetchNext.Enabled = false;
                barButtonItemGridFileFetchAll.Enabled = false;
                barButtonItemGridFileGetTotalRowCount.Enabled = false;
                barButtonItemGridEditSelectAll.Enabled = false;
                barButtonItemGridEditCopy.Enabled = false;
                barButtonItemGridEditCopyWithHeader.Enabled = false;
                barButtonItemGridEditPaste.Enabled = false;
                barButtonItemGridEditSetNullValue.Enabled = false;
                barButtonItemGridSearchFindColumn.Enabled = false;
                barButtonItemGridSearchGotoRow.Enabled = false;
                barButtonItemGridSearchFindData.Enabled = false;
                barButtonItemGridSearchFindPrevious.Enabled = false;
                barButtonItemGridSearchFindNext.Enabled = false;
                barButtonItemGridSearchReplaceData.Enabled = false;
                barButtonItemGridColumnFillNumber.Enabled = false;
                barButtonItemGridSearchShowAutoFilterRow.Enabled = false;
                barButtonItemGridCopySelectCommand.Enabled = false;
                barButtonItemGridCopyInsertCommand.Enabled = false;
                barButtonItemGridCopyUpdateCommand.Enabled = false;
                barButtonItemGridCopyDeleteCommand.Enabled = false;

                barButtonItemGridColumnDefineCodeColumn.Enabled = false;
                barButtonItemGridColumnGetCode.Enabled = false;
                barButtonItemGridColumnViewCode.Enabled = false;
                barSubItemGridColumnEditor.Enabled = false;

                barButtonItemGridColumnNotFixed.Enabled = false;
                barButtonItemGridColumnFixedLeft.Enabled = false;
                barButtonItemGridColumnFixedRight.Enabled = false;
            }

            // Edit mode shows as pressed only when a result exists and its grid is in edit mode.
            if (CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl.EditMode)
                barButtonItemGridFileEditMode.Down = true;
            else
                barButtonItemGridFileEditMode.Down = false;

            // These lines run after both branches, so the edit-only items always follow the
            // edit-mode button. With a result shown but EditMode false, Paste and SetNullValue
            // were enabled above and end up disabled here.
            barButtonItemGridEditPaste.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridEditSetNullValue.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridEditClonRow.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridEditInsertRow.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridEditAppendRow.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridEditDeleteRow.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridFileApplyChanges.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridFileRejectChanges.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridSearchReplaceData.Enabled = barButtonItemGridFileEditMode.Down;
            barButtonItemGridColumnFillNumber.Enabled = barButtonItemGridFileEditMode.Down;

            // The relation-query items are set last, on top of the base state built above.
            SetRelationQueryMenu();
        }
        
        /// <summary>
        /// Runs the statement at the editor position and writes its rows to a file chosen in a
        /// dialog. Only SELECT or WITH statements that are not Cherry scripts get past the checks.
        /// Every check or dialog that fails or is cancelled returns before a worker is created.
        /// </summary>
        public void RunOneOracleSqlToFile()
        {
            // Returns without a message when the session check fails or the editor is empty.
            if (!CheckOracleSessionStatus()) return;

            if (i4Edit.Document.Text.Length == 0) return;

            OracleSQLCommand sqlCommand = new OracleSQLCommand(i4Edit, false);

            if (sqlCommand.IsCherryScript)
            {
                XtraMessageBox.Show(this.ParentForm, "Cherry Script는 사용할 수 없습니다.", ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if ((sqlCommand.CommandType != SQLCommandType.SELECT) && (sqlCommand.CommandType != SQLCommandType.WITH))
            {
                XtraMessageBox.Show(this.ParentForm, "SELECT나 WITH문만 가능합니다.", ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The parameter dialog works on sqlCommand.OracleParameters. Cancel stops here, before
            // the display mode or status view changes.
            if (sqlCommand.ExistsParameter)
            {
                using (XtraFormInputParameter xfrmParam = new XtraFormInputParameter(sqlCommand.OracleParameters))
                {
                    xfrmParam.xtraUserControlSQLInput.AllowInputEdit = true;
                    if (xfrmParam.ShowDialog(this.ParentForm) == DialogResult.Cancel) return;
                }
            }

            try
            {
                if (ShowMode != EditorShowMode.Both) ShowMode = EditorShowMode.Both;

                // IsToFile is set before the file dialog, which receives the command together with
                // the session.
                sqlCommand.IsToFile = true;

                ExecuteToFile.XtraFormResultToFile xfrmToSaveFile = new ExecuteToFile.XtraFormResultToFile(sqlCommand, this.Session);
                if (xfrmToSaveFile.ShowDialog(this.ParentForm) != DialogResult.OK) return;

                // With several parameter value sets, the status list is cleared, sized to
                // ParameterValueCount and shown in place of the grid. IsNewTab is false on both
                // paths, so DoWork reuses the current result when there is one.
                if (sqlCommand.IsMultiParameter)
                {
                    xtraUserControlSQLExecStatus.ClearStatus();
                    xtraUserControlSQLExecStatus.Count = sqlCommand.ParameterValueCount;

                    sqlCommand.IsNewTab = false;
                    ResultSelectMode = ResultSelectType.WorkStatus;
                }
                else
                {
                    sqlCommand.IsNewTab = false;
                    ResultSelectMode = ResultSelectType.Grid;
                }

                // Each run gets its own worker. Runs that overlap are counted through work_count,
                // which is raised in DoWork and lowered in the completion handler.
                BackgroundWorker backgroundWorkerOneOracleQueryToFile = new BackgroundWorker();
                backgroundWorkerOneOracleQueryToFile.WorkerSupportsCancellation = true;
                backgroundWorkerOneOracleQueryToFile.DoWork += new DoWorkEventHandler(backgroundWorkerOneOracleQueryToFile_DoWork);
                backgroundWorkerOneOracleQueryToFile.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerOneOracleQueryToFile_RunWorkerCompleted);
                backgroundWorkerOneOracleQueryToFile.RunWorkerAsync(sqlCommand);

                // DoWork reads CancellationPending through this property after each execution, so
                // a cancel request reaches the loop through the command object.
                sqlCommand.BackgroundWorker = backgroundWorkerOneOracleQueryToFile;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread. It executes the command once per parameter value set and
        /// returns every OracleExecuteSQL it created as e.Result, so the completion handler can
        /// read each one's LastMessage.
        /// </summary>
        private void backgroundWorkerOneOracleQueryToFile_DoWork(object sender, DoWorkEventArgs e)
        {
            XtraUserControlSQLExecStatus xtraSql = null;

            // Paired with the decrement in the completion handler. The session state goes back to
            // Open only when the count returns to zero.
            work_count++;

            OracleSQLCommand sqlCommand = (OracleSQLCommand)e.Argument;

            // Turns bare line feeds into CRLF for the work memo, so "a\nb" becomes "a\r\nb".
            string scriptMemo = sqlCommand.SQLScript.Replace("\n", "\r\n");

            SessionManager.StatusMessage = "SQL을 실행하여 파일로 저장합니다.";

            // The editor stays read-only until the completion handler releases it, so the script
            // cannot change while it runs.
            WorkStarted(Session, scriptMemo);

            ((I4EditComponent)i4Edit).ReadOnly = true;

            OracleSQLResult oracleSQLResult = null;

            // When IsNewTab is false and a result is already shown, the executions write into that
            // result instead of a new one.
            if ((CurrentOracleSQLResult != null) && (!sqlCommand.IsNewTab))
            {
                oracleSQLResult = CurrentOracleSQLResult;
            }

            Collection<OracleExecuteSQL> exeList = new Collection<OracleExecuteSQL>();

            // xtraSql is set only for multi-parameter runs. The finally block checks it for null
            // before closing the status load.
            if (sqlCommand.IsMultiParameter)
            {
                xtraSql = xtraUserControlSQLExecStatus;
                xtraUserControlSQLExecStatus.AddSQL(sqlCommand);
            }

            // numberWork is the zero-based index of the current parameter value set. It also stops
            // the loop.
            int numberWork = 0;
            long total_affected_rows = 0;
            long total_execute_time = 0;

            // Marks the line being executed, starting at StartOffset. The completion handler
            // clears the mark.
            SQLEdit.SetupFile.Setup.ExecuteLineMarking((ActiproSoftware.SyntaxEditor.SyntaxEditor)i4Edit, sqlCommand.StartOffset);
            
            try
            {
                // The body always runs at least once. Without parameters the loop condition is
                // false, so it runs exactly once. With ParameterValueCount 3 it runs for
                // numberWork 0, 1 and 2, unless a cancel breaks out early.
                do
                {
                    // A new executor for each parameter set keeps each run's LastMessage and
                    // timing separate in exeList.
                    OracleExecuteSQL oracleExecSQL = new OracleExecuteSQL(Session, sqlCommand.IsNewTab);
                    
                    // Convert.ToInt32 throws on a non-numeric or out-of-range timeout. The
                    // exception leaves DoWork and reaches the completion handler as e.Error.
                    oracleExecSQL.select_timeout = Convert.ToInt32(sqlCommand.Timeout.Select);
                    oracleExecSQL.insert_timeout = Convert.ToInt32(sqlCommand.Timeout.Insert);
                    oracleExecSQL.update_timeout = Convert.ToInt32(sqlCommand.Timeout.Update);
                    oracleExecSQL.delete_timeout = Convert.ToInt32(sqlCommand.Timeout.Delete);
                    oracleExecSQL.auto_rollback_tm = Convert.ToInt32(sqlCommand.Timeout.AutoRollback);

                    oracleExecSQL.OracleSQLResult = oracleSQLResult;
                    oracleExecSQL.MessageBox += new OracleExecuteSQL.MessageBoxHandler(ExecuteMessageBox);

                    // The command always points to the most recent executor.
                    sqlCommand.ExecuteOracleSQL = oracleExecSQL;

                    exeList.Add(oracleExecSQL);

                    // Only positive counts are added, so a negative return such as -1 does not
                    // lower the total.
                    int affected_rows = oracleExecSQL.ExecuteSQLToFile(numberWork, sqlCommand);

                    if (affected_rows > 0) total_affected_rows += affected_rows;

                    total_execute_time += oracleExecSQL.TotalRunningTime;

                    if (sqlCommand.IsMultiParameter)
                    {
                        // Status rows are numbered from 1, so parameter set 0 is shown as row 1.
                        xtraSql.AddStatus(false, numberWork + 1, numberWork + 1, 1, sqlCommand.CommandType.ToString(), oracleExecSQL.LastMessage.Code,
                            oracleExecSQL.LastMessage.Message, affected_rows, oracleExecSQL.RunningTime2String);
                    }


                    // Cancellation is checked only after an execution finishes. JobCancel lets the
                    // completion handler report the cancel, and numberWork is not advanced for the
                    // set that was cancelled.
                    if (sqlCommand.BackgroundWorker.CancellationPending == true)
                    {
                        oracleExecSQL.JobCancel = true;
                        break;
                    }

                    numberWork++;

                } while ((sqlCommand.ExistsParameter) && (numberWork < sqlCommand.ParameterValueCount));
            }
            finally
            {
                // Closes the status load even when an execution throws.
                if (xtraSql != null) xtraSql.EndLoadStatus();
            }

            // e.Result is set only when the loop ends normally. After an exception, only e.Error
            // is read.
            e.Result = exeList;
        }

        /// <summary>
        /// Reports the outcome of a to-file run. The finally block always does the cleanup: count,
        /// session state, line mark and read-only flag, even when reporting throws.
        /// </summary>
        private void backgroundWorkerOneOracleQueryToFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Collection<OracleExecuteSQL> execList = null;

            try
            {
                if (e.Error != null)
                {
                    // A worker exception is only stored in OracleErrorMessage. The per-execution
                    // loop is skipped.
                    OracleErrorMessage = new ErrorMessage { Message = string.Format("An error occurred: {0}", e.Error.Message) };
                }
                else
                {
                    execList = e.Result as Collection<OracleExecuteSQL>;
                    int nCount = 0;

                    // nCount is the 1-based position of each execution. It appears in the cancel
                    // message only when the list holds more than one.
                    foreach (OracleExecuteSQL oracleExec in execList)
                    {
                        nCount++;

                        if (oracleExec == null) continue;

                        if (oracleExec.JobCancel) ///요청에 의해 Cancel된 경우
                            SessionManager.StatusMessage = string.Format("{0} Operation was canceled.{1}", Session.SessionName, (execList.Count > 1 ? ("process input count : " + nCount) : ""));

                        // A non-zero code shows an error dialog only for single-parameter runs,
                        // since multi-parameter runs already list each code in the status view.
                        // Code 1403 falls through, so its message still reaches the status bar.
                        if (oracleExec.LastMessage.Code != 0)
                        {
                            if (!oracleExec.SQLCommand.IsMultiParameter)
                                ShowOracleError(oracleExec.SQLCommand.MasterDetailSQL, oracleExec.LastMessage);

                            if (oracleExec.LastMessage.Code != 1403) ///데이터가 없이 정상적으로 끝난 경우
                                continue;
                        }

                        // Each execution overwrites the status message, so the last one processed
                        // wins, and it can replace a cancel message set just above.
                        SessionManager.StatusMessage = oracleExec.LastMessage.Message;
                    }
                }
            }
            finally
            {
                work_count--;
                if (work_count == 0)
                {
                    // The session returns to Open only when no other worker started from this form
                    // is still counted.
                    Session.ConnectionState = ConnectionState.Open;                    
                }

                WorkCompleted(Session);

                SQLEdit.SetupFile.Setup.ExecuteLineMarkClear((ActiproSoftware.SyntaxEditor.SyntaxEditor)i4Edit);

                ((I4EditComponent)i4Edit).ReadOnly = false;

                GC.Collect();

            }
        }

        /// <summary>
        /// Shortcut overload that is not a table query and builds the command from the editor text.
        /// </summary>
        public void RunOneOracleSql(bool newTab, bool allow_schema)
        {
            RunOneOracleSql(newTab, false, null, allow_schema);
        }

        /// <summary>
        /// Main entry for running one statement. A command passed in is used as given, and
        /// otherwise one is built from the editor text. COMMIT, ROLLBACK and DESC finish on this
        /// thread, and every other statement goes to a new BackgroundWorker.
        /// </summary>
        public void RunOneOracleSql(bool newTab, bool tableQuery, OracleSQLCommand inSqlCommand, bool allow_schema)
        {
            if (!CheckOracleSessionStatus()) return;

            if (i4Edit.Document.Text.Length == 0) return;

            OracleSQLCommand sqlCommand = null;

            if (inSqlCommand == null) ///일반 RunOneOracleSql()
                sqlCommand = new OracleSQLCommand(i4Edit, tableQuery);

            else ///FormFind 및 Table Relation Query에서 넘어온 것들
                sqlCommand = inSqlCommand;

            // Set on both a passed-in command and a new one, so the caller's allow_schema always
            // wins.
            sqlCommand.AllowSchema = allow_schema;

            // Statements that parse to None or Error are dropped without a message.
            if (sqlCommand.CommandType == SQLCommandType.None || sqlCommand.CommandType == SQLCommandType.Error)
                return;

            sqlCommand.IsMultiGrid = newTab; ///if true then result grid multiple possables. 

            if (sqlCommand.ExistsParameter)
            {
                using (XtraFormInputParameter xfrmParam = new XtraFormInputParameter(sqlCommand.OracleParameters))
                {
                    xfrmParam.xtraUserControlSQLInput.AllowInputEdit = true;
                    if (xfrmParam.ShowDialog(this.ParentForm) == DialogResult.Cancel) return;
                }
            }

            // A SELECT or WITH sent to new tabs with more parameter value sets than MAX_GRID is
            // refused. The message is stored instead of starting any work.
            if ((sqlCommand.CommandType == SQLCommandType.SELECT || sqlCommand.CommandType == SQLCommandType.WITH) && sqlCommand.ParameterValueCount > MAX_GRID && newTab == true)
            {
                OracleErrorMessage = new ErrorMessage { Message = OVER_MAX_GRID_MESSAGE };
                return;
            }

            try
            {
                if (ShowMode != EditorShowMode.Both) ShowMode = EditorShowMode.Both;
                

                // Multi-parameter runs always use a new tab, whatever newTab says. Single runs
                // follow newTab.
                if (sqlCommand.IsMultiParameter)
                {
                    xtraUserControlSQLExecStatus.ClearStatus();
                    xtraUserControlSQLExecStatus.Count = sqlCommand.ParameterValueCount;

                    sqlCommand.IsNewTab = true;
                    ResultSelectMode = ResultSelectType.WorkStatus;
                }
                else
                {
                    sqlCommand.IsNewTab = newTab;
                    ResultSelectMode = ResultSelectType.Grid;
                }

                ErrorMessage errMsg = new ErrorMessage();

                // These three commands run right away and return before any worker starts. The
                // display mode has already been switched to Both above.
                if (sqlCommand.CommandType == SQLCommandType.DESC)
                {
                    GetOracleTableDESC();
                    return;
                }
                else if (sqlCommand.CommandType == SQLCommandType.COMMIT)
                {
                    // The execution history is cleared only when Update reports success.
                    if (Session.Update(DbUpdateType.Commit, true))
                    {
                        Session.SqlExecuteHistorys.Clear();
                    }
                    // The status shows the message that Update left in the session.
                    SessionManager.StatusMessage = Session.LastMessage.Message;
                    return;
                }
                else if (sqlCommand.CommandType == SQLCommandType.ROLLBACK)
                {
                    if (Session.Update(DbUpdateType.Rollback, true))
                    {
                        Session.SqlExecuteHistorys.Clear();
                    }
                    SessionManager.StatusMessage = Session.LastMessage.Message;
                    return;
                }

                // As in the to-file path, the command is the worker argument and is given its
                // worker after the start, so a cancel request can reach the execution.
                BackgroundWorker backgroundWorkerOneOracleQuery = new BackgroundWorker();
                backgroundWorkerOneOracleQuery.WorkerSupportsCancellation = true;
                backgroundWorkerOneOracleQuery.DoWork += new DoWorkEventHandler(backgroundWorkerOneOracleQuery_DoWork);
                backgroundWorkerOneOracleQuery.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerOneOracleQuery_RunWorkerCompleted);
                backgroundWorkerOneOracleQuery.RunWorkerAsync(sqlCommand);

                sqlCommand.BackgroundWorker = backgroundWorkerOneOracleQuery;
            }
            finally
            {

            }
        }

    }
}
