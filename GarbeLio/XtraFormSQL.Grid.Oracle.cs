/*
 * Runs Oracle SQL from the i4Edit editor on BackgroundWorker threads and shows results as grid
 * tabs kept in the barGrids bar. It also covers explain plan, object description, error display
 * and closing grids. Each worker follows one pattern: a starting method hands it an argument,
 * DoWork raises work_count, calls WorkStarted and runs OracleExecuteSQL, and RunWorkerCompleted
 * shows errors or grids, lowers work_count and calls WorkCompleted. Grid results are
 * OracleSQLResult objects stored in bar item Tags and in panelControlGrid.Tag, and
 * CurrentOracleSQLResult is the one that fetch-next, fetch-all, count and update act on. Errors go
 * through ShowOracleError, which marks the failing token and then assigns OracleErrorMessage,
 * whose setter shows a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Collections.ObjectModel;
using System.ComponentModel;

using System.Security.Principal;


using Devart.Data.Oracle;

using ActiproSoftware.SyntaxEditor;

using WELVIVIKSchema;
using WELVIVIKSchema.ObjectBrowser;

using DbCommon;

using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTab;

using I4Ftp;

namespace GarbeLio
{
    public partial class XtraFormSQL
    {
        #region Grid cotrol
        /// <summary>
        /// Write-only property whose setter shows the error dialog, so assigning a message is how
        /// this class reports errors and also the total row count. The title is the SessionName of
        /// the SessionManager session whose Sessionkey equals value.Sessionkey. The dialog is modal
        /// over ParentForm, and its CancelSQL and Reconnect events are routed to CancelOracleSQL
        /// and Reconnect. If showing it raises TargetInvocationException, the message goes to
        /// SessionManager.StatusMessage instead.
        /// </summary>
        DbCommon.ErrorMessage OracleErrorMessage
        {
            set 
            {
                try
                {
                    string sessionName = string.Empty;
                    foreach (OracleSession os in SessionManager.Sessions)
                    {
                        if (os.Sessionkey == value.Sessionkey)
                        {
                            sessionName = os.SessionName;
                            break;
                        }
                    }
                    // An empty string marks "no match", so a matching session whose name is empty
                    // also falls back to the parent form's caption.
                    if (sessionName == string.Empty) sessionName = this.ParentForm.Text;

                    using (XtraFormErrorMessage errorDialog = new XtraFormErrorMessage(sessionName, value))
                    {
                        errorDialog.CancelSQL += new XtraFormErrorMessage.CancelOracleSQLHandler(CancelOracleSQL);
                        errorDialog.Reconnect += new XtraFormErrorMessage.ReconnectHandler(Reconnect);

                        errorDialog.ShowDialog(this.ParentForm);
                    }
                }
                catch (System.Reflection.TargetInvocationException)
                {
                    SessionManager.StatusMessage = value.Message;
                }            
            }        
        }

        /// <summary>
        /// Executes one OracleSQLCommand, passed as the worker argument, once for each parameter
        /// value set. The runs come back as a Collection&lt;OracleExecuteSQL&gt; in e.Result for
        /// the completed handler. Without parameters the do-while body runs exactly once. With
        /// ExistsParameter and ParameterValueCount 3 it runs for param_idx 0, 1 and 2, and
        /// IsTableQuery stops it after the first pass. A pending cancellation is checked after each
        /// pass; it sets JobCancel on the current run and ends the loop.
        /// </summary>
        private void backgroundWorkerOneOracleQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLExecStatus.XtraUserControlSQLExecStatus statusControl = null;

            // Raised here and lowered only in backgroundWorkerOneOracleQuery_RunWorkerCompleted;
            // IsWorking reports work_count > 0.
            work_count++;
            OracleSQLCommand osc = (OracleSQLCommand)e.Argument;
            string strSQL = osc.SQLScript.Replace("\n", "\r\n");
            SessionManager.StatusMessage = "SQL을 실행 중 입니다.";

            this.WorkStarted(this.Session, strSQL);

            // The editor stays read-only for the whole run; the completed handler's finally block
            // makes it editable again.
            i4Edit.ReadOnly = true;
            OracleSQLResult SQLResult = null;

            // Unless the command asks for a new tab, runs write into the current grid result. The
            // completed handler then refreshes that result instead of building a new
            // OracleSQLResult.
            if (CurrentOracleSQLResult != null && !osc.IsNewTab)
                SQLResult = CurrentOracleSQLResult;

            Collection<OracleExecuteSQL> resultRun = new Collection<OracleExecuteSQL>();
            // Multi-parameter commands report one status row per parameter set to the exec-status
            // control. statusControl stays null otherwise, which is why the general path guards
            // AddStatus and the finally block checks for null.
            if (osc.IsMultiParameter)
            {
                statusControl = xtraUserControlSQLExecStatus;
                xtraUserControlSQLExecStatus.AddSQL(osc);
            }
            int param_idx = 0;
            long sumRecord = 0;
            long totalRunningTime = 0;

            // Marks the executing line in the editor from the command's StartOffset; the completed
            // handler clears the marking.
            SQLEdit.SetupFile.Setup.ExecuteLineMarking(i4Edit, osc.StartOffset);
            try
            {
                // Single-result path for a SELECT or WITH that has no child master-detail
                // statements and no multi-grid, run for several parameter sets. One
                // OracleExecuteSQL is used, so every parameter set's rows land in the same result.
                if ((osc.CommandType == DbCommon.SQLCommandType.SELECT ||
                    osc.CommandType == DbCommon.SQLCommandType.WITH) &&
                    osc.MasterDetailSQL.ChildMasterDetailSQLs.Count == 0 && 
                    !osc.IsMultiGrid &&
                    osc.IsMultiParameter)
                {
                    OracleExecuteSQL SQLRun = new OracleExecuteSQL(Session, osc.IsNewTab);
                    SQLRun.select_timeout = System.Convert.ToInt32(osc.Timeout.Select);
                    SQLRun.insert_timeout = System.Convert.ToInt32(osc.Timeout.Insert);
                    SQLRun.update_timeout = System.Convert.ToInt32(osc.Timeout.Update);
                    SQLRun.delete_timeout = System.Convert.ToInt32(osc.Timeout.Delete);
                    SQLRun.auto_rollback_tm = System.Convert.ToInt32(osc.Timeout.AutoRollback);

                    SQLRun.OracleSQLResult = SQLResult;

                    SQLRun.MessageBox += new OracleExecuteSQL.MessageBoxHandler(ExecuteMessageBox);
                    osc.ExecuteOracleSQL = SQLRun;

                    resultRun.Add(SQLRun);
                    SQLEdit.SetupFile.Setup.ExecuteLineMarkClear(i4Edit);
                    do
                    {
                        int processed_count = 0;
                        // The first parameter set runs the full ExecuteSQL with the command. Later
                        // sets call ExecuteAppendSQL, which takes only the index, on the same
                        // SQLRun.
                        if (param_idx == 0)
                            processed_count = SQLRun.ExecuteSQL(param_idx, osc);
                        else
                            processed_count = SQLRun.ExecuteAppendSQL(param_idx);

                        if (processed_count > 0) sumRecord += processed_count;

                        totalRunningTime += SQLRun.TotalRunningTime;

                        // Status rows are numbered from 1, so param_idx 0 is reported as row 1.
                        statusControl.AddStatus(false, param_idx + 1, param_idx + 1, 1, osc.CommandType.ToString(),
                            SQLRun.LastMessage.Code, SQLRun.LastMessage.Message, processed_count, SQLRun.RunningTime2String);

                        param_idx++;
                        if (osc.BackgroundWorker.CancellationPending)
                        {
                            SQLRun.JobCancel = true;
                            break;
                        }
                    } while (osc.ExistsParameter && param_idx < osc.ParameterValueCount && !osc.IsTableQuery);
                }
                else
                {
                    // General path: a fresh OracleExecuteSQL for each parameter set, each given
                    // the same timeouts, message-box handler and target result.
                    // osc.ExecuteOracleSQL always points at the latest one.
                    do
                    {
                        OracleExecuteSQL SQLRun = new OracleExecuteSQL(Session, osc.IsNewTab);
                        SQLRun.select_timeout = System.Convert.ToInt32(osc.Timeout.Select);
                        SQLRun.insert_timeout = System.Convert.ToInt32(osc.Timeout.Insert);
                        SQLRun.update_timeout = System.Convert.ToInt32(osc.Timeout.Update);
                        SQLRun.delete_timeout = System.Convert.ToInt32(osc.Timeout.Delete);
                        SQLRun.auto_rollback_tm = System.Convert.ToInt32(osc.Timeout.AutoRollback);

                        SQLRun.OracleSQLResult = SQLResult;

                        SQLRun.MessageBox += new OracleExecuteSQL.MessageBoxHandler(ExecuteMessageBox);
                        osc.ExecuteOracleSQL = SQLRun;

                        int processed_count = SQLRun.ExecuteSQL(param_idx, osc);

                        if (processed_count > 0) sumRecord += processed_count;
                        totalRunningTime += SQLRun.TotalRunningTime;

                        if (osc.IsMultiParameter)
                        {
                            statusControl.AddStatus(false, param_idx + 1, param_idx + 1, 1, osc.CommandType.ToString(),
                                SQLRun.LastMessage.Code, SQLRun.LastMessage.Message, processed_count, SQLRun.RunningTime2String);
                        }

                        // Non-query statements run for several parameter sets already have their
                        // outcome in the status control, so they are disposed and not returned.
                        // Queries and single runs go to resultRun for the completed handler.
                        if ((osc.CommandType != DbCommon.SQLCommandType.SELECT &&
                            osc.CommandType != DbCommon.SQLCommandType.WITH) && osc.IsMultiParameter)
                            SQLRun.Dispose();
                        else
                            resultRun.Add(SQLRun);

                        param_idx++;
                        if (osc.BackgroundWorker.CancellationPending)
                        {
                            SQLRun.JobCancel = true;
                            break;
                        }
                    } while (osc.ExistsParameter && param_idx < osc.ParameterValueCount && !osc.IsTableQuery);
                }
            }
            finally
            {
                // Runs even when execution throws, so the status control finishes loading before
                // the exception reaches RunWorkerCompleted as e.Error.
                if (statusControl != null) statusControl.EndLoadStatus();
            }

            e.Result = resultRun;
        }

        /// <summary>
        /// Turns each returned run into UI: status text, error display, and a new or refreshed grid
        /// result. Its finally block always undoes DoWork's bookkeeping. It lowers work_count,
        /// reopens the session state when no work remains and calls WorkCompleted. It also clears
        /// the line marking, makes the editor editable again and forces a garbage collection.
        /// </summary>
        private void backgroundWorkerOneOracleQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Collection<OracleExecuteSQL> resultRun = null;

            try
            {
                // When DoWork threw, e.Result cannot be read, so only the exception message is
                // shown.
                if (e.Error != null)
                {
                    OracleErrorMessage = new DbCommon.ErrorMessage()
                    {
                        Message = string.Format("An error occurred: {0}", e.Error.Message)
                    };
                }
                else
                {
                    resultRun = e.Result as Collection<OracleExecuteSQL>;
                    int resultCount = 0;

                    foreach (OracleExecuteSQL SQLRun in resultRun)
                    {
                        // resultCount counts the runs seen so far, including null entries. It
                        // appears in the cancel message only when more than one run came back.
                        resultCount++;
                        if (SQLRun == null)
                        { }
                        else
                        {
                            if (SQLRun.JobCancel)
                                SessionManager.StatusMessage = string.Format("{0} Operation was canceled.{1}", Session.SessionName,
                                    resultRun.Count > 1 ? string.Format("process input count : {0}", resultCount) : "");

                            // A nonzero code is shown at once unless the command is
                            // multi-parameter, whose errors already appear per row in the status
                            // control. A failed run with no processed rows then stops here, unless
                            // its code is 1403. A run with rows, or with code 1403, still goes on
                            // to display its grid.
                            if (SQLRun.LastMessage.Code != 0)
                            {
                                if (!SQLRun.SQLCommand.IsMultiParameter)
                                {
                                    ShowOracleError(SQLRun.SQLCommand.MasterDetailSQL, SQLRun.LastMessage, SQLRun.SQLCommand.IsTableQuery);
                                }
                                if (SQLRun.LastMessage.Code != 1403 && SQLRun.processTotalCount == 0)
                                {
                                    continue;
                                }
                            }

                            if (SQLRun.SQLCommand.CommandType == DbCommon.SQLCommandType.SELECT ||
                                SQLRun.SQLCommand.CommandType == DbCommon.SQLCommandType.WITH)
                            {
                                if (SQLRun.OracleSQLResult != null)
                                {
                                    SQLRun.OracleSQLResult.SetResultCurrentTab(SQLRun);
                                    RefreshOracleGridResult(SQLRun.OracleSQLResult);
                                }
                                else
                                {
                                    // A new OracleSQLResult is built only when processTotalCount
                                    // is not negative. Its delegates wire the grid back to this
                                    // form: keys, popup menus and focus tracking, plus fetch-next
                                    // (GetOracleNext), fetch-all (GetOracleAll), save
                                    // (UpdateOracleGrid) and editing (GridEditing).
                                    if (SQLRun.processTotalCount >= 0)
                                    {
                                        OracleSQLResult SQLResult = new OracleSQLResult(SQLRun,
                                            new KeyEventHandler(GridControl_KeyDown),
                                            new DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler(GridShowGridPopupMenu),
                                            new DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler(GridShowGridColumnPopupMenu),
                                            new DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler(GridShowOutDataPopupMenu),
                                            new DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler(GridShowOutColumnPopupMenu),
                                            new DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler(GridShowGroupPanelPopupMenu),
                                            new DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler(GridShowGroupPanelColumnPopupMenu),
                                            new EventHandler(Form_Grid_Enter),
                                            new EventHandler(Form_Grid_Leave),
                                            this.Grid_FocusedViewChanged,
                                            new DbCommon.XtraUserControlGridResult.GetNextDataEventHandler(GetOracleNext),
                                            new DbCommon.XtraUserControlGridResult.GetAllDataEventHandler(GetOracleAll),
                                            new DbCommon.XtraUserControlGridResult.UpdateGridHandler(UpdateOracleGrid),
                                            new DbCommon.XtraUserControlGridResult.ColumnDataEditingEventHandler(GridEditing),
                                            new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.GridFocusedColumnChanged)
                                            );

                                        ShowOracleGridResult(SQLResult);
                                    }
                                }

                                // A run with code 0 resets the status to Ready, which overwrites a
                                // cancel message set above for the same run.
                                if (SQLRun.LastMessage.Code == 0) SessionManager.StatusMessage = "Ready.";
                            }
                            else
                            {
                                // Non-query statements report their outcome only through the
                                // status bar.
                                SessionManager.StatusMessage = SQLRun.LastMessage.Message;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManager.StatusMessage = ex.Message;
            }
            finally
            {
                work_count--;

                // Only the last outstanding worker returns the session to Open, so a finishing
                // worker does not reopen it while another is still counted.
                if (work_count == 0)
                {
                    if (Session != null) Session.ConnectionState = ConnectionState.Open;
                }

                this.WorkCompleted(this.Session);

                SQLEdit.SetupFile.Setup.ExecuteLineMarkClear(i4Edit);
                try
                {
                    // Failures while re-enabling the editor are swallowed so the rest of the
                    // cleanup still runs.
                    i4Edit.ReadOnly = false;
                }
                catch
                { }

                GC.Collect();
            }
        }

        /// <summary>
        /// Fetches the next block of rows for the current grid on a background worker. It does
        /// nothing when there is no current result, when no more rows remain, when the session is
        /// executing or when the session check fails.
        /// </summary>
        public void GetOracleNext()
        {
            if ((CurrentOracleSQLResult == null) || (!CurrentOracleSQLResult.ExecuteSQL.MoreRows) ||
                (Session.ConnectionState == System.Data.ConnectionState.Executing)) return;

            if (!CheckOracleSessionStatus()) return;

            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorkerGetOracleNext_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerGetOracleNext_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(CurrentOracleSQLResult);

            // Stored after the worker starts. DoWork reads CancellationPending through this
            // reference only after FetchNext returns, turning a pending cancel into JobCancel.
            CurrentOracleSQLResult.ExecuteSQL.SQLCommand.BackgroundWorker = backgroundWorker;
        }

        private void backgroundWorkerGetOracleNext_DoWork(object sender, DoWorkEventArgs e)
        {
            work_count++;
            // FetchNext acts on the result's own OracleExecuteSQL, and the same OracleSQLResult
            // object is handed back as e.Result.
            OracleSQLResult SQLResult = (OracleSQLResult)e.Argument;
            SessionManager.StatusMessage = "다음 자료를 조회 중 입니다.";

            WorkStarted(this.Session, SQLResult.ExecuteSQL.SQLCommand.SQLScript.Replace("\n", "\r\n"));

            int processed_count = SQLResult.ExecuteSQL.FetchNext();

            SQLResult.ExecuteSQL.JobCancel = SQLResult.ExecuteSQL.SQLCommand.BackgroundWorker.CancellationPending;

            e.Result = SQLResult;
        }

        private void backgroundWorkerGetOracleNext_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result throws when the worker failed, so it is read only when e.Error is
            // null.
            OracleSQLResult SQLResult = e.Error == null ? e.Result as OracleSQLResult : null;

            try
            {
                if (e.Error != null)
                {
                    OracleErrorMessage = new DbCommon.ErrorMessage()
                    {
                        Message = string.Format("An error occurred: {0}", e.Error.Message)
                    };
                }
                else
                {
                    if (SQLResult != null && SQLResult.ExecuteSQL != null)
                    {
                        // Cancel or success sets the status text first. A nonzero code is then
                        // shown, which also moves the caret to the error token.
                        if (SQLResult.ExecuteSQL.JobCancel)
                            SessionManager.StatusMessage = string.Format("{0} Operation was canceled.", Session.SessionName);
                        else
                            SessionManager.StatusMessage = "Ready.";

                        if (SQLResult.ExecuteSQL.LastMessage.Code != 0)
                        {
                            ShowOracleError(SQLResult.ExecuteSQL.SQLCommand.MasterDetailSQL, SQLResult.ExecuteSQL.LastMessage);
                        }
                    }
                }
            }
            finally
            {
                work_count--;
                // EndMoreSelect runs in finally so the grid's fetch-more state is reset after a
                // failed or cancelled fetch too; a worker that threw hands back no result.
                if (SQLResult != null) SQLResult.ExecuteSQL.SQLCommand.EndMoreSelect();

                WorkCompleted(this.Session);
            }
        }

        /// <summary>
        /// Same flow as GetOracleNext except that FetchALL reads every remaining row. It needs a
        /// current result with more rows and a passing session check.
        /// </summary>
        public void GetOracleAll()
        {
            if (CurrentOracleSQLResult == null || (!CurrentOracleSQLResult.ExecuteSQL.MoreRows)) return;

            if (!CheckOracleSessionStatus()) return;

            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorkerGetOracleAll_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerGetOracleAll_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(CurrentOracleSQLResult);

            CurrentOracleSQLResult.ExecuteSQL.SQLCommand.BackgroundWorker = backgroundWorker;
        }

        private void backgroundWorkerGetOracleAll_DoWork(object sender, DoWorkEventArgs e)
        {
            work_count++;

            OracleSQLResult SQLResult = (OracleSQLResult)e.Argument;
            SessionManager.StatusMessage = "전체 자료를 조회 중 입니다.";

            WorkStarted(this.Session, SQLResult.ExecuteSQL.SQLCommand.SQLScript.Replace("\n", "\r\n"));

            int processed_count = SQLResult.ExecuteSQL.FetchALL();

            SQLResult.ExecuteSQL.JobCancel = SQLResult.ExecuteSQL.SQLCommand.BackgroundWorker.CancellationPending;
            e.Result = SQLResult;
        }

        private void backgroundWorkerGetOracleAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hard cast: when there is no error, e.Result is the OracleSQLResult that DoWork
            // assigned.
            OracleSQLResult SQLResult = e.Error == null ? (OracleSQLResult)e.Result : null;

            try
            {
                if (e.Error != null)
                {
                    OracleErrorMessage = new DbCommon.ErrorMessage()
                    {
                        Message = string.Format("An error occurred: {0}", e.Error.Message)
                    };
                }
                else
                {
                    if (SQLResult.ExecuteSQL.JobCancel)
                        SessionManager.StatusMessage = string.Format("{0} Operation was canceled.", Session.SessionName);
                    else
                        SessionManager.StatusMessage = "Ready.";

                    if (SQLResult.ExecuteSQL.LastMessage.Code != 0)
                    {
                        ShowOracleError(SQLResult.ExecuteSQL.SQLCommand.MasterDetailSQL, SQLResult.ExecuteSQL.LastMessage);
                    }
                }
            }
            finally
            {
                work_count--;

                // Skipped when the worker threw, because no result was read in that case.
                if (SQLResult != null) SQLResult.ExecuteSQL.SQLCommand.EndMoreSelect();
                WorkCompleted(this.Session);
            }
        }

        /// <summary>
        /// Counts all rows of the current query on a background worker. The session check runs
        /// before the null check on CurrentOracleSQLResult.
        /// </summary>
        public void GetOracleTotalCount()
        {
            if (!CheckOracleSessionStatus()) return;
            if (CurrentOracleSQLResult == null) return;
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorkerGetOracleTotalCount_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerGetOracleTotalCount_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync(CurrentOracleSQLResult);

            CurrentOracleSQLResult.ExecuteSQL.SQLCommand.BackgroundWorker = backgroundWorker;
        }
        private void backgroundWorkerGetOracleTotalCount_DoWork(object sender, DoWorkEventArgs e)
        {
            work_count++;

            OracleSQLResult SQLResult = (OracleSQLResult)e.Argument;
            SessionManager.StatusMessage = "전체 건수를 조회 중 입니다.";

            WorkStarted(this.Session, SQLResult.ExecuteSQL.SQLCommand.SQLScript.Replace("\n", "\r\n"));

            int processed_count = SQLResult.ExecuteSQL.FetchCount();

            SQLResult.ExecuteSQL.JobCancel = SQLResult.ExecuteSQL.SQLCommand.BackgroundWorker.CancellationPending;
            e.Result = SQLResult;
        }

        /// <summary>
        /// On success the count is shown through the error dialog with format N0, so 1234567
        /// appears as 1,234,567 under an en-US culture. A cancel sets only the status message, and
        /// a nonzero code shows the Oracle error instead.
        /// </summary>
        private void backgroundWorkerGetOracleTotalCount_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                OracleSQLResult SQLResult = e.Error == null ? (OracleSQLResult)e.Result : null;
                if (e.Error != null)
                {
                    OracleErrorMessage = new DbCommon.ErrorMessage()
                    {
                        Message = string.Format("An error occurred: {0}", e.Error.Message)
                    };
                }
                else
                {
                    if (SQLResult.ExecuteSQL.JobCancel)
                    {
                        SessionManager.StatusMessage = string.Format("{0} Operation was canceled.", Session.SessionName);
                    }
                    else
                    {
                        if (SQLResult.ExecuteSQL.LastMessage.Code != 0)
                        {
                            ShowOracleError(SQLResult.ExecuteSQL.SQLCommand.MasterDetailSQL, SQLResult.ExecuteSQL.LastMessage);
                        }
                        else
                        {
                            OracleErrorMessage = new DbCommon.ErrorMessage()
                            {
                                Message = string.Format("{0:N0}", SQLResult.ExecuteSQL.RecordCount)
                            };
                        }
                    }
                }
            }
            finally
            {
                work_count--;
                WorkCompleted(this.Session);
            }
        }

        /// <summary>
        /// Saves edits made in the current grid result.
        /// </summary>
        public void UpdateOracleGrid()
        {
            this.UpdateOracleGrid(this.CurrentOracleSQLResult);
        }
        /// <summary>
        /// Pushes the grid's pending edits to the database through OracleExecuteSQL.Update and
        /// commits the session when LastMessage.Code is 0. The session check runs before the null
        /// test, so it receives null when no grid is open. UpdateCurrentRow first posts the focused
        /// row's editor value. BeginDataUpdate and EndDataUpdate bracket the save so the view
        /// refreshes once.
        /// </summary>
        public void UpdateOracleGrid(OracleSQLResult SQLResult)
        {

            if (!CheckOracleSessionStatus(SQLResult)) return;

            try
            {
                if (SQLResult == null) return;
                SQLResult.GridResultControl.gridViewMain.UpdateCurrentRow();
                SQLResult.GridResultControl.gridViewMain.BeginDataUpdate();

                OracleExecuteSQL executeSQL = SQLResult.ExecuteSQL;
                WorkStarted(executeSQL.Session, string.Empty);
                work_count++;
                // Cleanup, error display and commit sit in finally, so they also run when Update
                // throws and act on whatever LastMessage holds. The exception then propagates to
                // the caller.
                try
                {
                    executeSQL.Update();                    
                }
                finally
                {
                    SQLResult.GridResultControl.gridViewMain.EndDataUpdate();
                    WorkCompleted(executeSQL.Session);
                    work_count--;
                    if (executeSQL.LastMessage.Code != 0)
                    {
                        // Sets TopRowIndex for every row of the view that has errors, so the view
                        // ends up scrolled to the last failing row.
                        for (int n = 0; n < SQLResult.GridResultControl.gridViewMain.RowCount; n++)
                        {
                            DataRow row = SQLResult.GridResultControl.gridViewMain.GetDataRow(n);

                            if (row.HasErrors)
                                SQLResult.GridResultControl.gridViewMain.TopRowIndex = n;
                        }
                        ShowOracleError(executeSQL.SQLCommand.MasterDetailSQL, SQLResult.ExecuteSQL.LastMessage);
                    }
                    else
                    {
                        // 적용이 되면 commit을 수행한다.
                        executeSQL.Session.Commit();
                    }
                }
            }
            finally
            {
            }

        }
        #endregion

        #region Explain Plan
        public void GetOracleExplainPlan()
        {
            GetOracleExplainPlan(false);
        }

        /// <summary>
        /// Fills the explain-plan control for the editor's SQL when the session check passes. It
        /// then switches the result area to ExplainPlan and the editor to ShowMode Both, even if
        /// the check failed.
        /// </summary>
        public void GetOracleExplainPlan(bool inSameSession)
        {
            try
            {
                if (CheckOracleSessionStatus(inSameSession))
                {
                    xtraUserControlExplainPlan.GetExplainPlan(Session, i4Edit, inSameSession);
                    xtraUserControlExplainPlan.BestFitColumns();
                }
                this.ResultSelectMode = ResultSelectType.ExplainPlan;
                if (ShowMode != EditorShowMode.Both)
                    this.ShowMode = DbCommon.EditorShowMode.Both;
            }
            finally
            {
            }

        }
        #endregion

        #region Object Browser
        /// <summary>
        /// Opens a description popup for the identifier that Util.GetTableIDString takes from the
        /// editor. It returns early when the session check fails, when there is no session or
        /// editor text, or when no identifier is found.
        /// </summary>
        public void GetOracleTableDESC()
        {
            if (!CheckOracleSessionStatus(false)) return;
            if (this.Session == null || i4Edit.Document.Text.Length == 0) return;

            DbCommon.tableinfo ti = DbCommon.Util.GetTableIDString(i4Edit);
            if (ti.table_id.Length == 0) return;
            // The parser gets the session's connection string rebuilt with Password set from
            // Session.Password.
            OracleConnectionStringBuilder oracleConnectionStringBuilder = new OracleConnectionStringBuilder(this.Session.Connection.ConnectionString);
            oracleConnectionStringBuilder.Password = this.Session.Password;
            string conn_string = oracleConnectionStringBuilder.ConnectionString;
            WELVIVIKSchema.ObjectTypeParser otp = new ObjectTypeParser(ti.table_id, conn_string);

            if ((otp.ObjectInfo.Object_Type != WELVIVIKSchema.OracleObjectType.Unknown &&
                otp.ObjectInfo.Object_Type != WELVIVIKSchema.OracleObjectType.Others) ||
                otp.ObjectInfo.Object_Type == WELVIVIKSchema.OracleObjectType.Database_link)
            {
                // The popup is modeless and owned by the form that contains this control.
                XtraFormTablePopup xOTP = new XtraFormTablePopup();
                xOTP.LoadData(Session.SessionName, otp);
                xOTP.Show(this.FindForm());
            }
        }
        #endregion

        #region Utilzation
        public void SetOracleColID2Comment()
        {
            // Does nothing when no grid is current.
            if (this.CurrentOracleSQLResult != null)
            {
                CurrentOracleSQLResult.SetColID2Comment();
            }
        }
        #endregion

        #region Oracle Save Point
        // 세이브 포인트 만들기
        public void OracleSavePoint()
        {
            // Modal over ParentForm; the using block disposes the dialog once it closes.
            using (XtraFormSavePoint SavePointForm = new XtraFormSavePoint(this.Session))
            {
                DialogResult dr = SavePointForm.ShowDialog(this.ParentForm);

                if (dr != DialogResult.Cancel)
                {
                }
            }
        }
        #endregion

        #region ShowError
        /// <summary>
        /// Shorthand for a statement that is not a table query.
        /// </summary>
        private void ShowOracleError(DbCommon.MasterDetailSQL mds, ErrorMessage om)
        {
            ShowOracleError(mds, om, false);
        }

        /// <summary>
        /// Moves the caret to the token at the error position and underlines it, then shows the
        /// error dialog through OracleErrorMessage. Codes 1013 and 1403 skip the positioning and go
        /// straight to the dialog.
        /// </summary>
        private void ShowOracleError(DbCommon.MasterDetailSQL mds, ErrorMessage om, bool isTableQuery)
        {
            if (om.Code != 1013 && om.Code != 1403)  // 에러코드가 1013(oci break)가 아닐 때만 위치를 설정한다.
            {
                // om.Offset counts within the statement and mds.StartPos places the statement in
                // the editor, so their sum is the editor offset before correction.
                int offset = om.Offset + mds.StartPos;
                if ((om.Offset + 1) < mds.SQLCommandText.Length)
                {
                    // Each OtherLetter character, such as Hangul, is taken as two units of
                    // om.Offset, so one is subtracted for each letter before the error. Trace with
                    // om.Offset 3 and text "가b c": n=0 is a letter, fromCount 1, 1<3; n=1 gives
                    // 2<3; n=2 gives 3>=3 and stops. The offset becomes StartPos+2, the space.
                    int fromCount = 0;
                    char[] chars = mds.SQLCommandText.ToCharArray();
                    for (int n = 0; n < chars.Length; n++)
                    {
                        char c = chars[n];
                        if (char.GetUnicodeCategory(c) == System.Globalization.UnicodeCategory.OtherLetter)
                        {
                            fromCount++;
                        }
                        if ((n + fromCount) >= om.Offset)
                            break;
                    }
                    offset -= fromCount;
                }
                // A negative corrected value falls back to the uncorrected sum, and only a
                // non-negative offset is marked.
                if (offset < 0) offset = om.Offset + mds.StartPos;

                if (offset >= 0)
                {
                    // Old indicators are cleared first so only the latest error is marked. For
                    // table queries the caret and underline go to the statement start instead of
                    // the reported position.
                    i4Edit.Document.SpanIndicatorLayers.Clear();
                    IToken t = i4Edit.Document.Tokens.GetTokenAtOffset(isTableQuery ? mds.StartPos : offset);
                    i4Edit.Caret.Offset = isTableQuery ? mds.StartPos : offset;
                    TextRange textRange = new TextRange(t.StartOffset, t.EndOffset);
                    AddSpanIndicator("Syntax error", 900, new WaveLineSpanIndicator(Color.Red), textRange);
                }
            }
            i4Edit.Focus();

            // Assigned with or without positioning, so every call ends in the modal error dialog.
            OracleErrorMessage = om;
        }
        #endregion

        #region IsWorking, IsGridWorking
        /// <summary>
        /// True while any worker of this form has started and not yet completed, as counted by
        /// work_count.
        /// </summary>
        public bool IsWorking
        {
            get
            {
                return work_count > 0;
            }
        }

        /// <summary>
        /// Reports whether the current grid's query is still running on a connection that is not
        /// closed. Reading it has a side effect: when true it stores a code -1 busy message on the
        /// current result.
        /// </summary>
        public bool IsGridWorking
        {
            get
            {
                if (this.CurrentOracleSQLResult != null && CurrentOracleSQLResult.ExecuteSQL.IsWorking && CurrentOracleSQLResult.ExecuteSQL.Connection.State != ConnectionState.Closed)
                {
                    DbCommon.ErrorMessage em = new ErrorMessage();
                    em.Code = -1;
                    em.Message = "작업이 진행 중 입니다.";
                    this.CurrentOracleSQLResult.Message = em;
                    return true;
                }
                else
                    return false;
            }
        }
        #endregion

        #region Grid Editing
        /// <summary>
        /// The grid calls this with true when cell editing starts and false when it ends. Ctrl+C is
        /// removed from the grid copy item while editing and put back afterwards, but only when the
        /// shortcut is still null. The state is then forwarded to Grid_ColumnDataEditing
        /// subscribers.
        /// </summary>
        private void GridEditing(bool is_editing)
        {
            if (is_editing)
                barButtonItemGridEditCopy.ItemShortcut = null;
            else
            {
                if (barButtonItemGridEditCopy.ItemShortcut == null)
                    barButtonItemGridEditCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((Keys.C | Keys.Control));
            }

            if (Grid_ColumnDataEditing != null) Grid_ColumnDataEditing(is_editing);
        }
        #endregion

        #region Close Grid
        /// <summary>
        /// The number of links in barGrids minus two; OpendOracleSQLResults and CloseGridAll read
        /// grid items from the first GridCount positions.
        /// </summary>
        private int GridCount
        {
            get
            {
                return barGrids.ItemLinks.Count - 2;
            }
        }
        // 지정된 grid control을 닫음
        public bool CloseGrid(OracleSQLResult SQLResult)
        {

            // A grid whose query is still running on a connection that is not closed cannot be
            // closed; the user is told and false is returned.
            if (SQLResult != null && SQLResult.ExecuteSQL.IsWorking && SQLResult.ExecuteSQL.Connection.State != ConnectionState.Closed)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ParentForm, "작업중인 그리드는 닫을 수 없습니다.",
                    ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // Closing steps: confirm discarding unsaved edits, then remove and dispose the
                // grid's bar item, dispose the result and select another grid. Answering Cancel
                // returns false with nothing closed. A null SQLResult skips all of this and
                // returns true.
                if (SQLResult != null && SQLResult.GridResultControl != null)
                {
                    bool gridModified = SQLResult.GridResultControl.Modified;
                    if (gridModified)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "그리드창을 닫으면 변경작업이 취소됩니다.\r\n창을 닫으시겠습니까?",
                            this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                        { }
                        else return false;

                    }

                    // The matching item is found by its Tag. When it is PreviousCheckItem, that
                    // reference is cleared so the disposed item is not reselected.
                    foreach (DevExpress.XtraBars.BarItemLink myLink in barGrids.ItemLinks)
                    {
                        DevExpress.XtraBars.BarCheckItem item = myLink.Item as DevExpress.XtraBars.BarCheckItem;
                        if (barCheckItemExplainPlan.Equals(item) || barCheckItemWorkStatus.Equals(item)) continue;
                        if (SQLResult.Equals(myLink.Item.Tag))
                        {
                            if (item.Checked)
                            {
                                if (PreviousCheckItem != null && PreviousCheckItem.Equals(item))
                                    PreviousCheckItem = null;
                            }
                            barManagerMain.Items.Remove(item);
                            item.Tag = null;
                            item.Dispose();
                            break;
                        }
                    }
                    SQLResult.Dispose();

                    // panelControlGrid.Tag holds the shown result. It is cleared here and set
                    // again only if another grid gets selected.
                    this.panelControlGrid.Tag = null;
                    // Reselects the previously checked grid if there is one. Otherwise the first
                    // remaining link whose Tag is an OracleSQLResult is shown and announced
                    // through ResultTabSelected. Links passed over on the way are still marked
                    // checked.
                    if (PreviousCheckItem != null)
                    {
                        foreach (DevExpress.XtraBars.BarItemLink myLink in barGrids.ItemLinks)
                        {
                            DevExpress.XtraBars.BarCheckItem item = myLink.Item as DevExpress.XtraBars.BarCheckItem;
                            if (barCheckItemExplainPlan.Equals(item) || barCheckItemWorkStatus.Equals(item)) continue;
                            if (item.Equals(PreviousCheckItem))
                            {
                                item.Checked = true;
                                OracleSQLResult oracleSQLResult = item.Tag as OracleSQLResult;
                                if (oracleSQLResult != null)
                                {
                                    this.panelControlGrid.Controls.Add(oracleSQLResult.GridResultControl);
                                    this.panelControlGrid.Tag = item.Tag;

                                    // ResultTabSelected에 눌러져 있는것을 전달한다.
                                    if (ResultTabSelected != null) ResultTabSelected(oracleSQLResult);
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (DevExpress.XtraBars.BarItemLink myLink in barGrids.ItemLinks)
                        {
                            DevExpress.XtraBars.BarCheckItem item = myLink.Item as DevExpress.XtraBars.BarCheckItem;
                            if (barCheckItemExplainPlan.Equals(item) || barCheckItemWorkStatus.Equals(item)) continue;

                            item.Checked = true;
                            OracleSQLResult oracleSQLResult = item.Tag as OracleSQLResult;
                            if (oracleSQLResult == null) continue;
                            this.panelControlGrid.Controls.Add(oracleSQLResult.GridResultControl);
                            this.panelControlGrid.Tag = item.Tag;

                            // ResultTabSelected에 눌러져 있는것을 전달한다.
                            if (ResultTabSelected != null) ResultTabSelected(oracleSQLResult);

                            break;
                        }
                    }

                    this.SetGridIcon();
                    this.SetGridMenu();
                    GC.Collect();
                }

                // Once no grid tabs remain, ResultTabSelected receives null; this also runs when
                // SQLResult was null.
                if (this.GridCount == 0 && ResultTabSelected != null)
                    ResultTabSelected(null);
            }
            return true;
        }

        // 모든 그리드창을 닫는다.
        public bool CloseGridAll()
        {
            // Only the current grid's running state is tested before every grid is closed.
            if (this.IsGridWorking)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ParentForm, "작업중인 그리드는 닫을 수 없습니다.",
                    ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // Walks grid indexes from GridCount-1 down to 0, disposing each result and its bar
                // item and clearing the Tag.
                for (int n = GridCount - 1; n >= 0; n--)
                {
                    OracleSQLResult SQLResult = barGrids.ItemLinks[n].Item.Tag as OracleSQLResult;
                    if (SQLResult != null) SQLResult.Dispose();
                    barGrids.ItemLinks[n].Item.Tag = null;
                    barGrids.ItemLinks[n].Item.Dispose();
                }

                // ResultTabSelected에 눌러져 있는것을 전달한다.
                if (ResultTabSelected != null)
                    ResultTabSelected(null);

                this.SetGridMenu();
                GC.Collect();
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Returns the open grid results. With two or fewer links (GridCount 0 or less), it returns
        /// the single result in panelControlGrid.Tag, or null when there is none. Otherwise it
        /// returns one entry per grid link, null where the item is not a BarCheckItem or its Tag is
        /// not an OracleSQLResult.
        /// </summary>
        public OracleSQLResult[] OpendOracleSQLResults
        {
            get
            {
                if (this.barGrids.ItemLinks.Count <= 2)
                {
                    if (this.panelControlGrid.Tag != null)
                    {
                        OracleSQLResult[] rtn = new OracleSQLResult[] { this.panelControlGrid.Tag as OracleSQLResult };
                        return rtn;
                    }
                    else return null;
                }
                else
                {
                    OracleSQLResult[] rtn = new OracleSQLResult[this.barGrids.ItemLinks.Count - 2];
                    for (int n = 0; n < this.barGrids.ItemLinks.Count - 2; n++)
                    {
                        DevExpress.XtraBars.BarCheckItem item = this.barGrids.ItemLinks[n].Item as DevExpress.XtraBars.BarCheckItem;
                        if (item == null) rtn[n] = null;
                        else rtn[n] = item.Tag as OracleSQLResult;
                    }
                    return rtn;
                }
            }
        }
    }
}
