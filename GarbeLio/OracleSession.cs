/*
 * Wraps one Oracle connection and its open transaction for an interactive editor. It tracks named
 * savepoints with insert, update and delete counts, and commits or rolls back either through
 * dialogs or directly. Commit, Rollback and the auto-rollback popup all go through Update, which
 * afterwards clears or trims the savepoint list, opens a new ReadCommitted transaction and calls
 * StartAutoRollback while changes remain. Two System.Timers timers run beside the UI: one pings
 * the server every thirty minutes, and the other raises the auto-rollback popup on the owner
 * form's thread. The owner form, session manager and command object are held only through weak
 * references. The stored ConnectionState value, which the ping and callers set to Executing, gates
 * commit, rollback and the ping itself, while LastMessage carries the code and text of the latest
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Timers;
using System.ComponentModel;
using DbCommon;
using System.Threading;
using DbCommon.SqlProcHistory;
using Devart.Data.Oracle;
using I4Ftp;
using Common;

namespace GarbeLio
{
    public class OracleSession : IDisposable
    {
        
        /// <summary>
        /// The session never keeps these three objects alive; each getter reads Target, which
        /// becomes null once the object has been collected.
        /// </summary>
        private WeakReference wr_WinOwner, wr_sm, wr_SqlCommand;

        public OracleSessionManager SessionManager 
        { 
            get
            {
                // Gives null when the manager has been collected or the target is not an
                // OracleSessionManager.
                return wr_sm.Target as OracleSessionManager;
            }
            set
            {
                // Passing false makes a short weak reference, so resurrection is not tracked.
                wr_sm = new WeakReference(value, false);
            }
        }

        public OracleConnection             Connection { get; set; }             // SQL Connection
        
        public OracleTransaction            Transaction { get; set; }            // SQL Transaction

        /// <summary>
        /// ClearSavePoint seeds this list with one base entry, so a Count of 1 means no user
        /// savepoints exist; CurrentSavePointName, NewSavePoint and Update all depend on that.
        /// </summary>
        public OracleSavePointCollection    SavePoints = new OracleSavePointCollection();

        public int winColor;

        public string           UserID;
        public string           Password;
        public DateTime         LoginDtm;
        public string           ServiceID;
        public string           SessionShotName;
        public string           LoginDtmString;
        public string           ServerGroupCd;
        public string           ServerID;
        public Int64            SID;

        /// <summary>
        /// The history dialog shows this list. DeleteSavePoint trims it, and a full rollback or a
        /// successful Commit clears it.
        /// </summary>
        public SQLExecuteHistoryCollection SqlExecuteHistorys    = new SQLExecuteHistoryCollection();

        private int                         session_key;
        public int Sessionkey 
        {
            get { return session_key; }
            set 
            {
                session_key = value;
                // The setter also copies the key into LastMessage, which the constructor creates,
                // so later error messages carry the session key.
                LastMessage.Sessionkey = session_key;
            }
        }

        /// <summary>
        /// The ConnectionState getter returns this stored value only while the connection exists,
        /// is not closed and is not broken.
        /// </summary>
        private ConnectionState             connection_state;

        /// <summary>
        /// Keep-alive timer; the constructor starts it.
        /// </summary>
        private System.Timers.Timer         TimerTimeOut            = new System.Timers.Timer();
        /// <summary>
        /// Auto-rollback timer; InitAutoRollback sets its interval and StartAutoRollback starts it.
        /// </summary>
        private System.Timers.Timer         TimerAutoRollback       = new System.Timers.Timer();
        /// <summary>
        /// Has the Elapsed handler's signature so the handler can re-invoke itself on the form's
        /// thread.
        /// </summary>
        private delegate void AutoRollbackCallback(object sender, System.Timers.ElapsedEventArgs e);

        /// <summary>
        /// Update sets this to null before showing its dialogs and reads it afterwards, so only a
        /// value set through RollbackSavePointName during that call selects a partial rollback.
        /// </summary>
        private string                      rollbackSavePointName   = null;

        private OracleTrace oraTrace = new OracleTrace();

        private bool Is_trace = false;

        public bool Trace
        {

            get
            {
                return Is_trace;
            }
            set
            {
                Is_trace = value;
                // Turning Trace off only detaches the tracer's connection; it does not call
                // SqlTraceStop the way TraceOff does.
                if (!value)
                {
                    oraTrace.Connection = null;
                }
            }
        }

        public string TraceFileName { get; private set; }

        /// <summary>
        /// Binds the tracer to the current Connection, tags the trace file, records its name and
        /// enables full SQL and PL/SQL tracing. An OracleException fills LastMessage and returns
        /// false; other exceptions propagate to the caller.
        /// </summary>
        public bool TraceOn()
        {
            try
            {
                oraTrace.Connection = Connection;
                oraTrace.TraceFileIdentifier = "WELVIVIK";
                // The name is recorded before tracing starts, so TraceFileName keeps it even if a
                // later step throws.
                TraceFileName = oraTrace.GetTraceFileName();
                oraTrace.SqlTraceMode = SqlTraceMode.All;
                oraTrace.PlSqlTraceMode = PlSqlTraceMode.TraceAll;
                oraTrace.Enabled = true;
                oraTrace.SqlTraceStart();
                return true;
            }
            catch (Devart.Data.Oracle.OracleException ex)
            {
                LastMessage.Code = ex.Code;
                LastMessage.Message = string.Format("Trace를 활성화 하지 못했습니다.\r\n\r\n{0}", ex.Message);
                // ORA-01031 is Oracle's insufficient-privileges error, so the message adds a GRANT
                // ALTER SESSION statement for this session's UserID.
                if (ex.Code == 1031)
                {
                    LastMessage.Message += string.Format("\r\n\r\nSYSDBA권한으로 접속해서 아래와 같이 권한을 부여해 주세요.\r\n\r\nGRANT ALTER SESSION TO {0};", this.UserID);
                }
                return false;
            }
        }

        /// <summary>
        /// Stops tracing only when it is enabled, but always detaches the connection. On failure
        /// the exception text is appended to the existing message rather than replacing it.
        /// </summary>
        public bool TraceOff()
        {
            try
            {
                if (oraTrace.Enabled)
                {
                    oraTrace.Enabled = false;
                    oraTrace.SqlTraceStop();
                }

                oraTrace.Connection = null;
                return true;
            }
            catch (Devart.Data.Oracle.OracleException ex)
            {
                LastMessage.Code = ex.Code;
                LastMessage.Message += ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns null on any failure; Oracle errors fill LastMessage, and all other exceptions
        /// are swallowed.
        /// </summary>
        public string GetTraceFileName()
        {
            try
            {
                return oraTrace.GetTraceFileName();
            }
            catch (Devart.Data.Oracle.OracleException ex)
            {
                LastMessage.Code = ex.Code;
                LastMessage.Message = string.Format("Trace를 비활성화 중 오류가 발생했습니다.\r\n\r\n{0}", ex.Message);
                return null;
            }
            catch 
            {
                return null;
            }

        }

        public string ConnectionString
        {
            get
            {
                // Requires Connection to be set, and relies on its string ending in a separator.
                // For example, "User Id=u;Data Source=d;" becomes "User Id=u;Data
                // Source=d;Password=p;".
                return string.Format("{0}Password={1};", this.Connection.ConnectionString, this.Password);
            }
        }

        public OracleSQLCommand SqlCommand
        {
            get
            {
                // Returns null before any command has been assigned and after the command has been
                // collected.
                return wr_SqlCommand == null ? null : wr_SqlCommand.Target as OracleSQLCommand;
            }
            set
            {
                wr_SqlCommand = new WeakReference(value, false);
            }
        }

        public XtraForm ParentForm
        {
            get
            {
                // Returns null when no form was set or the form has been collected.
                if (wr_WinOwner != null && wr_WinOwner.Target != null)
                {
                    return wr_WinOwner.Target as XtraForm;
                }
                return null;
            }
            set
            {
                wr_WinOwner = new WeakReference(value, false);
            }
        }

        public ConnectionState ConnectionState 
        {
            get
            {
                // Reports Closed when there is no connection or it is closed or broken; otherwise
                // it returns the stored value. For example, a stored Executing with a Broken
                // connection reads as Closed.
                if (!(Connection != null && Connection.State != ConnectionState.Closed) || Connection.State == System.Data.ConnectionState.Broken) return System.Data.ConnectionState.Closed;

                return connection_state;
            }
            set
            {
                connection_state = value;
            }
        }

        public string SessionName
        {
            get;
            set;
        }

        public string CurrentSavePointName
        {
            // Empty while only the base entry exists; otherwise the newest savepoint's name.
            get { return SavePoints.Count > 1 ? SavePoints.LastSavePoint.PointName : string.Empty; }
        }

        public ErrorMessage LastMessage { get; private set; }

        /// <summary>
        /// Length in seconds; 0 means auto-rollback is off, and StartAutoRollback then does
        /// nothing.
        /// </summary>
        private int AutoRollbackInterval = 0;

        public OracleSession(XtraForm _WinOwner)
        {
            ParentForm = _WinOwner;

            // 30 * 60 * 1000 = 1,800,000 ms between pings.
            TimerTimeOut.Interval = 30 * 60 * 1000;// 30분
            TimerTimeOut.Elapsed += new ElapsedEventHandler(TimerTimeOut_Elapsed);
            TimerTimeOut.Start();

            // The auto-rollback handler is only wired here; the timer does not run until
            // StartAutoRollback.
            TimerAutoRollback.Elapsed += new ElapsedEventHandler(TimerAutoRollback_Elapsed);

            LastMessage = new ErrorMessage();
            LastMessage.Code = 0;
            LastMessage.Message = "Ready";
        }

        ~OracleSession()
        {
            // The finalizer runs the same Dispose, and the disposed flag keeps a second pass from
            // doing anything.
            Dispose();
        }

        private bool disposed = false;

        public void Dispose()
        {
            // Order: stop and release both timers, close the connection (ignoring close errors)
            // and dispose it, then drop references and empty the savepoint and history lists.
            if (!disposed)
            {
                // Stop and free the timer
                if (TimerTimeOut != null)
                {
                    TimerTimeOut.Stop();
                    TimerTimeOut.Dispose();
                    TimerTimeOut = null;
                }

                if (TimerAutoRollback != null)
                {
                    TimerAutoRollback.Stop();
                    TimerAutoRollback.Dispose();
                    TimerAutoRollback = null;
                }

                if (Connection != null)
                {
                    try
                    {
                        // Close connection
                        if (Connection.State == ConnectionState.Open)
                            Connection.Close();
                    }
                    catch (Exception)
                    {
                    }

                    Connection.Dispose();
                }

                ParentForm = null;
                Connection = null;
                Transaction = null;
                if (SqlCommand != null)
                {
                    SqlCommand.Dispose();
                    SqlCommand = null;
                }
                SavePoints.Clear();
                SavePoints = null;
                SqlExecuteHistorys.Clear();
                SqlExecuteHistorys = null;

                // Once Connection is null the getter already reports Closed; this line also resets
                // the stored value.
                ConnectionState = System.Data.ConnectionState.Closed;
                disposed = true;
            }
        }

        /// <summary>
        /// Interval is in seconds. A non-zero value sets the timer to 1000 * Interval ms (300 gives
        /// 300,000 ms) but does not start it; 0 stops it. A negative value makes Timer.Interval
        /// throw ArgumentException.
        /// </summary>
        public void InitAutoRollback(int Interval)
        {
            // Restarts the keep-alive timer even if it had stopped itself after finding the
            // connection closed.
            TimerTimeOut.Start();

            if (Interval != 0)
                TimerAutoRollback.Interval = 1000 * Interval;
            else
                TimerAutoRollback.Stop();

            AutoRollbackInterval = Interval;
        }

        public void StartAutoRollback()
        {
            // Stop followed by Start restarts the countdown, so each call allows one full interval
            // before the popup appears.
            TimerAutoRollback.Stop();
            if (AutoRollbackInterval > 0)
                TimerAutoRollback.Start();
        }

        private void TimerAutoRollback_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopped first so the auto-resetting timer does not fire again while the popup is
            // open.
            TimerAutoRollback.Stop();
            
            // Elapsed runs on a pool thread, so the handler re-invokes itself synchronously on the
            // form's thread and returns before the try block; only the inner call shows the popup
            // and restarts the timer.
            if (ParentForm.InvokeRequired)     
            {     
                AutoRollbackCallback ardCb = new AutoRollbackCallback(TimerAutoRollback_Elapsed);     
                ParentForm.Invoke(ardCb, new object[] { sender, e });

                return;  
            }

            try
            {
                // The popup gets the session name, the command's auto-rollback time and the
                // current counts. It needs SqlCommand and its ExecuteOracleSQL to be available.
                using (DbCommon.AutoRollback.XtraFormAutoRollbackPopup f = new DbCommon.AutoRollback.XtraFormAutoRollbackPopup(this.SessionName
                    , this.SqlCommand.ExecuteOracleSQL.auto_rollback_tm
                    , this.InsertCount, this.UpdateCount, this.DeleteCount))
                {
                    // The user's choice in the popup comes back through
                    // AutoRollback_UpdateTrigger.
                    f.UpdateTrigger += new DbCommon.AutoRollback.XtraFormAutoRollbackPopup.UpdateEventHandler(AutoRollback_UpdateTrigger);

                    f.ShowDialog(ParentForm);
                }

            }
            finally
            { 
                // The timer restarts while changes remain, so the popup reappears each interval. A
                // successful commit or full rollback brings TotalCount to 0 and leaves the timer
                // stopped.
                if(this.TotalCount > 0)
                    TimerAutoRollback.Start();
            }
        }

        /// <summary>
        /// When UserChoose is true, runs Update with the given type; otherwise it rolls back. Both
        /// paths skip dialogs, and on failure the LastMessage text goes back through ErrorMessage
        /// for the popup to show.
        /// </summary>
        private bool AutoRollback_UpdateTrigger( bool UserChoose
                                                , DbCommon.DbUpdateType UpdateType
                                                , ref string ErrorMessage)
        {
            try
            {
                if (UserChoose)
                {
                    // With skipPopup true, Update maps Commit to Yes and Rollback to No; any other
                    // type ends as Cancel and returns false.
                    if (this.Update(UpdateType, true))
                    {
                        return true;
                    }
                    else
                    {
                        ErrorMessage = this.LastMessage.Message;
                        return false;
                    }
                }
                else
                {
                    if (this.Rollback(true))
                    {
                        return true;
                    }
                    else
                    {
                        ErrorMessage = this.LastMessage.Message;
                        return false;
                    }
                }
            }
            finally
            {
                // Any non-zero code, including -1 from the busy check, is also shown in the
                // session manager's status message.
                if (LastMessage.Code != 0)
                    SessionManager.StatusMessage = LastMessage.Message;
            }
        }

        /// <summary>
        /// Sends a small query to keep the connection in use. The timer stops itself once the
        /// connection is missing or closed, and skips a tick while the session is Executing.
        /// </summary>
        private void TimerTimeOut_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (Connection == null || Connection.State == ConnectionState.Closed)
            {
                TimerTimeOut.Stop();

                return;
            }

            if(ConnectionState == System.Data.ConnectionState.Executing) return;
            
            try
            {
                // Marking Executing during the probe makes Commit and Rollback treat the session
                // as busy until the finally block runs.
                ConnectionState = System.Data.ConnectionState.Executing;

                using (OracleCommand cmd = new OracleCommand("SELECT SYSDATE FROM DUAL", Connection))
                {
                    // A 3-second limit keeps a stalled server from blocking this timer thread for
                    // long; the date read is discarded, since only the round trip matters.
                    cmd.CommandTimeout = 3;
                    OracleDataReader reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        DateTime dt = reader.GetDateTime(0);
                    }

                    reader.Close();
                }
            }
            catch (Exception) { }
            finally { ConnectionState = System.Data.ConnectionState.Open; }
        }

        public override string ToString()
        {
            return this.SessionName;
        }

        /// <summary>
        /// Refuses a duplicate name, or a savepoint when the newest entry's TotalCount is zero. The
        /// Oracle savepoint is created before the list entry, so an OracleException leaves the list
        /// unchanged.
        /// </summary>
        public bool NewSavePoint(string PointNm)
        {
            try
            {
                if (this.SavePoints[PointNm] != null)
                {
                    XtraMessageBox.Show(this.ParentForm, "이미 같은 이름이 있습니다.", this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (this.SavePoints.LastSavePoint.TotalCount == 0)
                {
                    // A count of 1 means only the base entry exists, so the message reports no
                    // changes at all rather than none since a named savepoint.
                    if(this.SavePoints.Count == 1)
                        XtraMessageBox.Show(this.ParentForm, "변경된 자료가 없습니다.", this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        XtraMessageBox.Show(this.ParentForm, string.Format("{0}설정 이후 변경된 자료가 없습니다."
                                                    , this.SavePoints.LastSavePoint.PointName), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                }
                
                Transaction.Save(PointNm); 

                this.SavePoints.Add(PointNm);

                return true;
            }
            catch (Devart.Data.Oracle.OracleException ex)
            {
                XtraMessageBox.Show(this.ParentForm, ex.Message, this.SessionName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Resets the list to the single base entry named "&lt;SessionName&gt; ALL" (for example
        /// "S1 ALL") and zeroes the total counters. Update calls it after a commit or full
        /// rollback.
        /// </summary>
        public void ClearSavePoint()
        {
            this.SavePoints.Clear();
            this.SavePoints.Add(string.Format("{0} ALL", this.SessionName));

            this.SavePoints.TotalSavePoint.InsertCount = 0;
            this.SavePoints.TotalSavePoint.UpdateCount = 0;
            this.SavePoints.TotalSavePoint.DeleteCount = 0;
        }

        /// <summary>
        /// Does nothing when only the base entry remains. Otherwise it subtracts the savepoint's
        /// counts from the totals, removes the entry and drops SQL history from the savepoint's
        /// list position to the end.
        /// </summary>
        public void DeleteSavePoint(string savePoint)
        {
            if (SavePoints.Count <= 1) return;
            
            this.SavePoints.TotalSavePoint.InsertCount -= this.SavePoints[savePoint].InsertCount;
            this.SavePoints.TotalSavePoint.UpdateCount -= this.SavePoints[savePoint].UpdateCount;
            this.SavePoints.TotalSavePoint.DeleteCount -= this.SavePoints[savePoint].DeleteCount;

            int i, index = -1;

            for (i = 0; i < this.SavePoints.Count; i++)
            {
                if (SavePoints[i].PointName == savePoint)
                {
                    index = i;
                    break;
                }
            }

            SavePoints.Remove(this.SavePoints[savePoint]);

            if (index == -1) return;

            // Walks backwards so RemoveAt does not shift entries still to be visited. For example,
            // index 2 with 5 history entries removes entries 4, 3 and 2.
            for (i = this.SqlExecuteHistorys.Count - 1; i >= index; i--)
            {
                this.SqlExecuteHistorys.RemoveAt(i);
            }
        }

        /// <summary>
        /// If a statement is running, requests cancellation of the worker and the Oracle command,
        /// then calls Update. Update still refuses if the stored state reads Executing when it
        /// checks.
        /// </summary>
        public bool Rollback(bool skipPopup)
        {
            if (ConnectionState == System.Data.ConnectionState.Executing)
            {
                if (this.SqlCommand != null && this.SqlCommand.BackgroundWorker != null)
                {
                    this.SqlCommand.BackgroundWorker.CancelAsync();
                }

                if (this.SqlCommand != null && this.SqlCommand.ExecuteOracleSQL != null && this.SqlCommand.ExecuteOracleSQL.OracleCommand != null)
                    this.SqlCommand.ExecuteOracleSQL.OracleCommand.Cancel();
            }

            return Update(DbUpdateType.Rollback, skipPopup);
        }

        /// <summary>
        /// Cancels running work the same way as Rollback. The SQL history is cleared only after a
        /// successful commit; calling Update(Commit) directly leaves it in place.
        /// </summary>
        public bool Commit()
        {
            if (ConnectionState == System.Data.ConnectionState.Executing)
            {
                if (this.SqlCommand != null && this.SqlCommand.BackgroundWorker != null)
                    this.SqlCommand.BackgroundWorker.CancelAsync();
                if (this.SqlCommand != null && this.SqlCommand.ExecuteOracleSQL != null && this.SqlCommand.ExecuteOracleSQL.OracleCommand != null)
                    this.SqlCommand.ExecuteOracleSQL.OracleCommand.Cancel();
            }

            if (!Update(DbUpdateType.Commit))
                return false;

            this.SqlExecuteHistorys.Clear();

            return true;
        }

        /// <summary>
        /// The overloads default skipPopup and skipRunCheck to false.
        /// </summary>
        public bool Update(DbCommon.DbUpdateType CommitOrRollback)
        {
            return Update(CommitOrRollback, false);
        }

        public bool Update(DbCommon.DbUpdateType CommitOrRollback, bool skipPopup)
        {
            return Update(CommitOrRollback, skipPopup, false);
        }

        /// <summary>
        /// Flow: reset the code, refuse while Executing unless skipRunCheck, get a choice from a
        /// dialog or from the type, act on Yes or No, then open a new transaction. The finally
        /// block calls StartAutoRollback while changes remain.
        /// </summary>
        public bool Update(DbCommon.DbUpdateType CommitOrRollback, bool skipPopup, bool skipRunCheck)
        {
            LastMessage.Code = 0;
            try
            {
                if (!skipRunCheck && ConnectionState == System.Data.ConnectionState.Executing)
                {
                    // Code -1 marks the busy refusal, and the same text is shown to the user.
                    LastMessage.Code = -1;
                    LastMessage.Message = "실행중인 작업이 있습니다.";

                    XtraMessageBox.Show(ParentForm, "실행중인 작업이 있습니다.", this.SessionName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                DialogResult dlgResult                      = DialogResult.Cancel;

                rollbackSavePointName                       = null;

                if (!skipPopup)
                {
                    // A Count above 1 means user savepoints exist, so the savepoint manager dialog
                    // receives the whole session; otherwise the simple dialog shows the counts.
                    // Both dialogs can open the SQL history.
                    if (this.SavePoints.Count > 1)
                    {
                        using (XtraFormSavePointManager f = new XtraFormSavePointManager(this))
                        {
                            f.ShowHIstory += new XtraFormSavePointManager.ShowHIstoryEventHandler(fCommitOrRollback_ShowHIstory);
                            dlgResult = f.ShowDialog();
                        }
                    }
                    else
                    {
                        using (DbCommon.XtraFormCommitOrRollback f = new DbCommon.XtraFormCommitOrRollback(CommitOrRollback, this.SessionName, InsertCount, UpdateCount, DeleteCount))
                        {
                            f.ShowHIstory += new DbCommon.XtraFormCommitOrRollback.ShowHIstoryEventHandler(fCommitOrRollback_ShowHIstory);
                            dlgResult = f.ShowDialog();
                        }
                    }
                }
                else
                {
                    if (CommitOrRollback == DbCommon.DbUpdateType.Commit)
                        dlgResult = DialogResult.Yes;
                    else if (CommitOrRollback == DbCommon.DbUpdateType.Rollback)
                        dlgResult = DialogResult.No;
                }

                // Any real choice stops auto-rollback and zeroes AutoRollbackInterval. The finally
                // block then leaves the timer stopped until InitAutoRollback receives a positive
                // value again; after Cancel the old interval still applies.
                if (dlgResult != DialogResult.Cancel)
                    this.InitAutoRollback(0);

                switch (dlgResult)
                {
                    case DialogResult.Yes: // Commit

                        // Undoes work after the chosen savepoint, then commits the rest; the
                        // commit text is appended after the "Rollback to" prefix with +=.
                        if (this.rollbackSavePointName != null)
                        {
                            this.Transaction.Rollback(this.rollbackSavePointName);
                            LastMessage.Message = string.Format("Rollback to {0} and ", this.rollbackSavePointName);
                        }
                        
                        Transaction.Commit();
                        ClearSavePoint();

                        LastMessage.Message += string.Format("Commit executed at {0}", Common.Util.ConvertDate2String(DateTime.Now, SetupFile.Setup.DateTimeFormatString));

                        // A commit ends the Oracle transaction, so a new one is opened. A failure
                        // here is shown, but Update still returns true.
                        try { Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted); }
                        catch (Devart.Data.Oracle.OracleException ex) { XtraMessageBox.Show(ParentForm, ex.Message, this.SessionName, MessageBoxButtons.OK, MessageBoxIcon.Error); }

                        break;

                    case DialogResult.No: // Rollback

                        // A partial rollback keeps work from before the savepoint; DeleteSavePoint
                        // then removes that entry's counts and the history that follows it.
                        if (this.rollbackSavePointName != null)
                        {
                            Transaction.Rollback(rollbackSavePointName);
                            DeleteSavePoint(rollbackSavePointName);

                            LastMessage.Message = string.Format("Rollback executed at {0} [to {1}]", Common.Util.ConvertDate2String(DateTime.Now, SetupFile.Setup.DateTimeFormatString), rollbackSavePointName);
                        }
                        else
                        {
                            // A full rollback resets the savepoints, counters and history
                            // together.
                            Transaction.Rollback();
                            ClearSavePoint();

                            LastMessage.Message = string.Format("Rollback executed at {0}", Common.Util.ConvertDate2String(DateTime.Now, SetupFile.Setup.DateTimeFormatString));
                            this.SqlExecuteHistorys.Clear();
                        }
                        
                        // A failure here is recorded in LastMessage and shown, yet Update still
                        // returns true.
                        try { Transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted); }
                        catch (Devart.Data.Oracle.OracleException ex)
                        {
                            LastMessage.Code = ex.Code;
                            LastMessage.Offset = ex.Offset;
                            LastMessage.Message = ex.Message;

                            XtraMessageBox.Show(ParentForm, ex.Message, this.SessionName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }



                        break;

                    default: // Nothing
                        // Cancel, or a type with no mapping, changes nothing and returns false
                        // with code 0.
                        return false;
                }

                return true;
            }
            catch (Devart.Data.Oracle.OracleException ex)
            {
                // Oracle errors from the commit or rollback calls copy the code, offset and text
                // into LastMessage, are shown, and return false.
                LastMessage.Code = ex.Code;
                LastMessage.Offset = ex.Offset;
                LastMessage.Message = ex.Message;

                XtraMessageBox.Show(ParentForm, ex.Message, this.SessionName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Runs on every exit, including the busy refusal and the Cancel return.
                if(this.TotalCount > 0)
                    StartAutoRollback();
            }
        }

        private void fCommitOrRollback_ShowHIstory()
        {
            // Shows the executed-SQL history modally over the parent form.
            using (DbCommon.SqlProcHistory.XtraFormSQLProcHistory formSqlProcHistory = new DbCommon.SqlProcHistory.XtraFormSQLProcHistory(SqlExecuteHistorys))
            {
                formSqlProcHistory.ShowDialog(ParentForm);
            }
        }

        /// <summary>
        /// Rolls back pending work if the transaction is still bound to a connection, then closes
        /// and disposes the connection and transaction. References are kept, and the keep-alive
        /// timer stops itself on its next tick once it sees the connection closed.
        /// </summary>
        public void CloseSession()
        {
            TimerAutoRollback.Stop();

            try
            {
                if (this.Transaction != null && this.Transaction.Connection != null)
                    this.Transaction.Rollback();

                if (Connection != null)
                    Connection.Close();

                if (Transaction != null)
                    Transaction.Dispose();

                if (Connection != null)
                    Connection.Dispose();
            }
            catch (Devart.Data.Oracle.OracleException ex)
            {
                XtraMessageBox.Show(ParentForm, ex.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true at once when there is no command. Otherwise it cancels the busy worker, the
        /// running Oracle command and any adapter insert, update and delete commands. This requires
        /// BackgroundWorker and MasterDetailSQL to be non-null.
        /// </summary>
        public bool CancelOraceSQL()
        {
            if (SqlCommand != null)
            {
                if (SqlCommand.BackgroundWorker.IsBusy)
                    SqlCommand.BackgroundWorker.CancelAsync();

                try
                {
                    if (this.SqlCommand != null && this.SqlCommand.ExecuteOracleSQL != null && this.SqlCommand.ExecuteOracleSQL.OracleCommand != null)
                        this.SqlCommand.ExecuteOracleSQL.OracleCommand.Cancel();

                    if (this.SqlCommand.MasterDetailSQL.DataAdapter != null)
                    {
                        if (this.SqlCommand.MasterDetailSQL.DataAdapter.InsertCommand != null)
                            this.SqlCommand.MasterDetailSQL.DataAdapter.InsertCommand.Cancel();
                        if (this.SqlCommand.MasterDetailSQL.DataAdapter.UpdateCommand != null)
                            this.SqlCommand.MasterDetailSQL.DataAdapter.UpdateCommand.Cancel();
                        if (this.SqlCommand.MasterDetailSQL.DataAdapter.DeleteCommand != null)
                            this.SqlCommand.MasterDetailSQL.DataAdapter.DeleteCommand.Cancel();
                    }
                }
                catch (NotSupportedException)
                {
                    XtraMessageBox.Show(ParentForm, "해당 명령은 Oracle Client 10.1.0.3 버젼 이후부터 지원됩니다.", this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return false;
                }
                catch (Devart.Data.Oracle.OracleException ex)
                {
                    XtraMessageBox.Show(ParentForm, ex.Message, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The getter reads the total. The setter writes the same value into each list entry rather
        /// than setting the total; UpdateCount and DeleteCount work the same way.
        /// </summary>
        public long InsertCount
        {
            get
            {
                return this.SavePoints.TotalSavePoint.InsertCount;
            }
            set
            {
                for (int i = 0; i < this.SavePoints.Count; i++)
                {
                    this.SavePoints[i].InsertCount = value;
                }
            }
        }
        public long UpdateCount
        {
            get
            {
                return this.SavePoints.TotalSavePoint.UpdateCount;
            }
            set
            {
                for (int i = 0; i < this.SavePoints.Count; i++)
                {
                    this.SavePoints[i].UpdateCount = value;
                }
            }
        }

        public long DeleteCount
        {
            get
            {
                return this.SavePoints.TotalSavePoint.DeleteCount;
            }
            set
            {
                for (int i = 0; i < this.SavePoints.Count; i++)
                {
                    this.SavePoints[i].DeleteCount = value;
                }
            }
        }

        /// <summary>
        /// Update and the auto-rollback handler use this sum to decide whether to restart the
        /// auto-rollback timer.
        /// </summary>
        public long TotalCount
        {
            get
            {
                return this.SavePoints.TotalSavePoint.TotalCount;
            }
        }

        /// <summary>
        /// Gives public access to the savepoint Update rolls back to; Update sets it to null before
        /// showing its dialogs.
        /// </summary>
        public string RollbackSavePointName
        {
            get
            {
                return rollbackSavePointName;
            }
            set
            {
                rollbackSavePointName = value;
            }
        }

        /// <summary>
        /// True only while the command's background worker is busy, regardless of the stored
        /// ConnectionState.
        /// </summary>
        public bool IsWorking
        {
            get
            {
                if (SqlCommand != null && SqlCommand.BackgroundWorker != null && SqlCommand.BackgroundWorker.IsBusy)
                    return true;

                return false;
            }
        }
    }

}
