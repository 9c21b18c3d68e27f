using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using I4Ftp;

using ActiproSoftware.SyntaxEditor;

using Common;
using Common.Define;

using DbCommon;
using DbCommon.Login;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

using I4EditLib.Setup;
using WELVIVIKSchema;
using GarbeLio;

using WELVIVIK.Properties;

using Devart.Data.Oracle;
using I4EditLib;

namespace WELVIVIK {
    public partial class XtraFormMain : XtraForm {
        /// <summary>
        /// Puts the file at the top of the recent-files menu. Any older entry for the same file is
        /// dropped first, so each file appears once.
        /// </summary>
        private void MakeRecentFilesMenu(FtpServer server, string fileName, string remoteFileName) {
            RecentFile file = RecentFiles.Add(server, fileName, remoteFileName);
            ////프레임웍 메뉴 만들기
            BarButtonItem recentFileBarButton = new BarButtonItem();
            recentFileBarButton.Caption = file.ToString();
            recentFileBarButton.Tag = file;
            recentFileBarButton.ItemClick += new ItemClickEventHandler(barButtonItemRecentFile_ItemClick);
            // Walk backwards because RemoveAt shifts every later link down by one. A forward loop
            // would skip the entry right after each removal.
            for (int i = barSubItemFileRecentFiles.ItemLinks.Count - 1; i >= 0; i--) {
                BarButtonItem button = barSubItemFileRecentFiles.ItemLinks[i].Item as BarButtonItem; 
                RecentFile tagfile = button.Tag as RecentFile;
                // File-server entries match on server ID plus remote file name. Local entries
                // match on local file name and only when they have no server. A local file and a
                // remote file that share a local path are kept apart.
                if (server != null) {
                    if (tagfile.Server != null && server.ID == tagfile.Server.ID && remoteFileName == tagfile.RemoteFilename) {
                        barSubItemFileRecentFiles.ItemLinks.RemoveAt(i);
                        // The button is also removed from the bar manager so it does not stay
                        // registered after its link is gone.
                        this.barManagerMain.Items.Remove(button);
                    }
                } else {
                    if (tagfile.Server == null && tagfile.DocumentFilename == fileName) {
                        barSubItemFileRecentFiles.ItemLinks.RemoveAt(i);
                        this.barManagerMain.Items.Remove(button);
                    }
                }
            }
            // The item must belong to the manager before its link is inserted. Index 0 puts the
            // newest file first.
            this.barManagerMain.Items.Add(recentFileBarButton);
            barSubItemFileRecentFiles.ItemLinks.Insert(0, recentFileBarButton);
            barSubItemFileRecentFiles.Refresh();
        }

        private void barButtonItemRecentFile_ItemClick(object sender, ItemClickEventArgs e) {
            RecentFile file = e.Item.Tag as RecentFile;
            // A remote file is first downloaded over the local path and then opened from disk. If
            // the download fails, the error is shown and nothing opens.
            if (file.Server != null) {
                Ftp ftp = new Ftp(this, file.Server);
                ftp.DownloadFile(file.RemoteFilename, file.DocumentFilename);
                if (file.Server.HasError) {
                    XtraMessageBox.Show(this, file.Server.LastErrorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            OpenCherrySQL(file.Server, file.DocumentFilename, file.RemoteFilename);
        }

        /// <summary>
        /// A saved rectangle counts as visible if it overlaps the working area of any monitor, even
        /// by one pixel. This guards against restoring a window onto a screen that is no longer
        /// attached.
        /// </summary>
        private bool IsVisibleOnAnyScreen(Rectangle rect) {
            foreach (Screen screen in Screen.AllScreens) {
                if (screen.WorkingArea.IntersectsWith(rect))
                    return true;
            }
            return false;
        }

        private void XtraFormMain_FormClosed(object sender, FormClosedEventArgs e) {
            // Closing the main window by the user ends the whole application.
            if (e.CloseReason == CloseReason.UserClosing) Application.Exit();
        }

        private void XtraFormMain_Load(object sender, EventArgs e) {
            barButtonItemEditorViewShowColumnGuideLine.Down = editOptions.IndentationGuidesVisible;
            barEditItemEditorViewIndentGuideLineColor.EditValue = editOptions.IndentationGuideColor;
            barButtonItemFormatAutoIndenting.Down = (editOptions.IndentType == IndentType.Smart);
            barEditItemFormatTabsize.EditValue = editOptions.TabSize;
            //pop업메뉴 인코딩방식
            MakeEncodingMenu();
        }

        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);
            // Only Normal and Maximized are remembered. Minimized is saved as Normal so the next
            // start never opens minimized.
            switch (this.WindowState) {
                case FormWindowState.Normal:
                case FormWindowState.Maximized:
                    Settings.Default.WindowState = this.WindowState;
                    break;
                default:
                    Settings.Default.WindowState = FormWindowState.Normal;
                    break;
            }
            // Switch to Normal before reading DesktopBounds, so the saved position is the restored
            // window rectangle and not the maximized one. A later start can then restore the old
            // size and state on its own.
            this.WindowState = FormWindowState.Normal;
            Settings.Default.WindowPosition = this.DesktopBounds;
            Settings.Default.Save();
        }

        public XtraFormSQL OpenCherrySQL(string SQLStr, DbServerType DbType) {
            OpenSQLString = SQLStr;
            XtraFormSQL frm = ActivateSQLClient(DbType);
            if (frm != null && OpenSQLString != String.Empty) frm.SQLText = OpenSQLString;
            OpenSQLString = String.Empty;
            return frm;
        }
        public XtraFormSQL OpenCherrySQL() {
            return OpenCherrySQL(string.Empty);
        }
        
        public XtraFormSQL OpenCherrySQL(string fileName) {
            return OpenCherrySQL(null, fileName, string.Empty, false);
        }

        public XtraFormSQL OpenCherrySQL(FtpServer server, string fileName, string remoteFileName) {
            return OpenCherrySQL(server, fileName, remoteFileName, false);
        }

        /// <summary>
        /// Returns null if anything throws, so callers must check the result.
        /// </summary>
        public XtraFormSQL OpenCherrySQL(FtpServer server, string fileName, string remoteFileName, bool isReopen) {
            XtraFormSQL frmSQL;
            try {
                // An empty file name skips this search, so a blank script always gets a new
                // window. A window already showing the same file is brought forward and returned
                // as is; the file is not read again.
                if (fileName.Length != 0) {
                    for (int i = 0; i < this.MdiChildren.Length; i++) {
                        if (this.MdiChildren[i].AccessibleName == "WELVIVIKClient") {
                            XtraFormSQL sql = this.MdiChildren[i] as XtraFormSQL;
                            if (sql.Editor.Document.Filename == fileName) {
                                sql.Activate();
                                return sql;
                            }
                        }
                    }
                }
                frmSQL = new XtraFormSQL();
                frmSQL.MdiParent = this;

                frmSQL.Editor_ShowPopupMenu += new EventHandler(Editor_ShowPopupMenu);
                frmSQL.Editor_SelectionChanged += new SelectionEventHandler(Editor_SelectionChanged);
                frmSQL.Editor_MacroRecordingStateChanged += new EventHandler(Editor_MacroRecordingStateChanged);
                frmSQL.Editor_Enter += new EventHandler(Editor_Enter);
                frmSQL.Editor_Leave += new EventHandler(Editor_Leave);
                frmSQL.Editor_DocumentTextChanged += new DocumentModificationEventHandler(Editor_DocumentTextChanged);
                frmSQL.Editor_OverwriteModeChanged += new EventHandler(Editor_OverwriteModeChanged);
                frmSQL.Editor_EditorChangedFontSize += new I4EditComponent.EditorChangedFontSizeHandler(Editor_EditorChangedFontSize);
                frmSQL.Editor_Message += new I4EditComponent.EditorMessageHandler(this.ShowLocalMessage);
                frmSQL.Editor_ApplyFindOptionAllFiles += new I4EditComponent.EditorApplyFindOptionAllFilesHandler(Editor_ApplyFindOptionAllFiles);

                frmSQL.Grid_ShowGridPopupMenu += new DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler(Grid_ShowGridPopupMenu);
                frmSQL.Grid_ShowGridColumnPopupMenu += new DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler(Grid_ShowGridColumnPopupMenu);
                frmSQL.Grid_Enter += new EventHandler(Grid_Enter);
                frmSQL.Grid_Leave += new EventHandler(Grid_Leave);
                frmSQL.Grid_ColumnDataEditing += new DbCommon.XtraUserControlGridResult.ColumnDataEditingEventHandler(Grid_ColumnDataEditing);
                frmSQL.Grid_FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(Grid_FocusedViewChanged);
                frmSQL.Grid_FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(GridFocusedColumnChanged);

                frmSQL.Grid_EditMode += null;
                frmSQL.ResultTabSelected += new XtraFormSQL.ResultTabSelectedHandler(GridTabSelected);
                frmSQL.FormClosed += new FormClosedEventHandler(SQLFormClosed);
                frmSQL.WorkStarted += new XtraFormSQL.WorkStartHandler(WorkStarted);
                frmSQL.WorkCompleted += new XtraFormSQL.WorkCompleteHandler(WorkCompleted);
                frmSQL.Reconnect += new XtraFormErrorMessage.ReconnectHandler(DBSessionManager.OracleSessionManager.Reconnection);
                frmSQL.MessageBox += new XtraFormSQL.MessageBoxHandler(SQLFormMessageBox);

                frmSQL.Editor.EditorInit(this.editOptions);

                // OpenSQLString is a one-shot hand-off from OpenCherrySQL(string, DbServerType).
                // It is cleared right after use so the next new window starts empty.
                if (OpenSQLString != String.Empty) {
                    frmSQL.SQLText = OpenSQLString;
                }
                OpenSQLString = String.Empty;
                
                // Only windows backed by a file go into the recent-files menu.
                if (fileName.Length != 0) {
                    frmSQL.Open(server, fileName, remoteFileName, isReopen);
                    MakeRecentFilesMenu(server, fileName, remoteFileName);
                }

                else frmSQL.New();

                frmSQL.Editor.Focus();

                // Session is assigned after Open or New, just before the window is shown.
                frmSQL.SessionManager = DBSessionManager.OracleSessionManager;
                frmSQL.Session = Session;
                frmSQL.Show();
            }
            catch {
                return null;
            }
            return frmSQL;
        }

        private void Editor_EditorChangedFontSize(float size) {
            if (CurrentEditor.ColumnMode) editOptions.ColumnModeFont = new Font(editOptions.ColumnModeFont.FontFamily, size);
            else editOptions.NormalModeFont = new Font(editOptions.NormalModeFont.FontFamily, size);
        }


        private void Editor_OverwriteModeChanged(object sender, EventArgs e) {
            SetOverwriteMode();
        }
        private void SetOverwriteMode() {
            if (this.CurrentEditor != null)
                this.barStaticItemOverwriteMode.Caption = this.CurrentEditor.OverwriteMode ? I4EditLib.StringLib.OverwriteModeOVR : I4EditLib.StringLib.OverwriteModeINS;
        }


        private void Grid_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e) {
            GridView gridView = e.View as GridView;
            SetRelationQueryMenu(gridView);
        }
        
        private void Editor_ShowPopupMenu(object sender, EventArgs e) {
            this.popupMenuEditorPopup.ShowPopup(Control.MousePosition);
        }

        private void Grid_ShowGridPopupMenu(object sender, GridHitInfo hi) {
        }
        private void Grid_ShowGridColumnPopupMenu(object sender, GridHitInfo hi) {
        }

        private void GridTabSelected(GarbeLio.OracleSQLResult SQLResult) {
            if (SQLResult != null)
                SetRelationQueryMenu(SQLResult.FocusedView);
        }
        private void SetRelationQueryMenu(GridView view) {
        }

        private void Editor_SelectionChanged(object sender, SelectionEventArgs e) {
            SetEditorSelection();
        }

        private void Grid_ColumnDataEditing(bool is_editing) {
            // While a grid cell is being edited, the Ctrl+C menu shortcut is removed so the key
            // reaches the cell editor. It is put back only when it is missing, so repeated calls
            // do not create new shortcut objects.
            if (is_editing) barButtonItemEditFileCopy.ItemShortcut = null;
            else if (barButtonItemEditFileCopy.ItemShortcut == null) barButtonItemEditFileCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control);
        }


        private void Editor_MacroRecordingStateChanged(object sender, EventArgs e) {
            SetMacroStatus();
        }
        private void SetMacroStatus() {
            if (this.CurrentSQLForm != null) {
                switch (this.CurrentSQLForm.MacroState) {
                    case MacroRecordingState.Recording:
                        barButtonItemMarcoRun.Enabled = false;
                        barButtonItemMacroRecord.Caption = I4EditLib.StringLib.Macro_Stop;
                        barButtonItemMacroRecord.Hint = "Stop Recording";
                        barButtonItemMacroPause.Caption = I4EditLib.StringLib.Macro_Pause;
                        barButtonItemMacroPause.Enabled = true;
                        barButtonItemMacroPause.Down = false;
                        barButtonItemMacroPause.Hint = "Pause Recording";
                        barButtonItemMacroCancel.Enabled = true;
                        break;
                    // Paused only changes the pause button. Run, Record and Cancel keep the values
                    // set when recording started.
                    case MacroRecordingState.Paused:
                        barButtonItemMacroPause.Caption = I4EditLib.StringLib.Macro_Resume;
                        barButtonItemMacroPause.Down = true;
                        barButtonItemMacroPause.Hint = "Resume Recording";
                        break;

                    default:
                        // Run is enabled only when a macro has already been recorded.
                        barButtonItemMarcoRun.Enabled = (this.CurrentEditor.MacroRecording.LastMacroCommand != null);
                        barButtonItemMacroRecord.Caption = I4EditLib.StringLib.Macro_Record;
                        barButtonItemMacroRecord.Hint = "Record Macro";
                        barButtonItemMacroPause.Caption = I4EditLib.StringLib.Macro_Pause;
                        barButtonItemMacroPause.Enabled = false;
                        barButtonItemMacroPause.Down = false;
                        barButtonItemMacroPause.Hint = "Pause Recording";
                        barButtonItemMacroCancel.Enabled = false;
                        break;
                }
            }
        }

        private void Editor_Enter(object sender, EventArgs e) {
            ShortKeysAsign();
        }
        private void Editor_Leave(object sender, EventArgs e) {
        }

        private void Grid_Enter(object sender, EventArgs e) {
            ShortKeysClear();
        }

        private void Grid_Leave(object sender, EventArgs e) {
        }

        private void GridFocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e) {
        }


        /// <summary>
        /// Shows a SQL window's message over the main window, on the UI thread.
        /// </summary>
        private void SQLFormMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            if (this.InvokeRequired) {
                this.Invoke(new XtraFormSQL.MessageBoxHandler(SQLFormMessageBox), new object[] { text, caption, buttons, icon });
            } else {
                XtraMessageBox.Show(this, text, caption, buttons, icon);
            }
        }

        private void SQLFormClosed(object sender, FormClosedEventArgs e) {
            // CurrentForm is cleared only when the closed window was the current one.
            if ((CurrentForm != null) && (CurrentForm.Equals(sender))) {
                CurrentForm = null;
                CherryClientForm_SQLTabChanged(sender, null);
            }
        }

        private void CherryClientForm_SQLTabChanged(object sender, EventArgs e) {
            bool is_connected = (DBSessionManager.OracleSessionManager.Session != null);
        }

        public void WorkStarted(GarbeLio.OracleSession session, string sql) {
            // This can be raised from a worker thread, so the call is sent to the UI thread before
            // any control is touched.
            if (this.InvokeRequired) {
                XtraFormSQL.WorkStartHandler c = new XtraFormSQL.WorkStartHandler(WorkStarted);
                this.Invoke(c, new object[] { session, sql });
            } else {
                // The session combo holds session keys as int values. Only the session selected
                // there drives the SQL text and progress bar; image index 1 marks it busy.
                int Sessionkey = (int)barEditItemSessions.EditValue;
                if (session.Sessionkey == Sessionkey) {
                    barEditItemSessions.Enabled = false;
                    barEditItemSQL.EditValue = sql;
                    barEditItemSQL.Visibility = BarItemVisibility.Always;

                    repositoryItemMarqueeProgressBarRunProgress.Stopped = false;
                    barEditItemRunProgress.Visibility = BarItemVisibility.Always;
                }
                for (int i = 0; i < repositoryItemImageComboBoxSessions.Items.Count; i++) {
                    if ((int)((ComboBoxItem)repositoryItemImageComboBoxSessions.Items[i]).Value == Sessionkey) {
                        repositoryItemImageComboBoxSessions.Items[i].ImageIndex = 1;
                        break;
                    }

                }
            }
        }

        public void WorkCompleted(GarbeLio.OracleSession _Session) {
            int Sessionkey = (int)barEditItemSessions.EditValue;
            for (int i = 0; i < repositoryItemImageComboBoxSessions.Items.Count; i++) {
                // Image index 0 marks the finished session idle again.
                if ((int)((ComboBoxItem)repositoryItemImageComboBoxSessions.Items[i]).Value == _Session.Sessionkey) {
                    repositoryItemImageComboBoxSessions.Items[i].ImageIndex = 0;
                    break;
                }
            }
            // The status widgets are reset only if the finished session is the one selected in the
            // combo.
            if (Sessionkey == _Session.Sessionkey) {
                barEditItemSessions.Enabled = true;
                barEditItemSQL.EditValue = string.Empty;
                barEditItemSQL.Visibility = BarItemVisibility.Never;


                repositoryItemMarqueeProgressBarRunProgress.Stopped = true;
                barEditItemRunProgress.Visibility = BarItemVisibility.Never;
            }

            // A nonzero message code is shown in the status bar.
            if (_Session.LastMessage.Code != 0) {
                ShowLocalMessage(_Session.LastMessage.Message);
            }
        }

        private delegate void ShowLocalMessageCallback(string msg);

        private void ShowLocalMessage(string msg) {
            if (this.InvokeRequired) {
                ShowLocalMessageCallback c = new ShowLocalMessageCallback(ShowLocalMessage);
                this.Invoke(c, new object[] { msg });
            } else {
                barStaticItemStatus.Caption = msg;
                barStaticItemStatus.Refresh();
            }
        }

        private void Editor_DocumentTextChanged(object sender, DocumentModificationEventArgs e) {
            for (int i = 0; i < this.xtraTabbedMdiManagerMain.Pages.Count; i++) {
                if (this.xtraTabbedMdiManagerMain.Pages[i].MdiChild.AccessibleName == "WELVIVIKClient") {
                    XtraFormSQL sql = this.xtraTabbedMdiManagerMain.Pages[i].MdiChild as XtraFormSQL;
                    if (sql.Equals(CurrentSQLForm)) {
                        // Tab icons: 0 is a new unmodified file, 1 a new modified file, 2 a saved
                        // unmodified file, 3 a saved modified file. Only the tab of the current
                        // SQL form is updated.
                        if (sql.Editor.NewFile) {
                            if (sql.Editor.Modified) this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 1;
                            else this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 0;
                        } else {
                            if (sql.Editor.Modified) this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 3;
                            else this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 2;
                        }
                        return;
                    }
                }
            }
        }
        private void XtraFormMain_Activated(object sender, EventArgs e) {
            if (this.CurrentSQLForm != null) CurrentEditor.CheckModifedFromWatcher();

            // Everything below runs once, on the first activation. Later activations only check
            // whether the open file changed on disk.
            if (!isFirst) return;
            isFirst = false;

            bool NewConnected = true;
            //최근 오픈했던 파일명을 읽어 온다
            this.Text = string.Format("Loading files... - {0}", saveTitle);
            try {
                LastOpenFileCollection coll = ClassFile.OpenClass("LastOpenFiles") as LastOpenFileCollection;
                if (coll != null) {
                    for (int i = 0; i < coll.Count; i++) {
                        // A saved file is reopened only if it still exists on disk; otherwise its
                        // entry is skipped. An unsaved entry gets a new window holding its stored
                        // text.
                        if ((coll[i].NewFile == false) && (coll[i].DocumentFilename != null && coll[i].DocumentFilename.Length > 0)) {
                            if (System.IO.File.Exists(coll[i].DocumentFilename)) OpenCherrySQL(coll[i].DocumentFilename);
                            else continue;
                        } else {
                            XtraFormSQL frmSQL = OpenCherrySQL();
                            if (frmSQL != null) {
                                // Names starting with these prefixes are not copied into FileName;
                                // any other stored name is.
                                if (!string.IsNullOrEmpty(coll[i].DocumentFilename) && !coll[i].DocumentFilename.StartsWith("편집") && !coll[i].DocumentFilename.StartsWith("Edit"))
                                    frmSQL.FileName = coll[i].DocumentFilename;
                                frmSQL.Editor.Text = coll[i].DocumentText;
                                // The text is marked modified because it was never written to a
                                // file.
                                frmSQL.Editor.Modified = true;
                            }
                        }
                    }
                }

                string[] arguments = Environment.GetCommandLineArgs();
                // Start at 1 because element 0 is the program path. Arguments that are not
                // existing files are ignored.
                for (int i = 1 ; i < arguments.Length; i++) {
                    // 실행파일 인수로 선택된 파일이 존재 하는지 확인
                    if (System.IO.File.Exists(arguments[i])) {
                        OpenCherrySQL(arguments[i]);
                    }
                }
            } finally {
                // Runs even if restoring files throws. The loading title is restored only when no
                // editor ended up open.
                if (this.CurrentEditor == null)
                    this.Text = saveTitle;
            }
            this.Update();

            // Auto-login runs only when no session exists yet. It needs both an auto-login server
            // and a saved login history.
            if (DBSessionManager.OracleSessionManager.Sessions.Count == 0) {
                NewConnected = false;
                try {
                    DbServerCollection dbs = ClassFile.OpenClass(Common.Setup.File.DBServerFileName) as DbServerCollection;
                    if (dbs == null) dbs = new DbServerCollection();
                    DbServer db = dbs.AutoLoginServer;
                    DbLoginHistory his = dbs.AutoLoginHistory;
                    if (db != null && his != null) {
                        this.Text = string.Format("Auto Connecting... - {0}", db.ToString());
                        NewConnected = flogin_DbConnected(this, db.DbType, db.GroupCaption, db.ServerId, db.ServerCaption, db.ConnectionType, db.ServiceName,
                                                            db.ServerName, db.Port, DbCommon.SetupFile.Setup.LastUsedClient, db.ConnectionProtocol, his.DbUserId, Common.Compression.Unprotect(his.Password), his.Dba, db.ConnectionTimeOut, his.Color.ToArgb());
                        this.Text = saveTitle;
                    }
                } catch {
                }
            }
            if (!NewConnected) {
                NewConnection();
            }
            // Windows restored without a session get the current one; windows that already have
            // one keep it.
            if (this.Session != null) {
                for (int i = 0; i < this.xtraTabbedMdiManagerMain.Pages.Count; i++) {
                    if (this.xtraTabbedMdiManagerMain.Pages[i].MdiChild.AccessibleName == "WELVIVIKClient") {
                        XtraFormSQL sql = xtraTabbedMdiManagerMain.Pages[i].MdiChild as XtraFormSQL;
                        if (sql.Session == null) sql.Session = this.Session;
                    }
                }
            }
        }

        private void NewConnection() {
            using (XtraFormDBLogin flogin = new XtraFormDBLogin()) {
                flogin.DbConnected += new DbCommon.Login.XtraFormDBLogin.DbConnectedHandler(flogin_DbConnected);
                flogin.DbConnecteTest += new DbCommon.Login.XtraFormDBLogin.DbConnecteTestHandler(flogin_DbConnecteTest);
                flogin.GetDbHome += new DbCommon.Login.XtraFormDBLogin.GetDbHomeHandler(flogin_GetDbHome);
                // If the dialog is cancelled, any pending SQL text is dropped so it does not
                // appear in a later window.
                if (flogin.ShowDialog(this) == DialogResult.Cancel) {
                    OpenSQLString = String.Empty;
                }
            }
        }

        private DbHomeCollection flogin_GetDbHome(DbServerType db_type) {
            if (db_type == DbServerType.Oracle) {
                return DBSessionManager.OracleSessionManager.GetDbHomeCollection();
            }

            return null;
        }


        /// <summary>
        /// Returns false only for an unknown server type or a failed Oracle connection. MSSQL and
        /// MSAccess return true without connecting anything.
        /// </summary>
        private bool flogin_DbConnected(Form login_form, DbServerType db_type, string server_group_cd, string server_id, string server_caption, ConnectionType connection_type, string service_name, string host, Int16 port, string home, ConnectionProtocol protocol, string UserID, string Password, DBUserConnectionType dba, int timeout, int WinColor) {
            if (db_type == DbServerType.Oracle) {
                if (DBSessionManager.OracleSessionManager.NewConnection(login_form, server_group_cd, server_id, server_caption, connection_type, service_name, host, port, home, protocol, UserID, Password, dba, timeout, WinColor) != 0) return false;
            } else if (db_type == DbServerType.SQLServer) {
            } else if (db_type == DbServerType.MSAccess) {
            } else return false;

            // Both branches return true, so the result of opening a client window does not affect
            // success.
            if (ActivateSQLClient(db_type) != null) return true;
            return true;
        }

        /// <summary>
        /// Reuses the current SQL form, or else the first SQL tab, and opens a new window only if
        /// neither exists. Returns null for any type other than Oracle.
        /// </summary>
        private XtraFormSQL ActivateSQLClient(DbServerType DbType) {
            if (DbType == DbServerType.Oracle) {
                if (CurrentSQLForm != null) {
                    CurrentSQLForm.Activate();
                    return CurrentSQLForm;
                } else {
                    for (int i = 0; i < this.xtraTabbedMdiManagerMain.Pages.Count; i++) {
                        if (this.xtraTabbedMdiManagerMain.Pages[i].MdiChild.AccessibleName == "WELVIVIKClient") {
                            XtraFormSQL sql = this.xtraTabbedMdiManagerMain.Pages[i].MdiChild as XtraFormSQL;
                            if (sql != null) return sql;
                        }
                    }
                    return OpenCherrySQL();
                }
            } else if (DbType == DbServerType.MSAccess) {
            }
            return null;
        }

        private bool flogin_DbConnecteTest(DbServerType db_type, ConnectionType connection_type, string service_name, string host, Int16 port, string home, ConnectionProtocol protocol, string UserID, string Password, DBUserConnectionType dba) {
            if (db_type == DbServerType.Oracle) {
                if (!DBSessionManager.OracleSessionManager.TestConnection(connection_type, service_name, host, port, home, protocol, UserID, Password, dba)) return false;
            } else if (db_type == DbServerType.SQLServer) {
            }

            return true;
        }

        private void barButtonItemNewSession_ItemClick(object sender, ItemClickEventArgs e) {
            NewConnection();
        }

        private void barButtonItemCloseSession_ItemClick(object sender, ItemClickEventArgs e) {
            if (Session != null) {
                if (!DBSessionManager.OracleSessionManager.CloseSession(Session)) {
                    ShowLocalMessage(Session.LastMessage.Message);
                }
                // Forces a collection after the session is closed.
                GC.Collect(); //쓰레기 수거
            }
        }

        /// <summary>
        /// Before committing, each result grid on the current session that has unsaved edits is
        /// shown and the user is asked about it. Yes applies the edits and stops the commit if they
        /// fail. No leaves them unapplied. Cancel stops the whole commit.
        /// </summary>
        private void barButtonItemCommit_ItemClick(object sender, ItemClickEventArgs e) {
            if (CurrentDBType == DbServerType.Oracle) {
                foreach (Form child in this.MdiChildren) {
                    XtraFormSQL sql = child as XtraFormSQL;
                    if (sql == null) {
                        continue;
                    }
                    OracleSQLResult[] sqlrs = sql.OpendOracleSQLResults;
                    for (int j = 0; ((sqlrs != null) && (j < sqlrs.Length)); j++) {
                        // Results that have no executed statement are skipped.
                        if (sqlrs[j].ExecuteSQL == null) continue;
                        if (sqlrs[j].ExecuteSQL.Session.Equals(DBSessionManager.OracleSessionManager.Session)) {
                            if (sqlrs[j].GridResultControl.Modified) {
                                sql.Activate();
                                sql.CurrentOracleSQLResult = sqlrs[j];
                                switch (XtraMessageBox.Show(sql, "결과창에 변경사항이 있습니다.\r\nCommit작업 전에 변경사항을 반영 하시겠습니까?", sql.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)) {
                                    case DialogResult.Yes:
                                        sql.UpdateOracleGrid();
                                        if (sql.CurrentOracleSQLResult.ExecuteSQL.DataSet.HasErrors) {
                                            return;
                                        }
                                        break;
                                    case DialogResult.No:
                                        break;
                                    case DialogResult.Cancel:
                                        return;
                                }
                            }
                        }
                    }
                }
                // The commit runs only after every modified grid has been handled.
                if (DBSessionManager.OracleSessionManager.Session != null)
                    DBSessionManager.OracleSessionManager.Session.Commit();
            }
        }

        private void barButtonItemSessionRollback_ItemClick(object sender, ItemClickEventArgs e) {
            if (CurrentDBType == DbServerType.Oracle) {
                if (DBSessionManager.OracleSessionManager.Session != null)
                    DBSessionManager.OracleSessionManager.Session.Rollback(false);
            }
        }

        private void barButtonItemChangePassword_ItemClick(object sender, ItemClickEventArgs e) {
            if (CurrentDBType == DbServerType.Oracle) {
                GarbeLio.OracleSession cherry = DBSessionManager.OracleSessionManager.Session;
                if (cherry == null) return;
                using (XtraFormChangePassword frm = new XtraFormChangePassword(cherry.Connection, cherry.ServiceID, cherry.UserID, false)) {
                    frm.PasswordCheanged += new XtraFormChangePassword.PasswordCheangedHandler(DBSessionManager.OracleSessionManager.ChangedPassword);
                    if (frm.ShowDialog(this) == DialogResult.Cancel) return;
                }
            }
        }
    }
}
