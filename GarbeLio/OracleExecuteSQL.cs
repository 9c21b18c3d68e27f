/*
 * Runs SQL from an OracleSQLCommand on a session's Oracle connection and keeps SELECT results in
 * the dataset table "MasterTable", with detail tables joined to it through relations. ExecuteSQL
 * is the entry point: it builds the command, binds one chosen parameter value set, picks a timeout
 * by statement type, and then either loads a first page of up to 500 rows or runs DML and records
 * the counts. FetchNext, FetchALL and FetchCount continue from the fetch counter, using the data
 * adapter that ExecuteSQL stored on the master-detail description. Update writes grid edits back
 * one row at a time, and ExecuteSQLToFile streams a reader into text, XML or Excel files instead.
 * The running methods mark the session Executing, report through Session.LastMessage and the
 * weakly held result view, and stop the timeout timer and clear the working flag in finally
 * blocks.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;

using Devart.Data.Oracle;
using DevExpress.XtraEditors.Repository;
using System.Timers;

using DbCommon;
using WELVIVIKSchema;

namespace GarbeLio
{
    /// <summary>
    /// Holds one result tab's command, dataset and fetch position. The session and the result view
    /// are held only through weak references, so this object does not keep them alive; once they
    /// are collected, Session and OracleSQLResult return null.
    /// </summary>
    public class OracleExecuteSQL : IDisposable
    {
        /// <summary>
        /// Signature of the MessageBox event, which GetDetailData raises to show master-detail
        /// setup errors. GetDetailData only raises it; the subscriber does the displaying.
        /// </summary>
        public delegate void MessageBoxHandler(string text, string caption,
            System.Windows.Forms.MessageBoxButtons buttons,
            System.Windows.Forms.MessageBoxIcon icon);
        public event MessageBoxHandler MessageBox;

        /// <summary>
        /// Weak reference to the owning session. Session reads its Target, so it becomes null after
        /// the session is collected, and Dispose sets the reference itself to null.
        /// </summary>
        private WeakReference wr_session;
        /// <summary>
        /// Page size shared by the whole class. ExecuteSQL loads at most this many rows, FetchNext
        /// asks for one more than this to learn whether rows remain, and the file export reports
        /// progress every 500 rows (Excel) or every 2,500 rows (text and XML).
        /// </summary>
        private static int OneLoadCnt = 500;
        /// <summary>
        /// Command built anew by ExecuteSQL and ExecuteSQLToFile. ExecuteAppendSQL reruns it with
        /// another parameter set, and the timeout timer cancels it.
        /// </summary>
        private OracleCommand OracleCmd;
        /// <summary>
        /// Result dataset holding "MasterTable" and the detail tables that GetDetailData fills.
        /// Update writes its changes back, and Dispose releases it.
        /// </summary>
        private OracleDataSet ds;
        public bool IsWorking
        {
            get { return working; }
        }
        private OracleSQLCommand SQLCmd;
        /// <summary>
        /// Weak reference to the result view. It stays null until the OracleSQLResult setter runs,
        /// so that setter must be called before any member reads the view.
        /// </summary>
        private WeakReference wr_SQLResult;
        /// <summary>
        /// Run-time log of this object. Each run calls Add when it starts and EndJob in its finally
        /// block, and LastRunTime is the entry those calls close.
        /// </summary>
        private RunTimeCollection ExecutedTimes = new RunTimeCollection();
        /// <summary>
        /// Number of master rows loaded so far. FetchNext and FetchALL use it as the starting
        /// offset of the next page, and after an Oracle error it is reset to MasterTable's row
        /// count.
        /// </summary>
        private int fetchCnt;
        /// <summary>
        /// Set only when a full first page was followed by at least one further row, or by a probe
        /// that failed. CheckSession clears it when the connection is closed.
        /// </summary>
        private bool moreRows = false;
        private bool NewTab = false;
        /// <summary>
        /// True while a run, fetch or caption change is in progress; exposed through IsWorking.
        /// </summary>
        private bool working = false;
        
        public bool MergeMode = false;
        public bool JobCancel = false;
        public bool TimeoutStop = false;
        /// <summary>
        /// Per-statement-type timeouts in seconds. ExecuteSQL copies one onto the command, and
        /// InitCommandTimeout turns that value into milliseconds for the timer.
        /// </summary>
        public int select_timeout = 30;
        public int insert_timeout = 30;
        public int update_timeout = 30;
        public int delete_timeout = 30;
        /// <summary>
        /// Seconds handed to Session.InitAutoRollback after DML and after each grid row that Update
        /// writes.
        /// </summary>
        public int auto_rollback_tm = 10;
        /// <summary>
        /// Last total returned by FetchCount.
        /// </summary>
        public int RecordCount = 0;

        /// <summary>
        /// Row count of the most recent operation: rows fetched, rows affected by DML or rows
        /// written to a file.
        /// </summary>
        private int resultCnt = 0;
        /// <summary>
        /// Client-side timeout timer. It is started by InitCommandTimeout with a nonzero interval,
        /// and its Elapsed handler cancels OracleCmd.
        /// </summary>
        System.Timers.Timer CommandTimeout = new System.Timers.Timer();
        public Collection<RepositoryItemImageComboBox> RepositoryItemImageComboBoxs = new Collection<RepositoryItemImageComboBox>();
        /// <summary>
        /// Statements that Update ran, each with its parameter values. It is cleared at the start
        /// of every Update and added to by GridUpdateReport.
        /// </summary>
        private GridUpdateHistoryCollection gridUpdateHistoryCollection = new GridUpdateHistoryCollection();

        /// <summary>
        /// Close 할 때 이미 Dispose한 무작위 참조 방지
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Returns null once the session has been collected. ParentForm and LastMessage check for
        /// that; CheckSession is the guard that Update and the fetch methods call first.
        /// </summary>
        public OracleSession Session
        {
            get { return wr_session.Target as OracleSession; }
        }

        /// <summary>
        /// Window used as the caption of GetDetailData's message boxes; null when the session is
        /// gone.
        /// </summary>
        private DevExpress.XtraEditors.XtraForm ParentForm
        {
            get {
                if (Session == null) return null;
                return Session.ParentForm; }
        }
        /// <summary>
        /// Reads through Session, so a live session is required.
        /// </summary>
        public OracleConnection Connection
        {
            get { return Session.Connection; }
        }
        public OracleCommand OracleCommand
        {
            get { return OracleCmd; }
        }
        public OracleDataSet DataSet
        {
            get { return ds; }
        }

        /// <summary>
        /// Fetch 작업만 수행
        /// </summary>
        public int processCount
        {
            get { return resultCnt; }
        }
        /// <summary>
        /// 전체 건수(Fetch진행시 Fetch된 건수)
        /// </summary>
        public int processTotalCount
        {
            get { return fetchCnt; }
        }
        /// <summary>
        /// Execute후 MoreRows가 존재하는지 확인
        /// </summary>
        public bool MoreRows
        {
            get { return moreRows; }
        }
        /// <summary>
        /// The setter wraps the view in a new weak reference each time, and the getter returns null
        /// after the view has been collected.
        /// </summary>
        public OracleSQLResult OracleSQLResult
        {
            set { wr_SQLResult = new WeakReference(value, false); }
            get { return (OracleSQLResult)wr_SQLResult.Target; }
        }
        /// <summary>
        /// SQLCommand
        /// </summary>
        public OracleSQLCommand SQLCommand
        {
            get { return SQLCmd; }
        }
        /// <summary>
        /// 작업 중 발생한 오류정보 리턴
        /// </summary>
        public DbCommon.ErrorMessage LastMessage
        {
            // Returns null when the session is gone; otherwise this is the same object that every
            // method here writes its outcome into.
            get {
                if (Session == null) return null;
                else return Session.LastMessage; }
        }
        /// <summary>
        /// 작업 시작시간 DateTime형
        /// </summary>
        public DateTime StartDatetime
        {
            get { return ExecutedTimes.StartDatetime; }
        }
        /// <summary>
        /// 실행시간 시:분:초 형태로 리턴
        /// </summary>
        public string RunningTime2String
        {
            get { return ExecutedTimes.ToString(); }
        }
        /// <summary>
        /// 전체 수행 된 수행시간의 밀리세컨드로 리턴
        /// </summary>
        public Int64 TotalRunningTime
        {
            get
            {
                return ExecutedTimes.TotalRunningTime;
            }
        }
        /// <summary>
        /// 마지막 수행된 수행시간의 밀리세컨드로 리턴
        /// </summary>
        public Int64 RunningTime
        {
            get
            {
                // Converts the TimeSpan of the latest run to whole milliseconds. For example,
                // 1.2345 seconds gives 1235, because Convert rounds to the nearest value.
                return Convert.ToInt64(ExecutedTimes.LastRunTime.RunningTimeSpan.TotalMilliseconds);
            }
        }
        #region Public Methods
        /// <summary>
        /// The session is held only weakly, the dataset starts empty, and the timer's Elapsed
        /// handler is attached once here, so repeated runs reuse the same timer.
        /// </summary>
        public OracleExecuteSQL(OracleSession _session, bool _newTab)
        {
            NewTab = _newTab;
            wr_session = new WeakReference(_session, false);
            
            ds = new OracleDataSet();
            CommandTimeout.Elapsed += new ElapsedEventHandler(CommandTimeout_Elapsed);
        }
        /// <summary>
        /// Connection에 설정된 ConnectionString을 가져오는 프로퍼티
        /// </summary>
        public string ConnectionString
        {
            get { return Session.ConnectionString; }
        }
        /// <summary>
        /// Guard run before Update and the fetch methods, checking in this order: whether the
        /// session or connection is gone, whether the connection is closed, and whether another
        /// operation is Executing. It returns false with a message for the first check that fails,
        /// so a closed connection is reported ahead of a busy one.
        /// </summary>
        bool CheckSession()
        {
            if (Session == null || Connection == null)
            {
                // A session that is gone has no LastMessage, so the message gets one of its own.
                DbCommon.ErrorMessage message = Session == null ? new DbCommon.ErrorMessage() : Session.LastMessage;
                message.Message = "종료된 Session입니다.";
                this.OracleSQLResult.Message = message;
                // Only the lost-session case also writes the message into the grid area, because
                // there may be no session left to report through.
                this.OracleSQLResult.GridResultControl.ShowGridMessage(message.Message);
                return false;
            }

            // A closed connection also clears moreRows, so the grid stops offering further
            // fetches. Disconnected marks the message for the caller.
            if (Session.ConnectionState == ConnectionState.Closed)
            {
                moreRows = false;
                Session.LastMessage.Message = "Connection closed";
                Session.LastMessage.Disconnected = true;
                this.OracleSQLResult.Message = Session.LastMessage;
                return false;
            }
            // 위에서 MoreRows를 초기화하므로
            // 여기서 Executing을 체크해도 MoreRows작업을 할 수 있다.
            if (Session.ConnectionState == ConnectionState.Executing)
            {
                Session.LastMessage.Message = "작업이 진행중 입니다.";
                this.OracleSQLResult.Message = Session.LastMessage;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 사용자 Grid 영역의 데이터를 Commit한다.
        /// </summary>
        /// <returns>성공 여부, 성공=true, 실패=false</returns>
        public bool Update()
        {
            // Writes the grid's pending changes to the database. The session is marked Executing
            // before any work so that other callers see it as busy, and the finally block restores
            // Open.
            if (!CheckSession()) return false;
            working = true;
            Session.ConnectionState = ConnectionState.Executing;

            try
            {
                // Turning constraints on checks the rows already loaded. If they break a
                // constraint, for example a duplicate key in a unique column, an exception is
                // thrown and Update stops with code -1 before anything is written. The finally
                // block turns constraints back off.
                ds.EnforceConstraints = true;
            }
            catch (Exception ex)
            {
                Session.ConnectionState = ConnectionState.Open;
                Session.LastMessage.Message = ex.Message;
                Session.LastMessage.Code = -1;
                Session.LastMessage.Offset = 0;
                working = false;
                return false;
            }

            // Times the whole Update. The finally block stores the elapsed seconds in
            // LastMessage.RunTime.
            RunTime rtTime = new RunTime();
            GridUpdateResult UpdateResult = new GridUpdateResult();
            try
            {
                // The message is cleared so that the finally block can tell, from an empty
                // message, whether there was nothing to save.
                Session.LastMessage.Message = "";
                Session.LastMessage.Code = 0;
                Session.LastMessage.Offset = 0;

                gridUpdateHistoryCollection.Clear();
                // Starts at the root table. UpdateMasterDetail walks the child tables depth-first
                // and stops at the first failure.
                if (!UpdateMasterDetail(SQLCmd.MasterDetailSQL, UpdateResult)) return false;
                return true;
            }
            catch (OracleException oex)
            {
                Session.LastMessage.Message = oex.Message;
                Session.LastMessage.Code = oex.Code;
                Session.LastMessage.Offset = oex.Offset;
                return false;
            }
            catch (Exception ex)
            {
                // A failure while the background worker is being cancelled is reported as a
                // cancellation naming the session, not with the exception text.
                if (SQLCommand.BackgroundWorker.CancellationPending)
                    Session.LastMessage.Message = string.Format("{0} Operation was canceled.", Session.SessionName);
                else
                    Session.LastMessage.Message = ex.Message;
                Session.LastMessage.Code = -1;
                Session.LastMessage.Offset = 0;
                return false;
            }
            finally
            {
                rtTime.EndJob();

                // Any rows counted produce a summary. For example, 2 inserts, 1 update and 1 error
                // produce the count line plus a second line asking the user to check the one
                // error. Otherwise, if nothing set a message, the user is told that nothing
                // changed.
                if (UpdateResult.TotalRowCount > 0)
                {
                    string strMessage = string.Format("작업을 완료 했습니다.(Insert:{0:N0}, Update:{1:N0}, Delete:{2:N0}, Error:{3:N0})",
                        UpdateResult.InsertCount, UpdateResult.UpdateCount, UpdateResult.DeleteCount, UpdateResult.ErrorCount);
                    if (UpdateResult.ErrorCount > 0) strMessage = string.Format("{0}\n{1:N0}건의 오류가 있습니다. 반드시 작업내용을 확인 바랍니다.", strMessage, UpdateResult.ErrorCount);
                    Session.LastMessage.Message = strMessage;
                }
                else if (Session.LastMessage.Message.Length == 0)
                {
                    Session.LastMessage.Message = "변경된 자료가 없습니다.";
                }
                // Errors that were recorded only on rows still give a nonzero code
                // (Int32.MinValue), so callers checking Code see that the update was not clean.
                if (UpdateResult.ErrorCount > 0 && Session.LastMessage.Code == 0)
                    Session.LastMessage.Code = Int32.MinValue;
                Session.LastMessage.RunTime = rtTime.RunningSec;
                // An interval of 0 stops the timeout timer. The progress bar is then reset and the
                // final message is pushed to the result view.
                InitCommandTimeout(0);
                this.OracleSQLResult.GridResultControl.SetPosition(0);
                this.OracleSQLResult.GridResultControl.SetMaximum(XtraUserControlGridResult.ProgressType.Update, 0);
                this.OracleSQLResult.Message = Session.LastMessage;
                Session.ConnectionState = ConnectionState.Open;
                ds.EnforceConstraints = false;
                working = false;
            }
        }
        /// <summary>
        /// Applies one table's changes, then its child tables' changes. GetChanges is used only to
        /// count and announce the pending rows; the writes themselves run on the live table in
        /// UpdateWithStatus. The order Deleted, Added, Modified is fixed, and any failure returns
        /// false, which Update passes back unchanged.
        /// </summary>
        private bool UpdateMasterDetail(MasterDetailSQL mds, GridUpdateResult UpdateResult)
        {
            DataTable dt = ds.Tables[mds.TableName].GetChanges();
            try
            {
                // With no pending changes, row errors left over from an earlier attempt are
                // cleared so that the grid no longer flags those rows.
                if (dt == null)
                {
                    DataRow[] Rows = ds.Tables[mds.TableName].GetErrors();
                    for (int i = 0; i < Rows.Length; i++)
                        Rows[i].ClearErrors();
                }
                else
                {
                    if (mds.Caption != null)
                        OracleSQLResult.GridResultControl.ShowGridMessage(string.Format("{0}의 변경({1}건) 사항을 Table에 반영 중 입니다.", mds.Caption, dt.Rows.Count));
                    else
                        OracleSQLResult.GridResultControl.ShowGridMessage(string.Format("Grid의 변경({0}건) 사항을 Table에 반영 중 입니다.", dt.Rows.Count));

                    // TotalRowCount is assigned rather than added to, so it holds the change count
                    // of the most recent table that had changes. It also sets the size of the
                    // progress bar.
                    UpdateResult.TotalRowCount = dt.Rows.Count;
                    OracleSQLResult.GridResultControl.SetMaximum(XtraUserControlGridResult.ProgressType.Update, dt.Rows.Count);

                    // Each pass handles only rows in that state. The first failing pass ends the
                    // whole update, and the passes after it do not run.
                    if (!UpdateWithStatus(mds, DataRowState.Deleted, UpdateResult)) return false;
                    if (!UpdateWithStatus(mds, DataRowState.Added, UpdateResult)) return false;
                    if (!UpdateWithStatus(mds, DataRowState.Modified, UpdateResult)) return false;
                }
                for (int i = 0; i < mds.ChildMasterDetailSQLs.Count; i++)
                {
                    if (!UpdateMasterDetail(mds.ChildMasterDetailSQLs[i], UpdateResult)) return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Setting the total to zero stops Update's finally block from replacing this
                // exception message with a summary, because the message is no longer empty.
                UpdateResult.TotalRowCount = 0;
                Session.LastMessage.Message = ex.Message;
                return false;
            }
            finally
            {
                // The changes copy exists only for counting, so it is disposed whether the update
                // succeeded or not.
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }
        /// <summary>
        /// Writes the rows of one state to the database one at a time. The insert, update and
        /// delete commands are built lazily from the table's primary key. Each matching row gets
        /// its parameters bound from its own values and is run with ExecuteNonQuery. The affected
        /// count then decides whether the row is accepted, flagged, or both. A thrown error marks
        /// the row and returns false at once, so the rows after it are not written.
        /// </summary>
        private bool UpdateWithStatus(MasterDetailSQL mds, DataRowState RowState, GridUpdateResult UpdateResult)
        {
            OracleDataTable dt = ds.Tables[mds.TableName] as OracleDataTable;
            // An empty table has nothing to write and counts as success.
            if (dt.Rows.Count <= 0) return true;

            // The builder is created only when it, or any of the three commands, is missing, so
            // later passes and later Updates reuse the same commands.
            if (mds.CommandBuilder == null || (mds.DataAdapter.InsertCommand == null || mds.DataAdapter.UpdateCommand == null || mds.DataAdapter.DeleteCommand == null))
            {
                mds.CommandBuilder = new OracleCommandBuilder(mds.DataAdapter);
                mds.CommandBuilder.SetAllValues = false;
                // In ADO.NET, OverwriteChanges puts only the key columns in the WHERE clause of
                // UPDATE and DELETE, so a row is found by its key even if other columns have
                // changed in the database.
                mds.CommandBuilder.ConflictOption = ConflictOption.OverwriteChanges;
                OracleCommandBuilder cb = mds.CommandBuilder as OracleCommandBuilder;
                // Joins the lower-cased primary key column names with semicolons. For example, a
                // key of ORDER_ID and LINE_NO gives "order_id;line_no". A table without a primary
                // key adds nothing here.
                for (int i = 0; i < dt.PrimaryKey.Length; i++)
                {
                    DataColumn dc = dt.PrimaryKey[i];
                    if (i == 0)
                        cb.KeyFields += dc.ColumnName.ToLower();
                    else
                        cb.KeyFields += ";" + dc.ColumnName.ToLower();
                }
                OracleCommand command;
                // Passing true asks the builder to name parameters after their columns. Each
                // generated command is then stored on the adapter, where the row loop reads it.
                command = mds.CommandBuilder.GetInsertCommand(true) as OracleCommand;
                mds.DataAdapter.InsertCommand = command;
                command = mds.CommandBuilder.GetUpdateCommand(true) as OracleCommand;
                mds.DataAdapter.UpdateCommand = command;
                command = mds.CommandBuilder.GetDeleteCommand(true) as OracleCommand;
                mds.DataAdapter.DeleteCommand = command;
            }
            // Loading mode is held for the whole loop, and the finally block below always ends it,
            // even on an early return.
            dt.BeginLoadData();
            try
            {
                // Rows are walked from last to first because calling AcceptChanges on a deleted
                // row removes it from Rows. Going backwards keeps the indexes of the rows not yet
                // visited valid.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // Rows of any other state are skipped this pass, and their old error marks are
                    // cleared.
                    if (dt.Rows[i].RowState != RowState)
                    {
                        if (dt.Rows[i].HasErrors)
                            dt.Rows[i].ClearErrors();
                        continue;
                    }
                    OracleCommand command = null;
                    switch (dt.Rows[i].RowState)
                    {
                        case DataRowState.Added:
                            command = mds.DataAdapter.InsertCommand;
                            break;
                        case DataRowState.Modified:
                            command = mds.DataAdapter.UpdateCommand;
                            break;
                        case DataRowState.Deleted:
                            command = mds.DataAdapter.DeleteCommand;
                            break;
                        default:
                            dt.Rows[i].ClearErrors();
                            continue;
                    }
                    // The progress counter runs across every table and every pass. Its maximum is
                    // the change count set in UpdateMasterDetail.
                    OracleSQLResult.GridResultControl.SetPosition(++UpdateResult.RunningCount);
                    // Column변환
                    for (int j = 0; j < command.Parameters.Count; j++)
                    {
                        string SourceColumn = command.Parameters[j].SourceColumn;
                        DataRowVersion SourceVersion = command.Parameters[j].SourceVersion;

                        if (command.Parameters[j].OracleDbType == OracleDbType.DateTime)
                            command.Parameters[j].OracleDbType = OracleDbType.Timestamp; // MSSQL에서는 Datetime, 그외에는 Varchar2(19)로 처리하기 위해...

                        // Null-mapping parameters carry a flag rather than the value. For example,
                        // an original value of DBNull binds 1 and any other value binds 0.
                        if (command.Parameters[j].SourceColumnNullMapping)
                        {
                            if (dt.Rows[i][SourceColumn, SourceVersion] == System.DBNull.Value)
                                command.Parameters[j].Value = 1;
                            else
                                command.Parameters[j].Value = 0;
                        }
                        else
                        {
                            // The value is read in the version the parameter asks for, so a
                            // deleted row, which has no current version, binds its original
                            // values.
                            command.Parameters[j].Value = dt.Rows[i][SourceColumn, SourceVersion];
                        }
                    }
                    RunTime rt = new RunTime();
                    int exec_cnt = 0;
                    try
                    {
                        exec_cnt = command.ExecuteNonQuery();
                    }
                    catch (OracleException oex)
                    {
                        // The database error is kept on the row so the grid can show it. Returning
                        // false stops this pass and every later pass.
                        dt.Rows[i].RowError = oex.Message;
                        UpdateResult.ErrorCount++;
                        return false;
                    }
                    catch (Exception ex)
                    {
                        dt.Rows[i].RowError = ex.Message;
                        UpdateResult.ErrorCount++;
                        return false;
                    }
                    finally
                    {
                        rt.EndJob();
                    }
                    // Only rows the database actually changed are reported to the session counters
                    // and the history.
                    if (exec_cnt > 0)
                    {
                        switch (dt.Rows[i].RowState)
                        {
                            case DataRowState.Added:
                                GridUpdateReport(SQLCommandType.INSERT, mds.DataAdapter.InsertCommand, exec_cnt, rt.RunningMSec);
                                UpdateResult.InsertCount += exec_cnt;
                                break;
                            case DataRowState.Modified:
                                GridUpdateReport(SQLCommandType.UPDATE, mds.DataAdapter.UpdateCommand, exec_cnt, rt.RunningMSec);
                                UpdateResult.UpdateCount += exec_cnt;
                                break;
                            case DataRowState.Deleted:
                                GridUpdateReport(SQLCommandType.DELETE, mds.DataAdapter.DeleteCommand, exec_cnt, rt.RunningMSec);
                                UpdateResult.DeleteCount += exec_cnt;
                                break;
                            default:
                                continue;
                        }
                        // More than one affected row still counts as done: the row is accepted but
                        // flagged. For example, an update that matched 3 rows leaves a message
                        // naming 3 and adds 1 to ErrorCount.
                        if (exec_cnt != 1)
                        {
                            dt.Rows[i].AcceptChanges();
                            dt.Rows[i].RowError = string.Format("영향을 받는 자료가 {0:N0}건 있습니다. 자료는 변경했습니다.", exec_cnt);
                            UpdateResult.ErrorCount++;
                        }
                        else
                        {
                            // Exactly one affected row is the expected case. Old error marks are
                            // dropped and the row becomes Unchanged.
                            if (dt.Rows[i].HasErrors) dt.Rows[i].ClearErrors();
                            dt.Rows[i].AcceptChanges();
                        }
                    }
                    else
                    {
                        // Zero affected rows means the key was not found. The row keeps its
                        // pending change and is flagged, and it is counted once unless it already
                        // carried an error.
                        if (!dt.Rows[i].HasErrors)
                        {
                            dt.Rows[i].RowError = "해당 자료를 찾을 수 없습니다.";
                            UpdateResult.ErrorCount++;
                        }
                    }
                    // 강제종료
                    if (SQLCommand.BackgroundWorker.CancellationPending) break;
                }
                // Reaching here, whether by finishing the loop or by cancellation, counts as
                // success for this pass.
                return true;
            }
            finally
            {
                dt.EndLoadData();
            }
        }
        /// <summary>
        /// Books one successfully written grid row. It adds to the session counter for the
        /// statement type, restarts the session's auto-rollback countdown, and records the command
        /// text with its bound parameter values in this object's update history.
        /// </summary>
        void GridUpdateReport(SQLCommandType type, OracleCommand oc, long proc_cnt, long exec_time)
        {
            switch (type)
            {
                case SQLCommandType.INSERT:
                    Session.InsertCount += proc_cnt;
                    break;
                case SQLCommandType.UPDATE:
                    Session.UpdateCount += proc_cnt;
                    break;
                case SQLCommandType.DELETE:
                    Session.DeleteCount += proc_cnt;
                    break;
            }
            // The countdown restarts after every row, so it is measured from the most recent
            // write.
            Session.InitAutoRollback(auto_rollback_tm);
            Session.StartAutoRollback();
            // Parameter values are read right after ExecuteNonQuery, so the history entry shows
            // exactly what this row bound.
            GridUpdateHistory gh = gridUpdateHistoryCollection.Add(type, oc.CommandText, proc_cnt, exec_time);
            for (int i = 0; i < oc.Parameters.Count; i++)
            {
                gh.AddParmater(oc.Parameters[i].ParameterName, oc.Parameters[i].Value);
            }
        }
        /// <summary>
        /// Detail Table에 변경된 자료를 업데이트 한다.
        /// </summary>
        /// <param name="pmds">MasterDetailSQL</param>
        /// <returns>업데이트 된 건수</returns>
        private int UpdateDetailTables(MasterDetailSQL pmds)
        {
            // Sends each direct child's pending rows through its adapter's own Update on the table
            // named "DetailTable" plus its id, then clears that table's row errors. After that it
            // descends into each child. The returned count is the sum of rows affected at every
            // level.
            int count = 0;
            for (int i = 0; i < pmds.ChildMasterDetailSQLs.Count; i++)
            {
                MasterDetailSQL mds = pmds.ChildMasterDetailSQLs[i];
                string detail_table = "DetailTable" + mds.id;
                count += mds.DataAdapter.Update(ds, detail_table);
                DataRow[] Rows = ds.Tables[detail_table].GetErrors();
                for (int r = 0; r < Rows.Length; r++)
                {
                    Rows[r].ClearErrors();
                }
            }
            for (int i = 0; i < pmds.ChildMasterDetailSQLs.Count; i++)
            {
                count += UpdateDetailTables(pmds.ChildMasterDetailSQLs[i]);
            }
            return count;
        }
        /// <summary>
        /// Takes seconds. For example, 30 gives a 30,000 ms interval and starts the timer, while 0
        /// stops it. TimeoutStop is cleared either way, so a flag from an earlier timeout does not
        /// carry over.
        /// </summary>
        private void InitCommandTimeout(int Interval)
        {
            TimeoutStop = false;
            if (Interval != 0)
            {
                CommandTimeout.Interval = 1000 * Interval;
                CommandTimeout.Start();
            }
            else
            {
                CommandTimeout.Stop();
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so this can fire while the
        /// command is running. The command is cancelled only if the session is still Executing, and
        /// TimeoutStop records why it stopped.
        /// </summary>
        private void CommandTimeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (Session.ConnectionState == ConnectionState.Executing)
            {
                OracleCmd.Cancel();
                TimeoutStop = true;
            }
        }

        /// <summary>
        /// Reruns the command ExecuteSQL built, bound to a different parameter value set, and
        /// merges the rows into MasterTable. It therefore needs an earlier ExecuteSQL that created
        /// both OracleCmd and MasterTable. fetchCnt grows by the rows this run returned.
        /// </summary>
        public int ExecuteAppendSQL(int input_index)
        {
            Session.SqlCommand = SQLCmd;
            ExecutedTimes.Add();
            Session.LastMessage.Message = "";
            Session.LastMessage.Code = 0;
            Session.LastMessage.Offset = 0;
            working = true;
            try
            {
                Session.ConnectionState = ConnectionState.Executing;
                Session.InitAutoRollback(auto_rollback_tm);
                // ExistsParameter is part of the loop condition, so a command without parameters
                // adds none. input_index picks which stored value set is bound; the reused
                // command's parameters from the previous set are cleared first.
                OracleCmd.Parameters.Clear();
                for (int i = 0; SQLCmd.ExistsParameter && i < SQLCmd.OracleParameters.Count; i++)
                {
                    OracleParameter param = new OracleParameter();
                    param.ParameterName = SQLCmd.OracleParameters[i].Name;
                    param.OracleDbType = OracleParameterType.GetOracleDbType(SQLCmd.OracleParameters[i].InputType);
                    param.OracleValue = SQLCmd.OracleParameters[i].Values[input_index].Value;
                    OracleCmd.Parameters.Add(param);
                }
                moreRows = false;
                // When the connection's Direct flag is set, no client-side timer is started.
                if (!Session.Connection.Direct) InitCommandTimeout(OracleCmd.CommandTimeout);

                // Rows are first loaded into a throwaway table, which the using block disposes
                // once they have been merged.
                using (OracleDataTable dt = new OracleDataTable())
                {
                    dt.Connection = Session.Connection;
                    dt.SelectCommand = OracleCmd;
                    dt.CachedUpdates = true;
                    dt.ConflictOption = ConflictOption.OverwriteChanges;
                    dt.Quoted = false;

                    dt.BeginLoadData();

                    resultCnt = dt.Fill();
                    fetchCnt += resultCnt;

                    ds.Tables["MasterTable"].BeginLoadData();
                    // DataTable.Merge matches incoming rows to existing ones by primary key when
                    // the table has one, and appends them when it does not.
                    ds.Tables["MasterTable"].Merge(dt);
                    ds.Tables["MasterTable"].EndLoadData();
                }

                // The message depends on the count. For example, 0 rows gives code 1403 with "Can
                // not found.", 1 gives "One row selected", and 7 gives "7 rows".
                if (resultCnt == 0)
                {
                    Session.LastMessage.Code = 1403;
                    Session.LastMessage.Message = "Can not found.";
                }
                else if (resultCnt == 1)
                {
                    Session.LastMessage.Message = "One row selected";
                }
                else
                {
                    Session.LastMessage.Message = resultCnt + " rows";
                }
                return resultCnt;
            }
            catch (OracleException oex)
            {
                Session.LastMessage.Message = oex.Message;
                Session.LastMessage.Code = oex.Code;
                Session.LastMessage.Offset = oex.Offset;
                // After an Oracle error the return value is the number of rows MasterTable gained
                // beyond fetchCnt, and fetchCnt is set to the real row count so later fetches
                // start from the right place.
                if (ds.Tables["MasterTable"] == null)
                {
                    return 0;
                }
                else
                {
                    int cnt = ds.Tables["MasterTable"].Rows.Count - fetchCnt;
                    fetchCnt = ds.Tables["MasterTable"].Rows.Count;
                    return cnt;
                }
            }
            catch (ArgumentException ax)
            {
                Session.LastMessage.Message = ax.Message;
                Session.LastMessage.Code = -1;
                return -1;
            }
            catch (Exception ex)
            {
                Session.LastMessage.Message = ex.Message;
                Session.LastMessage.Code = -1;
                return -1;
            }
            finally
            {
                // Timer, run-time entry and working flag are reset on every path. RunTime is
                // stored in seconds.
                InitCommandTimeout(0);
                ExecutedTimes.EndJob();
                Session.LastMessage.RunTime = ExecutedTimes.LastRunTime.RunningTimeSpan.TotalSeconds;
                working = false;
            }
        }
        /// <summary>
        /// SQL문을 실행한다.
        /// </summary>
        /// <param name="input_index">SQLCommand내에 OracleParameter가 있는경우 Index로 실행시킬 OracleParameterValue를 선택</param>
        /// <param name="_SQLCmd">Oracle SQLCommand</param>
        /// <returns>작업완료/실패된 건수</returns>
        public int ExecuteSQL(int input_index, OracleSQLCommand _SQLCmd)
        {
            // ExecutedTimes.Add runs first so that EndJob in the finally block always closes an
            // entry, even if building the command fails.
            ExecutedTimes.Add();
            // The new command replaces SQLCmd. Every later FetchNext, FetchALL, FetchCount and
            // Update works on the statement given here.
            Session.SqlCommand = SQLCmd = _SQLCmd;
            Session.LastMessage.Message = "";
            Session.LastMessage.Code = 0;
            Session.LastMessage.Offset = 0;
            working = true;
            try
            {
                Session.ConnectionState = ConnectionState.Executing;
                OracleCmd = new OracleCommand(SQLCmd.SQLCommandText, Session.Connection);
                Session.InitAutoRollback(auto_rollback_tm);
                // SELECT and EXPLAIN also get a data adapter stored on the MasterDetailSQL. The
                // fetch methods and FetchCount later reach the query through that adapter.
                switch (SQLCmd.CommandType)
                {
                    case SQLCommandType.SELECT:
                    case SQLCommandType.EXPLAIN:
                        OracleDataAdapter da = new OracleDataAdapter();
                        da.SelectCommand = OracleCmd;
                        da.ContinueUpdateOnError = false;
                        SQLCmd.MasterDetailSQL.DataAdapter = da;
                        OracleCmd.CommandTimeout = select_timeout;
                        break;
                    case SQLCommandType.DELETE:
                        OracleCmd.CommandTimeout = delete_timeout;
                        break;
                    case SQLCommandType.INSERT:
                        OracleCmd.CommandTimeout = insert_timeout;
                        break;
                    case SQLCommandType.UPDATE:
                        OracleCmd.CommandTimeout = update_timeout;
                        break;
                    // MERGE uses the timeout of its sub-command type. An unknown sub-type writes a
                    // parse error with code -1 but does not stop the statement from running.
                    case SQLCommandType.MERGE:
                        switch (SQLCmd.SubCommandType)
                        {
                            case SQLCommandType.DELETE:
                                OracleCmd.CommandTimeout = delete_timeout;
                                break;
                            case SQLCommandType.INSERT:
                                OracleCmd.CommandTimeout = insert_timeout;
                                break;
                            case SQLCommandType.UPDATE:
                                OracleCmd.CommandTimeout = update_timeout;
                                break;
                            default:
                                Session.LastMessage.Message = "MERGE SQL구문 분석 오류입니다.";
                                Session.LastMessage.Code = -1;
                                break;
                        }
                        break;
                }
                // The loop condition ends the loop at once when ExistsParameter is false.
                // Otherwise parameter i takes its value at input_index, so the caller picks which
                // stored value set this run binds.
                for (int i = 0; SQLCmd.ExistsParameter && i < SQLCmd.OracleParameters.Count; i++)
                {
                    OracleParameter param = new OracleParameter();
                    param.ParameterName = SQLCmd.OracleParameters[i].Name;
                    param.OracleDbType = OracleParameterType.GetOracleDbType(SQLCmd.OracleParameters[i].InputType);
                    param.OracleValue = SQLCmd.OracleParameters[i].Values[input_index].Value;
                    OracleCmd.Parameters.Add(param);
                }
                moreRows = false;
                if (!Session.Connection.Direct) InitCommandTimeout(OracleCmd.CommandTimeout);

                #region 트레이스
                string trace_file_name;
                // When tracing is on but cannot be started, or no trace file name comes back, the
                // run ends with -1 before the statement executes. The finally block still turns
                // tracing off.
                if (Session.Trace)
                {
                    if (!Session.TraceOn())
                    {
                        return -1;
                    }
                    trace_file_name = Session.GetTraceFileName();
                    if (trace_file_name == null)
                    {
                        return -1;
                    }
                }
                #endregion
                switch (SQLCmd.CommandType)
                {
                    case SQLCommandType.EXPLAIN:
                    case SQLCommandType.SELECT:
                        // Tables.Add throws if the dataset already holds a table with this name,
                        // so each run expects a dataset without a MasterTable.
                        OracleDataTable dt = new OracleDataTable("MasterTable");

                        ds.Tables.Add(dt);
                        dt.Connection = Session.Connection;
                        dt.ConflictOption = ConflictOption.OverwriteChanges;
                        dt.Quoted = false;
                        // Deleted rows stay visible in the default view, so the grid still shows
                        // them until Update removes them.
                        dt.DefaultView.RowStateFilter |= DataViewRowState.Deleted;
                        dt.FetchAll = false;

                        // With schema allowed, the table pages itself through FillPage from row 0.
                        // Otherwise the stored adapter fills MasterTable from row 0. Either way at
                        // most 500 rows are loaded.
                        if (SQLCmd.AllowSchema)
                        {
                            dt.SelectCommand = OracleCmd;
                            resultCnt = dt.FillPage(0, OneLoadCnt);
                        }
                        else // Procedure
                        {
                            SQLCmd.MasterDetailSQL.DataAdapter.SelectCommand = OracleCmd;
                            resultCnt = SQLCmd.MasterDetailSQL.DataAdapter.Fill(ds, 0, OneLoadCnt, "MasterTable");
                        }
                        fetchCnt = resultCnt;
                        int execCount = 0;
                        // A full page triggers a probe: the adapter tries to read one row at
                        // offset fetchCnt into a throwaway clone. For example, 500 rows loaded
                        // plus 1 probe row means more rows exist, while 437 rows skips the probe
                        // entirely. A failing probe counts as 1, so more rows are assumed.
                        if (OneLoadCnt == resultCnt)
                        {
                            if (Session.Trace)// more rows 조회를 대비해 trace 파일명을 바꾼다
                            {
                                Session.TraceOff();
                            }
                            using (DataTable clon = ds.Tables["MasterTable"].Clone())
                            {
                                try
                                {
                                    clon.BeginLoadData();
                                    execCount = SQLCmd.MasterDetailSQL.DataAdapter.Fill(fetchCnt, 1, clon);
                                }
                                catch
                                {
                                    execCount = 1;
                                }
                            }
                        }
                        if (execCount > 0)
                        {
                            moreRows = true;
                            Session.LastMessage.Message = dt.Rows.Count + " rows (more rows exist)";
                        }
                        else
                        {
                            if (dt.Rows.Count == 0)
                            {
                                Session.LastMessage.Code = 1403;
                                Session.LastMessage.Message = "Can not found.";
                            }
                            else if (dt.Rows.Count == 1)
                            {
                                Session.LastMessage.Message = "One row selected";
                            }
                            else
                            {
                                Session.LastMessage.Message = dt.Rows.Count + " rows";
                            }
                        }
                        #region Dirty ROWID Convert
                        // A ROWID column is allowed to be null.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dc.ColumnName == "ROWID")
                            {
                                dc.AllowDBNull = true;
                            }
                        }
                        #endregion
                        // Detail Data
                        if (SQLCmd.DetailCount > 0)
                        {
                            // Loads every child table for all master rows, starting from row 0,
                            // and creates the relations. The fetch methods call this again later
                            // with an offset for new pages.
                            GetDetailData(SQLCmd.MasterDetailSQL);
                        }
                        break;
                    default:
                        // DML path. After the statement runs, the auto-rollback countdown starts.
                        // The run is logged with its start and end at the same moment, numbered
                        // one past the current history count and tagged with the last savepoint
                        // name, if any.
                        resultCnt = OracleCmd.ExecuteNonQuery();
                        Session.StartAutoRollback();
                        // Each run is kept in the session's DML proc history until commit or rollback.
                        SQLExecuteHistory history = Session.SqlExecuteHistorys.BeginExecute(SQLCmd.CommandType, Common.Util.ConvertDate2String(DateTime.Now),
                            Session.UserID, Session.ServerID, Session.SqlExecuteHistorys.Count + 1, null, null, null);
                        Session.SqlExecuteHistorys.EndExecute(history, resultCnt, resultCnt, 0, 0,
                            Session.SavePoints.LastSavePoint == null ? null : Session.SavePoints.LastSavePoint.PointName);
                        if (resultCnt == 0)
                        {
                            Session.LastMessage.Code = 1403;
                            Session.LastMessage.Message = "Can not found.";
                        }
                        else
                        {
                            switch (SQLCmd.CommandType)
                            {
                                case SQLCommandType.DELETE:
                                    // The plural form is chosen only when more than one row was
                                    // affected, and the session counter for that type grows by the
                                    // affected count.
                                    Session.LastMessage.Message = resultCnt + (resultCnt > 1 ? " rows " : " row");
                                    Session.LastMessage.Message += " deleted";
                                    Session.DeleteCount += resultCnt;
                                    break;
                                case SQLCommandType.INSERT:
                                    Session.LastMessage.Message = resultCnt + (resultCnt > 1 ? " rows " : " row");
                                    Session.LastMessage.Message += " inserted";
                                    Session.InsertCount += resultCnt;
                                    break;
                                case SQLCommandType.UPDATE:
                                    Session.LastMessage.Message = resultCnt + (resultCnt > 1 ? " rows " : " row");
                                    Session.LastMessage.Message += " updated";
                                    Session.UpdateCount += resultCnt;
                                    break;
                                // 2008.10.10 코드 추가 Script의 처리건수가 인식되지 않는 문제
                                case SQLCommandType.MERGE:
                                    switch (SQLCmd.SubCommandType)
                                    {
                                        case SQLCommandType.DELETE:
                                            Session.LastMessage.Message = resultCnt + (resultCnt > 1 ? " rows " : " row");
                                            Session.LastMessage.Message += " deleted";
                                            Session.DeleteCount += resultCnt;
                                            break;
                                        case SQLCommandType.INSERT:
                                            Session.LastMessage.Message = resultCnt + (resultCnt > 1 ? " rows " : " row");
                                            Session.LastMessage.Message += " inserted";
                                            Session.InsertCount += resultCnt;
                                            break;
                                        case SQLCommandType.UPDATE:
                                            Session.LastMessage.Message = resultCnt + (resultCnt > 1 ? " rows " : " row");
                                            Session.LastMessage.Message += " updated";
                                            Session.UpdateCount += resultCnt;
                                            break;
                                        default:
                                            Session.LastMessage.Message = "MERGE SQL구문 분석 오류입니다.";
                                            Session.LastMessage.Code = -1;
                                            break;
                                    }
                                    break;
                                // Statement types without their own case here get a generic
                                // processed message.
                                default:
                                    Session.LastMessage.Message = "Statement processed.";
                                    break;
                            }
                        }
                        break;
                }
                // SQL history is added to only on paths that reach this line, so failed statements
                // are not recorded.
                SQLHistory.AddSQL(SQLCmd.CommandType, SQLCmd.SQLHashCode, SQLCmd.SQLScript);
                return resultCnt;
            }
            catch (OracleException oex)
            {
                // Unlike the other methods, the message here ends with "--" followed by the error
                // offset.
                Session.LastMessage.Message = oex.Message + "--" + oex.Offset;
                Session.LastMessage.Code = oex.Code;
                Session.LastMessage.Offset = oex.Offset;
                // Same recovery as ExecuteAppendSQL: return the rows MasterTable gained and resync
                // fetchCnt to its row count.
                if (ds.Tables["MasterTable"] == null)
                {
                    return 0;
                }
                else
                {
                    int cnt = ds.Tables["MasterTable"].Rows.Count - fetchCnt;
                    fetchCnt = ds.Tables["MasterTable"].Rows.Count;
                    return cnt;
                }
            }
            catch (ArgumentException ax)
            {
                Session.LastMessage.Message = ax.Message;
                Session.LastMessage.Code = -1;
                return -1;
            }
            catch (Exception ex)
            {
                Session.LastMessage.Message = ex.Message;
                Session.LastMessage.Code = -1;
                return -1;
            }
            finally
            {
                // Tracing is turned off on every path, then the timer is stopped and the run time
                // is recorded.
                if (Session.Trace)
                {
                    Session.TraceOff();
                }
                InitCommandTimeout(0);
                ExecutedTimes.EndJob();
                Session.LastMessage.RunTime = ExecutedTimes.LastRunTime.RunningTimeSpan.TotalSeconds;
                working = false;
            }
        }
        /// <summary>
        /// Streams the query's rows straight to a file without loading a grid. FileType "T" writes
        /// text, with OutPutType 0 for delimited, 1 for fixed width, and anything else for INSERT
        /// statements. "X" writes XML and "E" writes an Excel sheet through OLE DB. The return
        /// value is the number of rows written, and the finally block always closes the writer and
        /// reader and sets the session back to Open.
        /// </summary>
        public int ExecuteSQLToFile(int input_index, OracleSQLCommand _SQLCmd)
        {
            Session.SqlCommand = SQLCmd = _SQLCmd;
            ExecutedTimes.Add();
            Session.LastMessage.Message = "";
            Session.LastMessage.Code = 0;
            Session.LastMessage.Offset = 0;
            OracleDataReader dr = null;
            System.IO.StreamWriter sw = null;
            working = true;
            // Reset before any work so that an Oracle error part-way through returns the number of
            // rows already written.
            resultCnt = 0;
            try
            {
                Session.ConnectionState = ConnectionState.Executing;
                OracleCmd = new OracleCommand(SQLCmd.SQLCommandText, Session.Connection);

                Session.InitAutoRollback(auto_rollback_tm);
                OracleCmd.CommandTimeout = select_timeout;

                for (int i = 0; SQLCmd.ExistsParameter && i < SQLCmd.OracleParameters.Count; i++)
                {
                    OracleParameter param = new OracleParameter();
                    param.ParameterName = SQLCmd.OracleParameters[i].Name;
                    param.OracleDbType = OracleParameterType.GetOracleDbType(SQLCmd.OracleParameters[i].InputType);
                    param.OracleValue = SQLCmd.OracleParameters[i].Values[input_index].Value;
                    OracleCmd.Parameters.Add(param);
                }
                if (!Session.Connection.Direct) InitCommandTimeout(OracleCmd.CommandTimeout);
                // A forward-only reader: each row is formatted and written before the next is
                // read, so memory use does not grow with the result size.
                dr = OracleCmd.ExecuteReader();
                if (SQLCmd.ExecuteToFileInfo.FileType == "T")
                {
                    // Later parameter sets are appended to the file the first one wrote.
                    sw = new System.IO.StreamWriter(SQLCmd.ExecuteToFileInfo.FileName, input_index > 0, System.Text.Encoding.Default);

                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    System.Text.StringBuilder headerLine = new System.Text.StringBuilder();
                    // One composite format string is built for every row. For example, columns
                    // NUMBER with scale 2, DATE and VARCHAR2 with a comma separator give
                    // "{0:F2},{1:<date format>},{2}". Long columns get only their separator, so
                    // their values are left out.
                    if (SQLCmd.ExecuteToFileInfo.OutPutType == 0) // 구분자
                    {
                        for (int i = 0; i < SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                headerLine.AppendFormat("{0}", SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnName"]);
                            }
                            else
                            {
                                headerLine.AppendFormat("{0}{1}", SQLCmd.ExecuteToFileInfo.SplitChar, SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnName"]);
                                sb.AppendFormat("{0}", SQLCmd.ExecuteToFileInfo.SplitChar);
                            }

                            switch (SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["TypeName"] as string)
                            {
                                case "NUMBER":
                                    sb.AppendFormat("{{{0}:F{1}}}", i, SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["NumericScale"]);
                                    break;
                                case "DATE":
                                    sb.AppendFormat("{{{0}:{1}}}", i, SetupFile.Setup.DateTimeFormatString);
                                    break;
                                default:
                                    if (!((bool)SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["IsLong"]))
                                        sb.AppendFormat("{{{0}}}", i);
                                    break;
                            }
                        }
                        // The header is written only for the first parameter set; later sets
                        // append under it.
                        if (input_index == 0 && SQLCmd.ExecuteToFileInfo.IncludeHeader)
                            sw.WriteLine(headerLine.ToString());

                        object[] values = new object[dr.FieldCount];
                        while (dr.Read())
                        {
                            dr.GetValues(values);
                            // The values array fills the format string's numbered slots, so the
                            // slots must match the reader's column order.
                            sw.WriteLine(sb.ToString(), values);
                            resultCnt++;
                            if (resultCnt % (OneLoadCnt * 5) == 0)
                            {
                                Session.LastMessage.Message = string.Format("{0:N0} rows, {1}", resultCnt, SQLCmd.ExecuteToFileInfo.FileName);
                                if (this.OracleSQLResult != null)
                                    this.OracleSQLResult.Message = Session.LastMessage;
                                else
                                    Common.MdiControl.MdiControls.StatusCaption = Session.LastMessage.Message;
                            }
                        }
                    }
                    else if (SQLCmd.ExecuteToFileInfo.OutPutType == 1) // Fixed Length
                    {
                        // Header entries have the form NAME::width and are separated by spaces. A
                        // DATE's width is the length of the date format string; other columns use
                        // ColumnSize.
                        for (int i = 0; i < SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows.Count; i++)
                        {
                            headerLine.AppendFormat("{2}{0}::{1}"
                                , SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnName"]
                                , SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["TypeName"] as string == "DATE" ? SetupFile.Setup.DateTimeFormatString.Length : SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnSize"]
                                , i == 0 ? string.Empty : " ");
                        }
                        if (input_index == 0 && SQLCmd.ExecuteToFileInfo.IncludeHeader)
                            sw.WriteLine(headerLine.ToString());

                        object[] values = new object[dr.FieldCount];
                        string fixString = string.Empty;
                        while (dr.Read())
                        {
                            dr.GetValues(values);
                            for (int i = 0; i < values.Length; i++)
                            {
                                #region Data형 분석/ 고정폭작성
                                // Each value is padded to its column width. Numbers and dates use
                                // a left-aligned format; for example, a width of 10 and scale 2
                                // gives "{0,-10:F2}". Strings are written as they are and then
                                // padded by the difference in bytes under the default encoding, so
                                // multi-byte characters take up more of the width.
                                switch (SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["TypeName"] as string)
                                {
                                    case "NUMBER":
                                        fixString = string.Format("{{{0},-{1}:F{2}}}", 0, SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnSize"], SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["NumericScale"]);
                                        sw.Write(fixString, values[i]);
                                        break;
                                    case "DATE":
                                        fixString = string.Format("{{{0},-{1}:{2}}}", 0, SetupFile.Setup.DateTimeFormatString.Length, SetupFile.Setup.DateTimeFormatString);
                                        sw.Write(fixString, values[i]);
                                        break;
                                    default:
                                        if (!((bool)SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["IsLong"]))
                                        {
                                            string cVal = values[i] as string;
                                            if (cVal != null)
                                            {
                                                // CRLF inside a value becomes a literal backslash-n,
                                                // so each record stays on one line.
                                                cVal = cVal.Replace("\r\n", "\\n");
                                                sw.Write(cVal);
                                                int i_byte_size = System.Text.Encoding.Default.GetBytes(cVal).Length;
                                                // Convert.ToInt16 throws OverflowException for sizes
                                                // above 32767. That lands in the general catch, and
                                                // the method returns -1.
                                                int i_size = Convert.ToInt16(SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnSize"]);
                                                // For example, "ABC" in a column of size 10 is 3
                                                // bytes, so "{0,-7}" pads a single space out to 7. A
                                                // value at or over the width gets no padding.
                                                if (i_size - i_byte_size > 0)
                                                {
                                                    fixString = string.Format("{{{0},-{1}}}", 0, i_size - i_byte_size);
                                                    sw.Write(fixString, " ");
                                                }
                                            }
                                            else
                                            {
                                                // A null string writes ColumnSize spaces so the
                                                // following columns stay aligned.
                                                fixString = string.Format("{{{0},-{1}}}", 0, SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnSize"]);
                                                sw.Write(fixString, " ");
                                            }
                                        }
                                        break;
                                }
                                #endregion
                            }
                            sw.Write(sw.NewLine);
                            resultCnt++;
                            if (resultCnt % (OneLoadCnt * 5) == 0)
                            {
                                Session.LastMessage.Message = string.Format("{0:N0} rows, {1}", resultCnt, SQLCmd.ExecuteToFileInfo.FileName);
                                if (this.OracleSQLResult != null)
                                    this.OracleSQLResult.Message = Session.LastMessage;
                                else
                                    Common.MdiControl.MdiControls.StatusCaption = Session.LastMessage.Message;
                            }
                        }
                    }
                    else // INSERT SQL
                    {
                        // Builds one INSERT prefix and one VALUES format. For example, mapping
                        // NAME to source column 1 and ID to source column 0 gives "INSERT INTO T
                        // (NAME, ID)" and " VALUES ({1}, {0});", so the mapping can reorder or
                        // drop columns.
                        headerLine.AppendFormat("INSERT INTO {0} (", SQLCmd.ExecuteToFileInfo.TargetTable);
                        sb.Append(" VALUES (");
                        for (int i = 0; i < SQLCmd.ExecuteToFileInfo.MappingColumns.Count; i++)
                        {
                            MappingColumn mc = SQLCmd.ExecuteToFileInfo.MappingColumns[i];
                            headerLine.AppendFormat("{0}{1}", mc.ColumnName, i + 1 == SQLCmd.ExecuteToFileInfo.MappingColumns.Count ? ")" : ", ");
                            sb.AppendFormat("{{{0}}}{1}", mc.SourceColumnIndex, i + 1 == SQLCmd.ExecuteToFileInfo.MappingColumns.Count ? ");" : ", ");
                        }
                        object[] values = new object[dr.FieldCount];
                        while (dr.Read())
                        {
                            dr.GetValues(values);
                            for (int i = 0; i < values.Length; i++)
                            {
                                // Each value becomes an SQL literal. Null, and any long column,
                                // becomes NULL. Dates are wrapped in TO_DATE with a 14-digit
                                // timestamp, other non-numbers are quoted, and numbers are written
                                // as they are.
                                DBNull dbnull = values[i] as System.DBNull;
                                switch (SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["TypeName"] as string)
                                {
                                    case "NUMBER":
                                        if (dbnull != null)
                                        {
                                            values[i] = "NULL";
                                        }
                                        break;
                                    case "DATE":
                                        if (dbnull != null)
                                        {
                                            values[i] = "NULL";
                                        }
                                        else
                                        {
                                            values[i] = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", values[i]);
                                        }
                                        break;
                                    default:
                                        if (dbnull != null || ((bool)SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["IsLong"]))
                                        {
                                            values[i] = "NULL";
                                        }
                                        else
                                        {
                                            string cVal = values[i] as string;
                                            // Single quotes are doubled before quoting, so O'Neil
                                            // becomes 'O''Neil'.
                                            if (cVal != null && cVal != string.Empty) values[i] = cVal.Replace("'", "''");
                                            values[i] = string.Format("'{0}'", values[i]);
                                        }
                                        break;
                                }
                            }
                            // The prefix is written without a line break and the values line ends
                            // with one, so the file holds one statement per line.
                            sw.Write(headerLine.ToString());
                            sw.WriteLine(sb.ToString(), values);
                            resultCnt++;
                            if (resultCnt % (OneLoadCnt * 5) == 0)
                            {
                                Session.LastMessage.Message = string.Format("{0:N0} rows, {1}", resultCnt, SQLCmd.ExecuteToFileInfo.FileName);
                                if (this.OracleSQLResult != null)
                                    this.OracleSQLResult.Message = Session.LastMessage;
                                else
                                    Common.MdiControl.MdiControls.StatusCaption = Session.LastMessage.Message;
                            }
                        }
                    }
                }
                else if (SQLCmd.ExecuteToFileInfo.FileType == "X")
                {
                    // XML output has one root element, one row element per record and one child
                    // element per column. Null values leave the element empty, and DATE values use
                    // the configured date format.
                    System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(SQLCmd.ExecuteToFileInfo.FileName, System.Text.Encoding.Default);
                    xw.Formatting = System.Xml.Formatting.Indented;
                    xw.WriteStartDocument();
                    xw.WriteStartElement("CherryDataSet");
                    object[] values = new object[dr.FieldCount];
                    while (dr.Read())
                    {
                        dr.GetValues(values);
                        xw.WriteStartElement("CherryDataTable");
                        for (int i = 0; i < SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows.Count; i++)
                        {
                            string column_name = SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnName"] as string;
                            xw.WriteStartElement(column_name);
                            string data_type = (string)SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["TypeName"];
                            if (!(values[i] == System.DBNull.Value))
                            {
                                if (data_type != "DATE")
                                    xw.WriteValue(values[i]);
                                else
                                {
                                    string fixString = string.Format("{{0:{0}}}", SetupFile.Setup.DateTimeFormatString);
                                    xw.WriteString(string.Format(fixString, values[i]));
                                }
                            }
                            xw.WriteEndElement();
                        }
                        xw.WriteEndElement();
                        resultCnt++;
                        if (resultCnt % (OneLoadCnt * 5) == 0)
                        {
                            Session.LastMessage.Message = string.Format("{0:N0} rows, {1}", resultCnt, SQLCmd.ExecuteToFileInfo.FileName);
                            if (this.OracleSQLResult != null)
                                this.OracleSQLResult.Message = Session.LastMessage;
                            else
                                Common.MdiControl.MdiControls.StatusCaption = Session.LastMessage.Message;
                        }
                    }
                    xw.Close();
                }
                else if (SQLCmd.ExecuteToFileInfo.FileType == "E") // EXCEL파일
                {
                    // Any existing file is deleted first so that CREATE TABLE starts a new
                    // workbook. The provider is chosen by extension: ACE 12 for .xlsx and Jet 4.0
                    // for anything else, with HDR set from IncludeHeader.
                    if (System.IO.File.Exists(SQLCmd.ExecuteToFileInfo.FileName))
                        System.IO.File.Delete(SQLCmd.ExecuteToFileInfo.FileName);
                    string provider = string.Empty;
                    if (SQLCmd.ExecuteToFileInfo.FileName.Trim().EndsWith(".xlsx"))
                    {
                        provider = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Mode=ReadWrite|Share Deny None;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR={1};IMEX=0\";", SQLCmd.ExecuteToFileInfo.FileName, SQLCmd.ExecuteToFileInfo.IncludeHeader ? "YES" : "NO");
                    }
                    else
                    {
                        provider = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Mode=ReadWrite|Share Deny None;Data Source={0};Extended Properties=\"Excel 8.0;HDR={1};IMEX=0\";", SQLCmd.ExecuteToFileInfo.FileName, SQLCmd.ExecuteToFileInfo.IncludeHeader ? "YES" : "NO");
                    }
                    System.Data.OleDb.OleDbConnection oleDbConnection = null;
                    try
                    {
                        oleDbConnection = new System.Data.OleDb.OleDbConnection(provider);
                        oleDbConnection.Open();

                        System.Text.StringBuilder createTable = new System.Text.StringBuilder();
                        System.Text.StringBuilder header = new System.Text.StringBuilder();
                        System.Text.StringBuilder ParamHolder = new System.Text.StringBuilder();
                        // From the column metadata this builds the column definitions (DATE stays
                        // DATE; everything else is VARCHAR of ColumnSize), the INSERT column list
                        // and one named placeholder per column, all in the same order.
                        for (int i = 0; i < SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows.Count; i++)
                        {
                            string columnName = SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnName"] as string;
                            string dataType = SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["TypeName"] as string;
                            int columnSize = Convert.ToInt32(SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnSize"]);
                            if (createTable.Length > 0)
                            {
                                createTable.Append(",");
                                header.Append(",");
                                ParamHolder.Append(",");
                            }

                            if (dataType != "DATE")
                                createTable.AppendFormat("[{0}] VARCHAR({1})", columnName.Replace("'", "''"), columnSize);
                            else
                                createTable.Append("[" + columnName.Replace("'", "''") + "] DATE");
                            header.Append(columnName.Replace("'", "''"));
                            ParamHolder.Append(":" + columnName.ToLower());

                        }

                        #region 파일 생성
                        // Through these providers, CREATE TABLE makes a worksheet, and the INSERT
                        // below addresses that sheet as [CherryPlus$].
                        using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("CREATE TABLE CherryPlus (" + createTable.ToString() + ")", oleDbConnection))
                        {
                            cmd.ExecuteNonQuery();
                        }
                        #endregion

                        #region 데이터 입력
                        object[] values = new object[dr.FieldCount];
                        using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO [CherryPlus$] (" + header + ") VALUES (" + ParamHolder + ")", oleDbConnection))
                        {
                            for (int i = 0; i < SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows.Count; i++)
                            {
                                string columnName = SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["ColumnName"] as string;
                                string dataType = (string)SQLCmd.ExecuteToFileInfo.DataTableSourceColumn.Rows[i]["TypeName"];
                                // One parameter is added per column in placeholder order, typed
                                // Date for DATE columns and VarChar for the rest.
                                System.Data.OleDb.OleDbParameter createParam = cmd.CreateParameter();
                                createParam.ParameterName = columnName.ToLower();
                                if (dataType != "DATE")
                                    createParam.OleDbType = System.Data.OleDb.OleDbType.VarChar;
                                else
                                    createParam.OleDbType = System.Data.OleDb.OleDbType.Date;
                                cmd.Parameters.Add(createParam);
                            }
                            while (dr.Read())
                            {
                                dr.GetValues(values);
                                // Values are copied by position, so the reader's columns must line
                                // up with the metadata rows.
                                for (int i = 0; i < cmd.Parameters.Count; i++)
                                    cmd.Parameters[i].Value = values[i];
                                cmd.ExecuteNonQuery();
                                resultCnt++;
                                // Excel rows are inserted one at a time, so progress is reported
                                // every 500 rows, more often than the 2,500 used for text and XML.
                                if (resultCnt % OneLoadCnt == 0)
                                {
                                    Session.LastMessage.Message = string.Format("{0:N0} rows, {1}", resultCnt, SQLCmd.ExecuteToFileInfo.FileName);
                                    if (this.OracleSQLResult != null)
                                        this.OracleSQLResult.Message = Session.LastMessage;
                                    else
                                        Common.MdiControl.MdiControls.StatusCaption = Session.LastMessage.Message;
                                }
                            }
                        }
                        #endregion
                    }
                    finally
                    {
                        if (oleDbConnection != null) oleDbConnection.Close();
                    }
                }
                SQLHistory.AddSQL(SQLCmd.CommandType, SQLCmd.SQLHashCode, SQLCmd.SQLScript);
                fetchCnt = resultCnt;
                Session.LastMessage.RunTime = ExecutedTimes.LastRunTime.RunningTimeSpan.TotalSeconds;
                Session.LastMessage.Message = string.Format("{0:N0}sec, {1:N0} rows, {2}", Session.LastMessage.RunTime, fetchCnt, SQLCmd.ExecuteToFileInfo.FileName);
                return resultCnt;
            }
            catch (OracleException oex)
            {
                // An Oracle error returns the rows already written rather than -1, and the partial
                // file is left in place.
                Session.LastMessage.Message = oex.Message;
                Session.LastMessage.Code = oex.Code;
                Session.LastMessage.Offset = oex.Offset;
                return resultCnt;
            }
            catch (ArgumentException ax)
            {
                Session.LastMessage.Message = ax.Message;
                Session.LastMessage.Code = -1;
                return -1;
            }
            catch (Exception ex)
            {
                Session.LastMessage.Message = ex.Message;
                Session.LastMessage.Code = -1;
                return -1;
            }
            finally
            {
                // Writer and reader are closed before the timer is stopped and the state is reset,
                // on every path.
                if (sw != null) sw.Close();
                if (dr != null) dr.Close();
                InitCommandTimeout(0);
                ExecutedTimes.EndJob();
                if (this.OracleSQLResult != null) this.OracleSQLResult.Message = Session.LastMessage;
                Session.ConnectionState = ConnectionState.Open;
                working = false;
            }
        }
        /// <summary>
        /// SQL Comment를 Grid컬럼에 표시
        /// </summary>
        public void SetColumnToComment()
        {
            // Sets each column's caption to the database comment for its source column. The schema
            // row's ColumnOrdinal picks which column to change, and tables without schema
            // information, as well as columns without a comment, are left as they are.
            working = true;
            try
            {
                OracleSchema os = new OracleSchema();
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    DataTable dt = ds.Tables[i];
                    foreach (OracleDataTable item in ds.Tables)
                    {
                        if (item.SchemaTable == null) continue;
                        foreach (DataRow row in item.SchemaTable.Rows)
                        {
                            string column = row["BaseColumnName"] as string;
                            int ordinal = (int)row["ColumnOrdinal"];
                            string comment = row["BaseObjectComment"] as string;
                            if (!string.IsNullOrEmpty(comment)) item.Columns[ordinal].Caption = comment;
                        }
                    }
                }
            }
            finally
            {
                working = false;
            }
        }
        /// <summary>
        /// 컬럼 Comment내용을 Column Name으로 다시 표시
        /// </summary>
        public void SetColumnToName()
        {
            // Undoes SetColumnToComment by setting every column's caption back to its name in
            // every table.
            working = true;
            try
            {
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    DataTable dt = ds.Tables[i];

                    for (int ii = 0; ii < dt.Columns.Count; ii++)
                    {
                        dt.Columns[ii].Caption = dt.Columns[ii].ColumnName;
                    }
                }
            }
            finally
            {
                working = false;
            }
        }
        /// <summary>
        /// Full load used after ExecuteSQL, starting from the first master row.
        /// </summary>
        private void GetDetailData(MasterDetailSQL pmds)
        {
            GetDetailData(pmds, 0);
        }
        /// <summary>
        /// Loads each child table for master rows from first_row onwards, then descends into the
        /// child's own children. Each child's adapter runs its query once per master row, with that
        /// row's mapped column values as parameters, and appends the results to the detail table.
        /// The unique key and the relation are set up only on a load from row 0, and any setup
        /// error raises MessageBox and ends the whole load.
        /// </summary>
        private void GetDetailData(MasterDetailSQL pmds, int first_row)
        {
            for (int i = 0; i < pmds.ChildMasterDetailSQLs.Count; i++)
            {
                MasterDetailSQL mds = pmds.ChildMasterDetailSQLs[i];
                string master_table = pmds.TableName;
                string detail_table = mds.TableName;
                // The detail rows this pass adds start here; their own details are loaded from it.
                int detail_first_row = ds.Tables[detail_table] == null ? 0 : ds.Tables[detail_table].Rows.Count;
                // Cleared after the first master row, so the unique-key setup runs at most once
                // per child per call.
                bool NoUniqueKey = true;
                // The adapter is created once and kept on the description, so later pages reuse it
                // and the parameters it already holds.
                if (mds.DataAdapter == null)
                {
                    mds.DataAdapter = new OracleDataAdapter();
                    mds.DataAdapter.ContinueUpdateOnError = false;
                    OracleCommand oc = new OracleCommand(mds.SQLCommandText, Session.Connection);
                    oc.CommandTimeout = select_timeout;
                    oc.Cached = true;
                    oc.ParameterCheck = true;
                    for (int m = 0; m < mds.Parameters.Count; m++)
                    {
                        // One parameter per mapping, named after the parent column and starting as
                        // DBNull until a master row supplies its value.
                        oc.Parameters.Add(mds.Parameters[m].ParentColumn, System.DBNull.Value);
                    }
                    mds.DataAdapter.SelectCommand = oc;
                }
                if (ds.Tables[master_table].Rows.Count == 0)
                {
                    // With no master rows the query still runs once with null parameters, which
                    // gives the detail table its columns so the relation below can find its join
                    // keys.
                    mds.DataAdapter.Fill(ds, detail_table);
                }
                else
                {
                    // Loading mode can only begin if the table already exists; the first Fill
                    // creates it.
                    if (ds.Tables[detail_table] != null) ds.Tables[detail_table].BeginLoadData();
                    try
                    {
                        for (int master_row = first_row; master_row < ds.Tables[master_table].Rows.Count; master_row++)
                        {
                            DataRow dr = ds.Tables[master_table].Rows[master_row];

                            for (int param = 0; param < mds.Parameters.Count; param++)
                            {
                                try
                                {
                                    // Each parameter gets the parent value as a string; DBNull
                                    // becomes an empty string. A parent column missing from the
                                    // row throws ArgumentException, which shows an error and ends
                                    // the load.
                                    mds.DataAdapter.SelectCommand.Parameters[mds.Parameters[param].ParentColumn].Value = Convert.ToString(dr[mds.Parameters[param].ParentColumn]);
                                }
                                catch (ArgumentException)
                                {
                                    MessageBox.Invoke(string.Format("[{0}]의 결과에서 [{1}]컬럼을 찾을 수 없습니다.\nMAP: 구문을 확인하세요.", pmds.Caption, mds.Parameters[param].ParentColumn),
                                        ParentForm.Text,
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            int execCount = 0;
                            try
                            {
                                // Fill appends this master row's detail rows to the same detail
                                // table.
                                execCount = mds.DataAdapter.Fill(ds, detail_table);
                            }
                            catch (System.Data.ConstraintException) // Unique 위반시 경고없이
                            {
                                continue;
                            }
                            catch (OracleException oex)
                            {
                                MessageBox.Invoke(string.Format("[{0}]에서 Oracle 오류입니다.\n{1}\nMAP: 구문을 확인하세요.", mds.Caption, oex.Message),
                                    ParentForm.Text,
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error);
                                return;
                            }
                            // Runs after the first master row's Fill, so the detail table exists.
                            // Every UNIQUE column must exist in it, or the load stops with an
                            // error.
                            if (NoUniqueKey && mds.UniqueKeys.Count > 0 && first_row == 0)
                            {
                                ds.Tables[detail_table].BeginLoadData();
                                System.Data.DataColumn[] detailKeys = new DataColumn[mds.UniqueKeys.Count];
                                for (int j = 0; j < mds.UniqueKeys.Count; j++)
                                {
                                    if (ds.Tables[detail_table].Columns[mds.UniqueKeys[j]] == null)
                                    {
                                        MessageBox.Invoke(string.Format("[{0}]에서 Oracle 오류입니다.\nUNIQUE: 구문의 {1} 컬럼이 없습니다.",
                                            mds.Caption,
                                            mds.UniqueKeys[j]),
                                            ParentForm.Text,
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Error);
                                        return;
                                    }
                                    detailKeys[j] = ds.Tables[detail_table].Columns[mds.UniqueKeys[j]];
                                }
                                try
                                {
                                    // Passing true also makes these columns the table's primary
                                    // key, which UpdateWithStatus later reads to build its key
                                    // fields. If adding the constraint fails, the message is shown
                                    // as information and loading continues.
                                    ds.Tables[detail_table].Constraints.Add(new UniqueConstraint(detail_table + "UniqueKey", detailKeys, true));
                                }
                                catch (ArgumentException axc)
                                {
                                    MessageBox.Invoke(axc.Message, ParentForm.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                            }
                            NoUniqueKey = false;
                        }
                    }
                    finally
                    {
                        if (ds.Tables[detail_table] != null)
                            ds.Tables[detail_table].EndLoadData();
                    }
                }
                // Relations are created only on a load from row 0. Later pages reuse them, since
                // adding the same relation name again would fail.
                if (first_row == 0)
                {
                    DataColumn[] parentKeys = new DataColumn[mds.Parameters.Count];
                    DataColumn[] childKeys = new DataColumn[mds.Parameters.Count];
                    for (int j = 0; j < mds.Parameters.Count; j++)
                    {
                        parentKeys[j] = ds.Tables[master_table].Columns[mds.Parameters[j].ParentColumn];
                        if (parentKeys[j] == null)
                        {
                            MessageBox.Invoke(string.Format("[{0}]에서 JOIN할 컬럼 {1}을 찾을 수 없습니다.\nSELECT문의 출력컬럼에 반드시 {1}이 존재해야 합니다.\n또는 'MAP' 구문을 확인하세요.", pmds.Caption, mds.Parameters[j].ParentColumn),
                                ParentForm.Text,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        childKeys[j] = ds.Tables[detail_table].Columns[mds.Parameters[j].JoinColumn];
                        if (childKeys[j] == null)
                        {
                            MessageBox.Invoke(string.Format("[{0}]에서 JOIN할 컬럼 {1}을 찾을 수 없습니다.\nSELECT문의 출력컬럼에 반드시 {1}이 존재해야 합니다.\n또는 'MAP' 구문을 확인하세요.", mds.Caption, mds.Parameters[j].JoinColumn),
                                ParentForm.Text,
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                    }

                    try
                    {
                        // Created with createConstraints false, so the relation links parent and
                        // child rows for navigation without adding foreign key constraints. It is
                        // named after the child's caption.
                        DataRelation relation = new DataRelation(mds.Caption, parentKeys, childKeys, false);
                        ds.Relations.Add(relation);
                    }
                    catch (ArgumentException)
                    {
                        MessageBox.Invoke(string.Format("[{0}]에서 JOIN컬럼을 찾을 수 없습니다.\nMAP: 구문을 확인하세요.", mds.Caption),
                            ParentForm.Text,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }

                // Grandchild tables are loaded after their own parent table, for the detail rows
                // this pass added. While the detail table was still empty, first_row is passed on,
                // so a later pass does not make the relation a second time.
                if (mds.ChildMasterDetailSQLs.Count > 0) GetDetailData(mds, detail_first_row > 0 ? detail_first_row : first_row);
            }
        }
        /// <summary>
        /// SQL문장을 Bind한 후 Buffer를 모두 채운다.
        /// Execute후 MoreRows가 true인 상태에서만 사용 한다.
        /// </summary>
        public int FetchALL()
        {
            // Reads every remaining row from fetchCnt onwards into a clone of MasterTable and
            // hands it to the grid once. If the page reader fails with code 918, it falls back to
            // repeated pages of 501 rows, handing each page to the grid as it arrives. It expects
            // an earlier SELECT from ExecuteSQL, whose adapter it reuses.
            if (!CheckSession()) return -1;

            ExecutedTimes.Add();
            Session.LastMessage.Message = "";
            Session.LastMessage.Code = 0;
            using (DataTable dtTemp = ds.Tables["MasterTable"].Clone())
            {
                bool bMaxRow = false;
                dtTemp.BeginLoadData();
                resultCnt = 0;
                working = true;
                try
                {
                    Session.ConnectionState = ConnectionState.Executing;
                    // The timer uses the timeout of the select command stored by ExecuteSQL.
                    InitCommandTimeout(SQLCmd.MasterDetailSQL.DataAdapter.SelectCommand.CommandTimeout);
                    // Count before this call, used to load detail rows for the fallback pages once
                    // they are all in.
                    int iFetch = fetchCnt;
                    int callBackCnt = 0;
                    object[] values = new object[dtTemp.Columns.Count];
                    try
                    {
                        OracleDataAdapter da = SQLCmd.MasterDetailSQL.DataAdapter;
                        // The page reader starts at fetchCnt and asks for up to int.MaxValue rows,
                        // so rows already in the grid are skipped.
                        using (OracleDataReader dr = da.SelectCommand.ExecutePageReader(CommandBehavior.Default, fetchCnt, int.MaxValue))
                        {
                            while (dr.Read())
                            {
                                dr.GetValues(values);
                                resultCnt++;
                                callBackCnt++;
                                dtTemp.Rows.Add(values);
                                if (resultCnt % OneLoadCnt == 0)
                                {
                                    Session.LastMessage.Message = string.Format("{0:N0} rows", fetchCnt + resultCnt);
                                    this.OracleSQLResult.Message = Session.LastMessage;
                                }
                            }
                        }
                        moreRows = false;
                    }
                    catch (OracleException oex)
                    {
                        if (oex.Code == 918)//Scroll Cursor 자동전환
                        {
                            bMaxRow = true;
                            // The fallback loop runs only while moreRows is true and repeats the
                            // FetchNext paging: ask for 501 rows, keep 500 if the 501st came back,
                            // then pass the page on and clear the buffer.
                            while (moreRows)
                            {
                                resultCnt = SQLCmd.MasterDetailSQL.DataAdapter.Fill(fetchCnt, OneLoadCnt + 1, dtTemp);
                                // For example, 501 rows back means more remain: 500 are kept and
                                // index 500 is removed. 120 rows back ends the loop with fetchCnt
                                // raised by 120.
                                int AddRowCnt = resultCnt - OneLoadCnt;
                                if (AddRowCnt <= 0)
                                {
                                    fetchCnt += resultCnt;
                                    moreRows = false;
                                }
                                else
                                {
                                    resultCnt--;
                                    fetchCnt += resultCnt;
                                    moreRows = true;
                                    dtTemp.Rows.RemoveAt(OneLoadCnt);
                                }
                                callBackCnt += resultCnt;
                                if (dtTemp != null && resultCnt > 0)
                                {
                                    dtTemp.AcceptChanges();
                                    this.OracleSQLResult.GridResultControl.AddData(this.ds, dtTemp, moreRows);
                                    dtTemp.Rows.Clear();
                                    Session.LastMessage.Message = string.Format("{0:N0} rows", fetchCnt);
                                    this.OracleSQLResult.Message = Session.LastMessage;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // On the normal path the rows are handed to the grid and their details are
                        // loaded starting at the old fetchCnt. fetchCnt is raised only afterwards,
                        // so detail loading begins at the first row this call added.
                        if (dtTemp != null && !bMaxRow && resultCnt > 0)
                        {
                            dtTemp.AcceptChanges();
                            this.OracleSQLResult.GridResultControl.AddData(this.ds, dtTemp, moreRows);
                            if (SQLCmd.DetailCount > 0)
                            {
                                GetDetailData(SQLCmd.MasterDetailSQL, fetchCnt);
                            }
                            fetchCnt += resultCnt;
                            Session.LastMessage.Message = string.Format("{0:N0} rows", fetchCnt);
                        }
                    }
                    // The fallback path loads details once, from the count recorded before the
                    // call.
                    if (bMaxRow && SQLCmd.DetailCount > 0 && callBackCnt > 0)
                    {
                        GetDetailData(SQLCmd.MasterDetailSQL, iFetch);
                    }
                    return resultCnt;
                }
                catch (OracleException oex)
                {
                    Session.LastMessage.Message = oex.Message;
                    Session.LastMessage.Code = oex.Code;
                    Session.LastMessage.Offset = oex.Offset;
                    // After an Oracle error, fetchCnt is set to MasterTable's real row count so
                    // the next fetch starts in the right place.
                    fetchCnt = ds.Tables["MasterTable"].Rows.Count;
                    return resultCnt;
                }
                catch (OutOfMemoryException)
                {
                    // Buffered rows are dropped and the call returns 0 with an out-of-memory
                    // message.
                    dtTemp.Rows.Clear();
                    resultCnt = 0;
                    Session.LastMessage.Message = "사용가능한 메모리가 없습니다.";
                    this.OracleSQLResult.Message = Session.LastMessage;
                    return resultCnt;
                }
                finally
                {
                    InitCommandTimeout(0);
                    ExecutedTimes.EndJob();
                    Session.LastMessage.RunTime = ExecutedTimes.LastRunTime.RunningTimeSpan.TotalSeconds;
                    this.OracleSQLResult.Message = Session.LastMessage;
                    Session.ConnectionState = ConnectionState.Open;
                    working = false;
                }
            }
        }
        /// <summary>
        /// 다음 Buffer를 채워 Result에 추가 한다.
        /// Execute후 MoreRows가 true인 상태에서만 사용 한다.
        /// </summary>
        public int FetchNext()
        {
            // Loads the next page after fetchCnt into a clone of MasterTable and passes it to the
            // grid with the new moreRows value, then loads detail rows for that page. It needs an
            // earlier SELECT from ExecuteSQL, whose adapter it reuses.
            if (!CheckSession()) return -1;

            ExecutedTimes.Add();
            Session.LastMessage.Message = "";
            Session.LastMessage.Code = 0;
            working = true;
            try
            {
                int iFetch = fetchCnt;
                Session.ConnectionState = ConnectionState.Executing;
                InitCommandTimeout(SQLCmd.MasterDetailSQL.DataAdapter.SelectCommand.CommandTimeout);
                // 번지는 현상이 있으므로 Grid에 바로 추가하지 않는다.
                DataTable dtTemp = ds.Tables["MasterTable"].Clone();
                dtTemp.BeginLoadData();
                // Asks for 501 rows starting at fetchCnt; the extra row only shows whether more
                // remain.
                resultCnt = SQLCmd.MasterDetailSQL.DataAdapter.Fill(fetchCnt, OneLoadCnt + 1, dtTemp);
                int AddRowCnt = resultCnt - OneLoadCnt;
                // For example, with fetchCnt at 500, a result of 320 gives fetchCnt 820 and
                // moreRows false. A result of 501 removes the extra row and gives 500 rows,
                // fetchCnt 1000 and moreRows true.
                if (AddRowCnt <= 0)
                {
                    fetchCnt += resultCnt;
                    moreRows = false;
                    Session.LastMessage.Message = string.Format("{0:N0} rows", fetchCnt);
                }
                else
                {
                    resultCnt--;
                    fetchCnt += resultCnt;
                    moreRows = true;
                    Session.LastMessage.Message = string.Format("{0:N0} rows(more rows exist)", fetchCnt);
                    dtTemp.Rows.RemoveAt(OneLoadCnt);
                }
                this.OracleSQLResult.GridResultControl.AddData(this.ds, dtTemp, moreRows);
                // Detail Data
                if (resultCnt > 0 && SQLCmd.DetailCount > 0)
                {
                    // Detail loading starts at iFetch, the count before this page, so only the new
                    // master rows get their details.
                    GetDetailData(SQLCmd.MasterDetailSQL, iFetch);
                }
                return resultCnt;
            }
            catch (OracleException oex)
            {
                Session.LastMessage.Message = oex.Message;
                Session.LastMessage.Code = oex.Code;
                Session.LastMessage.Offset = oex.Offset;
                // After an Oracle error the return value is the rows MasterTable gained beyond
                // fetchCnt, and fetchCnt is resynced to the real row count.
                int cnt = ds.Tables["MasterTable"].Rows.Count - fetchCnt;
                fetchCnt = ds.Tables["MasterTable"].Rows.Count;
                return cnt;
            }
            finally
            {
                InitCommandTimeout(0);
                ExecutedTimes.EndJob();
                Session.LastMessage.RunTime = ExecutedTimes.LastRunTime.RunningTimeSpan.TotalSeconds;
                this.OracleSQLResult.Message = Session.LastMessage;
                Session.ConnectionState = ConnectionState.Open;
                working = false;
            }
        }
        /// <summary>
        /// Asks a temporary table, bound to the stored select command, for the query's total row
        /// count, and stores that total in RecordCount. Errors return -1 with the message set. A
        /// positive count also becomes the "Total" message, and the temporary table is always
        /// disposed.
        /// </summary>
        public int FetchCount()
        {
            if (!CheckSession()) return -1;
            working = true;
            Session.LastMessage.Message = "";
            Session.LastMessage.Code = 0;
            OracleDataTable dt = new OracleDataTable();
            try
            {
                Session.ConnectionState = ConnectionState.Executing;
                dt.SelectCommand = SQLCmd.MasterDetailSQL.DataAdapter.SelectCommand;
                dt.QueryRecordCount = true;
                dt.Active = true;
                RecordCount = dt.RecordCount;
                return RecordCount;
            }
            catch (OracleException oex)
            {
                Session.LastMessage.Message = oex.Message;
                Session.LastMessage.Code = oex.Code;
                Session.LastMessage.Offset = oex.Offset;
                return -1;
            }
            catch (Devart.Common.QueryRecordCountException qex)
            {
                Session.LastMessage.Message = qex.Message;
                Session.LastMessage.Code = -1;
                Session.LastMessage.Offset = -1;
                return -1;
            }
            finally
            {
                if (dt != null && dt.RecordCount > 0)
                {
                    Session.LastMessage.Message = string.Format("Total {0:N0} rows", dt.RecordCount);
                }
                InitCommandTimeout(0);
                dt.Dispose();
                dt = null;
                this.OracleSQLResult.Message = Session.LastMessage;
                Session.ConnectionState = ConnectionState.Open;
                working = false;
            }
        }
        #endregion
        /// <summary>
        /// The finalizer reuses Dispose, so the timer is stopped even when the caller never
        /// disposed this object.
        /// </summary>
        ~OracleExecuteSQL()
        {
            Dispose();
        }
        #region IDisposable 멤버


        /// <summary>
        /// The disposed flag makes repeated calls, including the finalizer's after an explicit
        /// Dispose, do nothing. The timer is stopped before the command is released so that Elapsed
        /// cannot cancel a disposed command. Afterwards, any member that uses the dataset or the
        /// session reference will fail.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                CommandTimeout.Stop();
                CommandTimeout.Dispose();
                CommandTimeout = null;
                if (OracleCmd != null)
                {
                    OracleCmd.Dispose();
                    OracleCmd = null;
                }
                ds.Dispose();
                ds = null;
                wr_session = null;
                disposed = true;
            }
        }

        #endregion
    }
}
