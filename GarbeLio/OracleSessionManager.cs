/*
 * Opens Oracle connections through the Devart provider, wraps each one in an OracleSession with
 * its own ReadCommitted transaction, and keeps them in Sessions under increasing integer keys.
 * NewConnection builds a connection string and passes it to Connection, which opens it, fills in
 * the session, stores it, makes it the current Session and raises NewSession. Reconnection swaps a
 * stored session's connection for a clone and reopens it in place, then raises ReconnectSession.
 * CloseSession and CloseAllSessions cancel running work, roll back pending changes, close sessions
 * and raise SessionClosed. Failures are shown in message boxes and the Oracle error code is kept
 * for Code; error 28001 opens a password-change dialog whose ChangedPassword callback hands the
 * new password back through NewPassword.
 */
namespace GarbeLio
{
	using System;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;

	using Common.Define;
	using Common.Setup;

	using Devart.Data.Oracle;

	using DbCommon;
	using DbCommon.Login;

	using I4EditLib.Setup;


	public class OracleSessionManager : IDisposable
	{
		#region Constructor
		public OracleSessionManager()
		{
		}

		#endregion

		#region  Declare - enum
		public Common.Define.DbServerType DbType =  Common.Define.DbServerType.Oracle;
		/// <summary>
		/// Last Oracle error code seen by TestConnection, Connection or Reconnection, read through
		/// Code. A successful Connection or Reconnection resets it to 0, and Connection stores
		/// -9999 when the error code is 0.
		/// </summary>
		private int OracleCode = 0;
		/// <summary>
		/// Key for the next session, post-incremented as each session object is built, so keys run
		/// 1, 2, 3 and a closed session's key is not handed out again.
		/// </summary>
		private int SessionkeySeq = 1;
		public bool MultiSession = false;

		/// <summary>
		/// Holds the strong references to open sessions, while the current Session is only weakly
		/// referenced. Dispose sets this to null.
		/// </summary>
		public Collection<OracleSession> Sessions = new Collection<OracleSession>();

		/// <summary>
		/// Shown whenever an InvalidOperationException is caught while opening, which this class
		/// treats as a missing Oracle client.
		/// </summary>
		private readonly string NoOracleClientMessage = "Oracle Client가 설치되어 있지 않습니다.\nConnection type을 Unused Oracle Client로 접속 하거나 Oracle Client를 설치해 주세요.";
		#endregion

		#region delegate - Event, HandlerEvent ...
		public delegate void CloseSessionHandler(int Sessionkey);
		/// <summary>
		/// Raised with the session key after a session is closed, once per session in
		/// CloseAllSessions.
		/// </summary>
		public event CloseSessionHandler SessionClosed;


		public delegate void ShowLocalMessageHandler(string msg);
		/// <summary>
		/// Raised only through the StatusMessage setter.
		/// </summary>
		public event ShowLocalMessageHandler ShowLocalMessage;

		public delegate void SetPositionHandler(int Position);

		public delegate void SetMaximumHandler(int Maximum);

		public delegate void NewSessionHandler(OracleSession _Session);
		/// <summary>
		/// Raised at the end of Connection, after the session is stored and made current.
		/// </summary>
		public event NewSessionHandler NewSession;

		/// <summary>
		/// Raised at the end of a successful Reconnection, with the same session object that was
		/// reopened.
		/// </summary>
		public event NewSessionHandler ReconnectSession;

		#endregion

		#region Variable & Properties
		private bool disposed;
		/// <summary>
		/// Set by ChangedPassword while the password dialog is open, then read and reset to empty
		/// by the caller after ShowDialog returns.
		/// </summary>
		private string NewPassword = string.Empty;
		public XtraForm ParentForm;
		/// <summary>
		/// Weak reference, so being the current session does not keep a session alive on its own;
		/// Sessions holds the strong reference.
		/// </summary>
		private WeakReference wr_Session;

		public OracleSession Session
		{
			get
			{
				// Returns null both when no session was ever set and when the referenced session
				// has been collected.
				return (wr_Session == null) ? null : (OracleSession)this.wr_Session.Target;
			}
			set
			{
				// Setting null stores a WeakReference to null, so the getter then returns null.
				wr_Session = new WeakReference(value);
			}
		}

		public int Code
		{
			get
			{
				return this.OracleCode;
			}
		}       
		#endregion

		#region Dispose
		~OracleSessionManager()
		{
			this.Dispose();
		}


		#region IDisposable Members

		public void Dispose()
		{
			// Guards against running twice, since both the finalizer and an explicit call reach
			// here.
			if(!this.disposed)
			{
				// Only the list is emptied; no connection is closed here, which is what
				// CloseAllSessions does.
				this.Sessions.Clear();
				this.Sessions = null;

				this.disposed = true;
			}
		}

		#endregion

		#endregion

		public string StatusMessage
		{
			set
			{
				// Does nothing when no handler is attached.
				if (this.ShowLocalMessage != null)
					this.ShowLocalMessage(value);
			}
		}
        
		/// <summary>
		/// Opens a throwaway connection to check the settings and closes it again. Returns true
		/// when the open succeeds or fails with 28001 (Oracle's expired-password error), false on
		/// any other failure after showing a message. A successful open does not reset OracleCode.
		/// </summary>
		public bool TestConnection(ConnectionType connection_type, string service_name, string host, short port, string home, ConnectionProtocol protocol, string UserID, string Password, DBUserConnectionType dba)
		{            		
			OracleConnectionStringBuilder oscb = new OracleConnectionStringBuilder();
			
			oscb.UserId = UserID;
			oscb.Password = Password;
			// Pooling off means Close below really ends the physical connection instead of parking
			// it in a pool.
			oscb.Pooling = false;                    
			oscb.Unicode = true;
			oscb.Home = home;

			// TNS passes service_name as a client alias. GENERIC builds a full descriptor. Direct
			// uses Direct mode, with service_name going to Sid. Example for GENERIC: TCP, db1,
			// 1521, orcl gives
			// "(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=db1)(PORT=1521))(CONNECT_DATA=(SERVICE_NAME=orcl)))".
			// Any other type leaves Server unset.
			switch (connection_type)
			{
				case ConnectionType.TNS :
					oscb.Server = service_name;
					oscb.Direct = false;
					break;
				case ConnectionType.GENERIC:
					oscb.Server = string.Format("(DESCRIPTION=(ADDRESS=(PROTOCOL={0})(HOST={1})(PORT={2}))(CONNECT_DATA=(SERVICE_NAME={3})))", protocol.ToString(), host, port, service_name);
					oscb.Direct = false;
					break;
				case ConnectionType.Direct :
					oscb.Server = host;
					oscb.Port = port;
					oscb.Sid = service_name;
					oscb.Direct = true;
					break;
			}
			
			// A dba value matching none of the cases leaves the builder's default connect mode.
			switch (dba)
			{
				case DBUserConnectionType.Normal :
					oscb.ConnectMode = OracleConnectMode.Normal;
					break;
				case DBUserConnectionType.SYSDBA :
					oscb.ConnectMode = OracleConnectMode.SysDBA;
					break;
				case  DBUserConnectionType.SYSOPER :
					oscb.ConnectMode = OracleConnectMode.SysOPER;
					break;
			}
        
			OracleConnection con = new OracleConnection(oscb.ConnectionString);

			try
			{
				con.Open();
			}
			catch(OracleException oes)
			{
				// The error is shown before the code is checked, so the user also sees it for
				// 28001.
				XtraMessageBox.Show(this.ParentForm, oes.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);                            
				this.OracleCode = oes.Code;

				if (oes.Code == 28001)
				{
					//비밀번호가 만료 되었습니다.
					return true;
				}
				else
				{					
					return false;
				}
			}
			catch(InvalidOperationException)
			{
				// Uses ParentForm.Text as the caption, so ParentForm must be set before this path
				// runs.
				XtraMessageBox.Show(this.ParentForm, this.NoOracleClientMessage, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this.ParentForm, ex.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
                // The finally block runs also after the returns in the catch blocks, so the test
                // connection is closed on every path; the final return is reached only when Open
                // succeeded.
                con.Close();
				con.Dispose();
			}
			
			return true;
		}
        
		/// <summary>
		/// Builds the connection string the same way as TestConnection, adding ConnectionTimeout,
		/// then hands it to Connection. Returns 0 on success, an Oracle error code, or -1; an
		/// exception escaping Connection shows its inner message when there is one.
		/// </summary>
		public int NewConnection(System.Windows.Forms.Form login_form, 
			string server_group_cd,
			string server_id, 
			string server_caption,
			ConnectionType connection_type,
			string service_name, 
			string host, 
			Int16 port, 
			string home, 
			ConnectionProtocol protocol, 
			string UserID, 
			string Password, 
			DBUserConnectionType dba,
			int timeout,
			int WinColor)
		{
			OracleConnectionStringBuilder oscb = new OracleConnectionStringBuilder();
            
			oscb.UserId = UserID;
			oscb.Password = Password;
			oscb.Pooling = false;                    
			oscb.Unicode = true;
			oscb.Home = home;
			oscb.ConnectionTimeout = timeout;

			switch (connection_type)
			{
				case ConnectionType.TNS :
					oscb.Server = service_name;
					oscb.Direct = false;
					break;
				case ConnectionType.GENERIC:
					oscb.Server = string.Format("(DESCRIPTION=(ADDRESS=(PROTOCOL={0})(HOST={1})(PORT={2}))(CONNECT_DATA=(SERVICE_NAME={3})))", protocol.ToString(), host, port, service_name);
					oscb.Direct = false;
					break;
				case ConnectionType.Direct :
					oscb.Server = host;
					oscb.Port = port;
					oscb.Sid = service_name;
					oscb.Direct = true;
					break;
			}
			
			// Mirrors the chosen mode so Connection can set it on the connection object as well;
			// Normal is kept when dba matches no case.
			OracleConnectMode oc = OracleConnectMode.Normal;
			switch (dba)
			{
				case DBUserConnectionType.Normal :
					oscb.ConnectMode = OracleConnectMode.Normal;
					break;
				case DBUserConnectionType.SYSDBA :
					oc = OracleConnectMode.SysDBA;
					oscb.ConnectMode = OracleConnectMode.SysDBA;
					break;
				case  DBUserConnectionType.SYSOPER :
					oc = OracleConnectMode.SysOPER;
					oscb.ConnectMode = OracleConnectMode.SysOPER;
					break;
			}

			try
			{
				return this.Connection(login_form, oscb.ConnectionString, service_name, UserID, Password, oc, WinColor, server_group_cd, server_id, server_caption);				
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(login_form, (ex.InnerException != null) ? ex.InnerException.Message : ex.Message);
				return -1;
			}			                                
		}
        
		/// <summary>
		/// Reads the server-side session id through SYS_CONTEXT on the given open connection.
		/// Returns -1 after showing a message when the query fails.
		/// </summary>
		private long GetSID(OracleConnection con)
		{
			try
			{
				using (OracleCommand cmd = new OracleCommand())
				{
					cmd.Connection = con;
					cmd.CommandText = "SELECT SYS_CONTEXT('USERENV','SID') FROM DUAL";
					object r = cmd.ExecuteScalar();
					return Convert.ToInt32(r);
				}
			}
			catch(OracleException oe1)
			{
				XtraMessageBox.Show(this.ParentForm, oe1.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);                            
				return -1;
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(this.ParentForm, ex.InnerException.Message, "System error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}
		}

		/// <summary>
		/// Lists the installed Oracle homes as a DbHomeCollection whose first added home becomes
		/// DefaultHome. Returns null when no client is found or on an error.
		/// </summary>
		public DbHomeCollection GetDbHomeCollection()
		{
			try
			{
				OracleHomeCollection ohc = null;
				try
				{
					// An InvalidOperationException here leaves ohc null, so the method returns
					// null without any message.
					ohc = OracleConnection.Homes;
				}
				catch(InvalidOperationException)
				{
				}

				if (ohc != null)
				{
					DbHomeCollection dhc = new DbHomeCollection();                    
					foreach(OracleHome oh in ohc)
					{
						String strClientVersion = string.Empty;
						String strName = string.Empty;
						String strNlsLang = string.Empty;
						String strPath = string.Empty;
						String[] strServerList = null;

						// Each property is read in turn, so a failure keeps whatever was read
						// before it.
						try
						{
							strClientVersion = oh.ClientVersion;
							strName = oh.Name;
							strNlsLang = oh.NlsLang;
							strPath = oh.Path;
							strServerList = oh.GetServerList();
						}							
						catch(InvalidOperationException)
						{
						}
						catch(System.IO.FileNotFoundException)
						{
						}						
						finally
						{
							// Runs in finally, so a home is still added after a swallowed
							// exception as long as ClientVersion was read. Example: if
							// GetServerList throws FileNotFoundException, the entry is added with
							// its name, NLS_LANG and path but a null server list.
							if (strClientVersion != string.Empty)
							{
								DbHome dh = dhc.Add(strClientVersion, strName, strNlsLang, strPath, strServerList);
								if(dhc.DefaultHome == null)
								{
									dhc.DefaultHome = dh;
								}
							}
						}
					}
					return dhc;
				}

				return null;
			}
			catch(OracleException oe)
			{
				XtraMessageBox.Show(this.ParentForm, oe.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);  
				return null;
			}
			catch(Exception ex)
			{
				if (ex.InnerException != null)
                    XtraMessageBox.Show(this.ParentForm, ex.InnerException.Message, "System error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else 
                    XtraMessageBox.Show(this.ParentForm, ex.Message, "System error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
		}
        
		/// <summary>
		/// Handler for the password dialog. It also updates the password of every open session
		/// whose ServiceID and UserID match.
		/// </summary>
		public void ChangedPassword(string Password, string ServiceID, string UserID)
		{
			// Kept so Connection or Reconnection can pick up the new password once the dialog
			// closes.
			this.NewPassword = Password;
			for (int i = 0; i < this.Sessions.Count; i++)
			{
				if (ServiceID == this.Sessions[i].ServiceID && UserID == this.Sessions[i].UserID)
				{
					this.Sessions[i].Password = Password;
				}
			}
		}
        
		/// <summary>
		/// Opens the connection, starts its transaction and registers a new OracleSession. Returns
		/// 0 on success, the Oracle error code (or -9999 when that code is 0), or -1 on other
		/// failures. On 28001 the user may change the password and the code then carries on to
		/// begin the transaction on the same con object without calling Open again.
		/// </summary>
		private int Connection(System.Windows.Forms.Form login_form,
			string conStr,
			string ServiceID, 
			string UserID, 
			string Password,
			OracleConnectMode ConnectMode,
			int WinColor,
			string server_group_cd,
			string server_id,
			string server_caption)
		{
			OracleConnection con = new OracleConnection(conStr);
			// With AutoCommit off, changes stay in the transaction begun below until the session
			// commits or rolls back.
			con.AutoCommit = false;
		    con.Unicode = true;
			con.ConnectMode = ConnectMode;        
			            
			try
			{
				con.Open();                
			}
			catch(OracleException oe)
			{
				XtraMessageBox.Show(login_form, oe.Message, login_form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);        
				// Replacing 0 with -9999 means a failed open never returns 0, which callers read
				// as success.
				this.OracleCode = (oe.Code == 0) ? -9999 : oe.Code;

				if (oe.Code == 28001)
				{
					//비밀번호가 만료 되었습니다.
					using(XtraFormChangePassword XFCP = new XtraFormChangePassword(con, ServiceID, UserID, true))
					{
						XFCP.PasswordCheanged += new GarbeLio.XtraFormChangePassword.PasswordCheangedHandler(ChangedPassword);
						// Cancelling returns 28001 and creates no session.
						if (XFCP.ShowDialog(login_form) == DialogResult.Cancel) return this.OracleCode;

                        // The session below stores the new password instead of the expired one.
                        Password = NewPassword;
						NewPassword = string.Empty;
					}
				}
				else
				{					
					return this.OracleCode;
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(login_form, ex.Message, login_form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}
                        
			try
			{
				// Each session gets one ReadCommitted transaction started right after opening.
				OracleTransaction trans = con.BeginTransaction(IsolationLevel.ReadCommitted);

				OracleSession os = new OracleSession(this.ParentForm);
				os.SessionManager = this;
				os.Connection = con;
				os.Transaction = trans;
                os.Password = Password;				                
				os.Sessionkey = this.SessionkeySeq++;
				os.ServiceID = ServiceID;
				os.UserID = UserID;
				os.LoginDtm = System.DateTime.Now;
				os.winColor = WinColor;
                os.ServerGroupCd = server_group_cd;
				os.ServerID = server_id;
				os.SID = GetSID(con);
                
                // Pads hour, minute and second to two digits. Example: 9:05:07 gives "09", "05",
                // "07", so LoginDtmString ends "09:05:07"; the "/" in the date format is the
                // current culture's date separator.
                System.DateTime dt = os.LoginDtm;				
                string h = dt.Hour.ToString();
				string n = dt.Minute.ToString();
				string s = dt.Second.ToString();
				h = h.Length==1 ? string.Format("0{0}",h) : h;
				n = n.Length==1 ? string.Format("0{0}",n) : n;
				s = s.Length==1 ? string.Format("0{0}",s) : s;
				os.LoginDtmString =  string.Format("{0:yyyy/MM/dd} {1}:{2}:{3}",os.LoginDtm,h,n,s);
                
				// Example: user hr on caption Prod gives SessionShotName "HR@Prod" and SessionName
				// "HR@Prod[09:05:07]".
				string sn = string.Format("{0}@{1}", os.UserID.ToUpper(), server_caption);
				
				os.SessionShotName = sn;
				os.SessionName = string.Format("{0}[{1}]", sn, string.Format("{0}:{1}:{2}",h,n,s));
				os.ConnectionState = System.Data.ConnectionState.Open;  
                
				os.ClearSavePoint();
                				
				// Stored in Sessions before becoming current, because Session keeps only a weak
				// reference.
				this.Sessions.Add(os);
				this.Session = os;
				this.OracleCode = 0;

				if (this.NewSession != null) this.NewSession(os);
				
				return this.OracleCode;
			}
			catch(OracleException oe)
			{
				XtraMessageBox.Show(login_form, oe.Message, login_form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.OracleCode = oe.Code;
				return this.OracleCode;
			}
			catch(InvalidOperationException)
			{
				XtraMessageBox.Show(login_form, this.NoOracleClientMessage, login_form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(login_form, ex.InnerException.Message, login_form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}
		}
		
		/// <summary>
		/// Reopens an existing session in place, keeping its key and object while refreshing
		/// connection, transaction, login time, SID and names. Returns -1 when the key is unknown
		/// or on a non-Oracle failure, otherwise the Oracle code or 0.
		/// </summary>
		public int Reconnection(Int32 Sessionkey)
		{
			OracleSession os = this.GetSession(Sessionkey);

			if (os == null)
			{
				XtraMessageBox.Show(ParentForm, "Session을 찾을 수 없습니다.", ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}

			// Clone copies the connection settings before the old objects are disposed below, so
			// this must stay ahead of that block. The session then holds the clone, so after a
			// failed open the next try still has a connection to clone.
			OracleConnection con = os.Connection.Clone();

			try
			{
				os.Transaction.Dispose();
				os.Connection.Dispose();
				os.Transaction = null;
				os.Connection = con;               
			}
			catch
			{
			}
			
			try
			{
				con.Open();
			}
			catch (OracleException oe)
			{
				XtraMessageBox.Show(this.ParentForm, oe.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);                            
				this.OracleCode = oe.Code;

				if (oe.Code == 28001)
				{
					//비밀번호가 만료 되었습니다.
					using(XtraFormChangePassword XFCP = new XtraFormChangePassword(con, os.ServiceID, os.UserID, true))
					{
						XFCP.PasswordCheanged += new GarbeLio.XtraFormChangePassword.PasswordCheangedHandler(ChangedPassword);
						// Cancelling returns 28001 and leaves the session on the unopened clone.
						if (XFCP.ShowDialog(this.ParentForm) == DialogResult.Cancel) return this.OracleCode;

						// ChangedPassword has already updated matching sessions; this also sets it
						// on this session when the IDs did not match.
						os.Password = NewPassword;
						NewPassword = string.Empty;
					}
				}
				else
				{					
					return this.OracleCode;
				}
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(this.ParentForm, ex.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);                            
				return -1;
			}                                    
			
			try
			{	
				OracleTransaction trans = con.BeginTransaction(IsolationLevel.ReadCommitted);
                
				os.Connection = con;
				os.Transaction = trans;
				os.LoginDtm = System.DateTime.Now;
				os.SID = GetSID(os.Connection);

				System.DateTime dt = os.LoginDtm;				
				string h = dt.Hour.ToString();
				string n = dt.Minute.ToString();
				string s = dt.Second.ToString();
				h = h.Length==1 ? string.Format("0{0}",h) : h;
				n = n.Length==1 ? string.Format("0{0}",n) : n;
				s = s.Length==1 ? string.Format("0{0}",s) : s;
				os.LoginDtmString =  string.Format("{0:yyyy/MM/dd} {1}:{2}:{3}",os.LoginDtm,h,n,s);
                
				// The server caption is read again from the server list file on each reconnect,
				// looked up by the session's ServerID.
				DbServerCollection dbsc = ClassFile.OpenClass(Common.Setup.File.DBServerFileName) as DbServerCollection;
				string sn = string.Format("{0}@{1}", os.UserID.ToUpper(), dbsc[os.ServerID].ServerCaption);
				dbsc = null;

				os.SessionShotName = sn;
				os.SessionName = string.Format("{0}[{1}]", sn, string.Format("{0}:{1}:{2}",h,n,s));
				os.ConnectionState = System.Data.ConnectionState.Open;  
			
				os.ClearSavePoint();
				// Resets LastMessage so the session no longer reports itself as disconnected or
				// executing.
				os.LastMessage.Code = 0;
				os.LastMessage.Disconnected = false;
				os.LastMessage.SessionExecuting = false;
				os.LastMessage.Message = "재접속에 성공했습니다.";
				
				// Not added to Sessions again, since it is already there.
				this.Session = os;
				this.OracleCode = 0;

				if (this.ReconnectSession != null) 
					this.ReconnectSession(os);

				return this.OracleCode;
			}
			catch(OracleException oe)
			{
				XtraMessageBox.Show(ParentForm, oe.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.OracleCode = oe.Code;
				return this.OracleCode;
			}
			catch(InvalidOperationException ds)
			{
				XtraMessageBox.Show(ParentForm, string.Format("{0}\r\n{1}", NoOracleClientMessage, ds.Message), ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ParentForm, (ex.InnerException != null) ? ex.InnerException.Message : ex.Message, "System error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return -1;
			}
		}
		
		/// <summary>
		/// Asks for confirmation unless skip_message is set, cancels executing sessions, rolls back
		/// those with a nonzero TotalCount, then closes every session, raises SessionClosed for
		/// each and clears the list. Returns false when the user declines, or when a rollback fails
		/// and when_error_calcel is set; in that case sessions already cancelled or rolled back
		/// stay open.
		/// </summary>
		public bool CloseAllSessions(ErrorMessage OutMessage, bool skip_message, bool when_error_calcel)
		{									
			bool IsTransactionExecuting = false;
			bool IsTransactionChange = false;
			
			for (int i = 0; i < this.Sessions.Count; i++)
			{
				if (this.Sessions[i].ConnectionState == System.Data.ConnectionState.Executing)
				{
					IsTransactionExecuting = true;
					break;
				}
			}

			for (int i = 0; i < this.Sessions.Count; i++)
			{
				if (this.Sessions[i].TotalCount != 0)
				{
					IsTransactionChange = true;
					break;
				}	
			}
					
			if(!skip_message)
			{
                // The prompt depends on which flags are set; the default button is No, and any
                // answer but Yes returns false before anything is changed.
                if (IsTransactionExecuting && IsTransactionChange)
                {
                    if (XtraMessageBox.Show(this.ParentForm, "진행중인 작업(들)과 변경된 자료가 있습니다.\n작업을 취소 및 Rollback하고 종료하시겠습니까?.", ParentForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return false;
                }
                else if (IsTransactionExecuting)
                {
                    if (XtraMessageBox.Show(this.ParentForm, "진행중인 작업(들)이 있습니다.\n작업을 취소하고 종료하시겠습니까?.", ParentForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return false;
                }
                else if (IsTransactionChange)
                {
                     if (XtraMessageBox.Show(this.ParentForm, "변경된 자료가 있습니다.\n변경된 작업(들)을 Rollback하고 종료하시겠습니까?.", ParentForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return false;
                }
			}

			// Cancelling first means no session is still executing when the rollbacks run.
			for (int i = 0; i < this.Sessions.Count; i++)
			{
				if (this.Sessions[i].ConnectionState == System.Data.ConnectionState.Executing)
				{
					this.StatusMessage = string.Format("{0}의 작업을 취소 중 입니다.", this.Sessions[i].SessionName);
					this.Sessions[i].CancelOraceSQL();
				}
			}

			for (int i = 0; i < this.Sessions.Count; i++)
			{
				if (this.Sessions[i].TotalCount != 0)
				{
					this.StatusMessage = string.Format("{0}의 작업을 Rollback 중 입니다.", this.Sessions[i].SessionName);

					if (!this.Sessions[i].Update( DbUpdateType.Rollback, true, true))
					{
						if (when_error_calcel) return false;
					}
				}	
			}

			// The list is cleared only after this loop, so indexes stay valid while each session
			// is closed and reported.
			for (int i = 0; i < this.Sessions.Count; i++)
			{
				int s = this.Sessions[i].Sessionkey;
				this.Sessions[i].CloseSession();
				if (this.SessionClosed != null) this.SessionClosed(this.Sessions[i].Sessionkey);
			}

			this.Sessions.Clear();

			return true;
		}

		/// <summary>
		/// Refuses while the session is executing. A session with changes is rolled back without
		/// asking; otherwise the user must confirm. After closing, the session is removed, disposed
		/// and the current Session moved to a neighbour. Returns false when nothing was closed.
		/// </summary>
		public bool CloseSession(OracleSession session)
		{
			if (session.ConnectionState == System.Data.ConnectionState.Executing)
			{
				DialogResult dr = XtraMessageBox.Show(this.ParentForm, "작업이 진행중 입니다.", this.Session.SessionName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			if (session.TotalCount != 0)
			{
				if (!session.Update(DbUpdateType.Rollback))
				{
					return false;
				}
			}
			else
			{
				DialogResult dr = XtraMessageBox.Show(this.ParentForm, string.Format("End connection for {0}?", session.SessionName), this.ParentForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				// Only an explicit No cancels, as the dialog offers just Yes and No.
				if (dr == DialogResult.No)
					return false;
			}	

			// Saved before the session is disposed and nulled, so the event can still report it.
			int sessionkey = session.Sessionkey;
			session.CloseSession();

			for (int i=0; i<this.Sessions.Count; i++)
			{
				if (this.Sessions[i].Equals(session))
				{
					this.Sessions.RemoveAt(i);
					session.Dispose();
					session = null;
					
					if (this.Sessions.Count == 0)
					{
						this.Session = null;
					}
					else
					{
						// Picks the session that moved into the removed slot, or the last one when
						// the removed session was last. Example: removing index 2 of 3 leaves
						// count 2, so index 1 becomes current; removing index 0 makes the former
						// second session current.
						this.Session = this.Sessions[(this.Sessions.Count <= i) ? this.Sessions.Count-1 : i];							
					}
					break;
				}
			}

			// Raised once the session has been closed, whether or not it was found in the list.
			if (this.SessionClosed != null) this.SessionClosed(sessionkey);

			return true;
		}

		/// <summary>
		/// Linear search; returns the first session with that key, or null when none matches.
		/// </summary>
		public OracleSession GetSession(int Sessionkey)
		{
			foreach(OracleSession os in this.Sessions)
			{
				if (os.Sessionkey == Sessionkey) return os;
			}
		
			return null;
		}
        
		/// <summary>
		/// Builds combo items for every session on the given server and user, each with SessionName
		/// as caption, Sessionkey as value and image index 0; the box is empty when nothing
		/// matches.
		/// </summary>
		public RepositoryItemImageComboBox AprvSessionImageComboBox(string server_id, string db_user_id)
		{
			RepositoryItemImageComboBox icb = new RepositoryItemImageComboBox();                        

			for (int i = 0; i < this.Sessions.Count; i++)
			{
				if (this.Sessions[i].ServerID == server_id && this.Sessions[i].UserID == db_user_id)
				{
					DevExpress.XtraEditors.Controls.ImageComboBoxItem ici = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(this.Sessions[i].SessionName, this.Sessions[i].Sessionkey, 0);
					icb.Items.Add(ici);                    
				}
			}

			return icb;
		}

		/// <summary>
		/// Returns the first match in list order, the earliest added session still open, or null.
		/// </summary>
		public OracleSession GetAprvSession(string server_id, string db_user_id)
		{
			for (int i = 0; i < this.Sessions.Count; i++)
			{
				if (this.Sessions[i].ServerID == server_id && this.Sessions[i].UserID == db_user_id)
				{
					return this.Sessions[i];
				}
			}

			return null;
		}

		/// <summary>
		/// Uses the same match rule as GetAprvSession, so a count of 0 means that method returns
		/// null.
		/// </summary>
		public int GetAprvSessionCount(string server_id, string db_user_id)
		{
			int result = 0;

			for (int i = 0; i < this.Sessions.Count; i++)
			{
				if (this.Sessions[i].ServerID == server_id && this.Sessions[i].UserID == db_user_id)
				{
					result++;
				}
			}
			return result;
		}
	}
}
