/*
 * Handles the main window's commands for running Oracle SQL, opening and saving files on disk or
 * over FTP, browsing schemas, converting line endings, switching encodings, printing, editing and
 * searching. Run commands first call CheckSessionStatus, which may open a connection, ask for a
 * session, or ask once about the schema option, and then act only when the current database type
 * is Oracle. Most editor commands forward to CurrentEditor and do nothing when no editor is
 * active. FTP open and save go through XtraFormFtpOpen, whose events call back into this form, and
 * CheckOpened stops a second window opening on a file that is already shown. On closing, sessions
 * are closed, setup, last open files and recent files are saved, and the FTP temp folder is
 * emptied.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Ftp = I4Ftp;
using Setup = I4EditLib.Setup;
using Db = Common;
using Delimit = I4EditLib.Delimit;
using Actipro = ActiproSoftware.SyntaxEditor;
using GarbeLio;
using I4EditLib;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
#endregion

namespace WELVIVIK
{
    public partial class XtraFormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the statement at the caret like Execute, but takes the schema option from the
        /// toolbar toggle rather than from the saved setup, and passes true and null as its extra
        /// arguments.
        /// </summary>
        private void barButtonItemExecuteWord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckSessionStatus()) return;
            if (CurrentDBType == Db.Define.DbServerType.Oracle) CurrentSQLForm.RunOneOracleSql(
                barButtonItemMultiGrid.Down, true, null, barButtonItemAllowSchema.Down);
        }

        /// <summary>
        /// Every run command calls this first and proceeds only on true. The result is read from
        /// Session after the steps below, so the command goes ahead only if they left a session
        /// selected.
        /// </summary>
        private bool CheckSessionStatus() 
        {
            // With no Oracle sessions at all a new connection is started; with sessions but none
            // selected, the session picker is opened and the user is told to choose one.
            if (DBSessionManager.OracleSessionManager.Sessions.Count == 0)
            {
                NewConnection();
            }
            else if (Session == null)
            {
                barEditItemSessions.PerformClick();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Please select a session.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The schema question is asked at most once, and only while schema inclusion is on,
            // because IsAskAllowSchema is set after the first answer.
            if ((Session != null) && !SQLEdit.SetupFile.Setup.IsAskAllowSchema && SQLEdit.SetupFile.Setup.AllowSchema)
            {
                // The message warns that including the schema can take a long time and asks
                // whether to continue; Yes keeps schema inclusion, No excludes it.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(
                                            this,
                                            "스키마 포함 옵션은 처리시간이 오래 걸릴 수 있습니다.\n\r계속하시겠습니까?\n\r예) 스키마포함, 아니오) 스키마제외",
                                            this.Text,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.No)
                    barButtonItemAllowSchema.Down = SQLEdit.SetupFile.Setup.AllowSchema = false;
                SQLEdit.SetupFile.Setup.IsAskAllowSchema = true;
            }
            return (Session != null);
        }

        private void barButtonItemExecute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckSessionStatus()) return;
            // Uses the saved AllowSchema value, which CheckSessionStatus may have just turned off.
            if (CurrentDBType == Db.Define.DbServerType.Oracle) CurrentSQLForm.RunOneOracleSql(barButtonItemMultiGrid.Down, SQLEdit.SetupFile.Setup.AllowSchema);
        }

        private void barButtonItemExecuteAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckSessionStatus()) return;
            if (CurrentDBType == Db.Define.DbServerType.Oracle)
            {
                // Moving the caret to offset 0 before the script runs sets its start point at the
                // top of the document, wherever the caret was.
                CurrentEditor.Caret.Offset = 0;
                CurrentSQLForm.ExecuteOracleScript(barButtonItemMultiGrid.Down, barButtonItemAllowSchema.Down);
            }
        }

        private void barButtonItemExecuteFromCursor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckSessionStatus()) return;
            // Executing from the cursor passes false for allExec, so the script starts at the
            // statement under the caret, and false for the schema option, whatever the toggle says.
            if (CurrentDBType == Db.Define.DbServerType.Oracle) CurrentSQLForm.ExecuteOracleScript(barButtonItemMultiGrid.Down, false, false);
        }

        private void barButtonItemExecuteSaveAsFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckSessionStatus()) return;
            if (CurrentDBType == Db.Define.DbServerType.Oracle) CurrentSQLForm.RunOneOracleSqlToFile();
        }

        private void barButtonItemFileNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenCherrySQL();
        }

        private void barButtonItemFileOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (OpenFileDialog openDlg = new OpenFileDialog())
            {
                // Multiselect lets several .sql files be chosen at once; each one is opened in its
                // own window by the loop below.
                openDlg.DefaultExt = "*.sql";
                openDlg.Filter = "SQL Documents (*.sql)|*.sql";
                openDlg.Multiselect = true;
                openDlg.InitialDirectory = EditOptions.LastOpenFolder;
                // FileName holds the first selected file, so an empty name means nothing was
                // picked.
                if ((openDlg.ShowDialog() == DialogResult.OK) && (openDlg.FileName.Length > 0))
                {
                    for (int i = 0; i < openDlg.FileNames.Length; i++)
                        OpenCherrySQL(openDlg.FileNames[i]);
                    // LastOpenFolder receives the full path of the first selected file, and the
                    // setup is written out straight away so the next dialog starts there.
                    EditOptions.LastOpenFolder = openDlg.FileName;
                    SaveEditorSetup();
                }
            }
        }

        private void barButtonItemFileClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close and Close All act only while the current database type is Oracle.
            if (CurrentSQLForm != null && CurrentDBType == Db.Define.DbServerType.Oracle)
                CurrentSQLForm.Close();
        }

        private void barButtonItemFileCloseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentDBType != Db.Define.DbServerType.Oracle) return;
            foreach (Form child in this.MdiChildren)
            {
                // Only SQL editor windows are closed; other MDI children stay open.
                if (child is XtraFormSQL) child.Close();
            }
        }

        /// <summary>
        /// Sets a save point in the current SQL window's session.
        /// </summary>
        private void barButtonItemSavePoint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!CheckSessionStatus()) return;
            if (CurrentDBType == Db.Define.DbServerType.Oracle) CurrentSQLForm.OracleSavePoint();
        }

        /// <summary>
        /// Opens the schema browser on the current session's server and user.
        /// </summary>
        private void barButtonItemSchemaBrowser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Session == null) return;
            // Rebuilds the connection string from the session's live connection and sets the
            // password from the session, then gives the browser that string to open with.
            Devart.Data.Oracle.OracleConnectionStringBuilder builder = new Devart.Data.Oracle.OracleConnectionStringBuilder(Session.Connection.ConnectionString);
            builder.Password = Session.Password;
            WELVIVIKSchema.Browser.XtraFormSchemaBrowser browser = new WELVIVIKSchema.Browser.XtraFormSchemaBrowser(Session.SessionName);
            // Init decides whether the browser is shown; when it fails, the form that was never
            // shown is disposed.
            if (browser.Init(builder.ConnectionString)) browser.Show(this);
            else browser.Dispose();
        }

        /// <summary>
        /// Opens the object browser on the current session's connection.
        /// </summary>
        private void barButtonItemObjectBrowser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Session == null) return;
            // Unlike the schema browser, the object browser is handed the session's connection
            // object itself instead of a connection string.
            WELVIVIKSchema.ObjectBrowser.XtraFormObjectBrowser browser = new WELVIVIKSchema.ObjectBrowser.XtraFormObjectBrowser(Session.SessionName, Session.Connection, Session.UserID, null, false, false);
            browser.Show(this);
        }

        /// <summary>
        /// Registers every object of the current session's user in the local schema cache; the
        /// register dialog collects them and LocalSchema saves the list.
        /// </summary>
        private void barButtonItemLocalSchemaRegister_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Session == null) return;
            WELVIVIKSchema.Local.LocalSchema.SetObjects(Session.Connection, Session.ServerID, Session.UserID);
        }

        /// <summary>
        /// Cancels the statement running in the current SQL window, as Esc does there.
        /// </summary>
        private void barButtonItemStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs no session check, only an open SQL window.
            if (CurrentSQLForm != null)
                CurrentSQLForm.CancelOracleSQL();
        }

        private void barButtonItemFileFTPOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only one FTP open window is kept: a form whose AccessibleName is FtpOpen is brought
            // to the front instead of making a new one.
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
                if (frm.AccessibleName == "FtpOpen") { frm.Activate(); return; };
            // Open mode: false and an empty file name, where the save command passes true and the
            // current file name.
            XtraFormFtpOpen dFtpOpen = new XtraFormFtpOpen(FtpServers, editOptions, false, string.Empty);
            // The dialog is modeless, so its results come back through events: FtpPreDownload
            // decides whether a download goes ahead, and FtpDownloadOpen opens the local copy
            // afterwards.
            dFtpOpen.FtpDownloadOpen += new XtraFormFtpOpen.FtpDownloadOpenHandler(this.FtpOpen_FtpDownloadOpen);
            dFtpOpen.FtpPreDownload += new XtraFormFtpOpen.FtpPreDownloadHandler(this.FtpOpen_FtpPreDownload);
            dFtpOpen.Show(this);
        }

        private void FtpOpen_FtpDownloadOpen(Ftp.FtpServer server, string file, string remoteFile)
        {
            OpenCherrySQL(file);
        }

        private bool FtpOpen_FtpPreDownload(Ftp.FtpServer server, string file, string remoteFile)
        {
            // Returning false skips the download when a window already shows this file;
            // CheckOpened has activated that window by then.
            return !CheckOpened(server, file, remoteFile);
        }

        /// <summary>
        /// Searches the SQL client windows for one already showing the file and activates the first
        /// match. With a server, a match needs the same server ID and remote file name; without
        /// one, local names are compared exactly, so "C:\a.sql" and "c:\a.sql" count as different
        /// files.
        /// </summary>
        private bool CheckOpened(Ftp.FtpServer server, string fileName, string remoteFileName)
        {
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].AccessibleName == "WELVIVIKClient")
                {
                    XtraFormSQL frmSql = MdiChildren[i] as XtraFormSQL;
                    if (server != null)
                    {
                        // Windows opened from local disk have no Server, so they never match an
                        // FTP request.
                        if (frmSql.Server != null && ((server.ID == frmSql.Server.ID) && (frmSql.RemoteFileName == remoteFileName)))
                        {
                            frmSql.Activate();
                            return true;
                        }
                    }
                    else {
                        if (frmSql.FileName == fileName)
                        {
                            frmSql.Activate();
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private bool FtpOpen_FtpSave(Ftp.FtpServer server, string localFile, string remoteFile)
        {
            // Handler for the save-mode dialog's FtpSave event; it passes the chosen server and
            // paths to the active editor and returns what FtpDirectSave reports.
            return CurrentEditor.FtpDirectSave(server, localFile, remoteFile);
        }

        private void barButtonItemFileFTPSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor == null) return;
            string path, file;
            // Only the bare file name is kept, to fill in the dialog's upload name.
            Db.Util.GetFileInfo(CurrentEditor.FileName, out path, out file);
            // Save mode is shown modally, and the using block disposes the dialog once it closes.
            using (XtraFormFtpOpen dFtpOpen = new XtraFormFtpOpen(FtpServers, editOptions, true, file))
            {
                dFtpOpen.FtpSave += new XtraFormFtpOpen.FtpSaveHandler(this.FtpOpen_FtpSave);
                dFtpOpen.ShowDialog(this);
            }
        }

        private void barButtonItemFileReopen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor == null) return;
            CurrentEditor.Reopen(true);
        }

        private void XtraFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Debug.WriteLine("FormClosing");
            // CancelExit is a one-shot flag: it cancels this close attempt and is cleared so the
            // next attempt can go ahead.
            if (Ask.CancelExit)
            {
                Ask.CancelExit = false;
                e.Cancel = true;
                return;
            }
            DbCommon.ErrorMessage error = new DbCommon.ErrorMessage();
            // The second argument is true when the close comes from anything but the user, such as
            // Windows shutting down. If the sessions cannot all be closed, the form stays open.
            if (!DBSessionManager.OracleSessionManager.CloseAllSessions(error, (e.CloseReason != CloseReason.UserClosing), false)) {
                // Reset Flag
                Ask.SkipSaveQuestion = false;
                e.Cancel = true;
            }
            // Setup, last open files and recent files are saved even when the close was cancelled
            // above.
            SaveEditorSetup();
            DbCommon.SetupFile.Save();
            SQLEdit.SetupFile.Save();

            SaveLastOpenFiles();

            Setup.ClassFile.SaveClass("RecentFiles", RecentFiles);
            // The temp folder is emptied only when the form really closes. It removes files in the
            // top-level folder only, and any exception ends the loop silently, so files after a
            // failing one stay.
            if (!e.Cancel && !string.IsNullOrEmpty(editOptions.FtpTempFolder))
            {
                try
                {
                    string[] files = Directory.GetFiles(editOptions.FtpTempFolder);
                    for (int i = 0; i < files.Length; i++)
                    {
                        File.Delete(files[i]);
                    }
                }
                catch { }
            }
        }

        private void SaveEditorSetup()
        {
            Setup.ClassFile.SaveClass(Setup.File.EditorSetupFileShortName, editOptions);
        }

        /// <summary>
        /// Records local SQL windows so they can be restored later. A window is kept when it has no
        /// remote file and is either saved on disk or new but edited. For example, a new untouched
        /// window is skipped, a new edited one is kept, and an FTP file is always skipped. Any
        /// exception is swallowed so closing carries on.
        /// </summary>
        private void SaveLastOpenFiles()
        {
            try
            {
                Setup.LastOpenFileCollection openFiles = new Setup.LastOpenFileCollection();
                for (int i = 0; i < MdiChildren.Length; i++)
                {
                    if (MdiChildren[i].AccessibleName == "WELVIVIKClient")
                    {
                        XtraFormSQL form = MdiChildren[i] as XtraFormSQL;
                        if (string.IsNullOrEmpty(form.RemoteFileName) && 
                            (!form.Editor.NewFile || form.Editor.Modified))
                            openFiles.Add(form.Editor);
                    }
                }
                Setup.ClassFile.SaveClass("LastOpenFiles", openFiles);
            } catch {}
        }

        private void barButtonItemEditorViewSetFont_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog edits editOptions directly; on OK the options are saved, and only the
            // active editor gets the new fonts here.
            using (XtraFormSetFont dialog = new XtraFormSetFont(editOptions))
            {
                DialogResult dr = dialog.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    SaveEditorSetup();
                    if (CurrentEditor != null)
                    {
                        CurrentEditor.NormalModeFont = editOptions.NormalModeFont;
                        CurrentEditor.ColumnModeFont = editOptions.ColumnModeFont;
                    }
                }
            }
        }

        private void barButtonItemFileSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
            {
                // NewFile is read before Save, so the first save of a new file adds it to the
                // recent files menu, while saves of existing files do not.
                bool isNew = CurrentEditor.NewFile;
                CurrentEditor.Save(false);
                if (isNew)
                {
                    MakeRecentFilesMenu(CurrentEditor.Server, CurrentEditor.FileName, CurrentEditor.RemoteFileName);
                }
            }
        }

        private void barButtonItemFileSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
            {
                // Save As always asks for a name and does not update the recent files menu.
                CurrentEditor.Save(true);
            }
        }

        private void barButtonItemFileSaveAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = MdiChildren.Length - 1; i >= 0; i--) {
                // Children that are not SQL editor windows give null from the cast and are
                // skipped.
                XtraFormSQL form = MdiChildren[i] as XtraFormSQL;
                if (form != null) form.Editor.Save(false);
            }
        }

        private void barButtonItemFileSort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) {CurrentEditor.Sort();}
        }

        private void barButtonItemConversionUNIXMAC2DOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor == null) return;
            // Changes nothing when the ending is already Windows, so picking the current ending
            // does not mark the document modified; the file type caption is then refreshed from
            // the editor. The Unix and Macintosh commands below follow the same pattern.
            if (CurrentEditor.LineTerminator != Actipro.LineTerminator.Windows)
            {
                CurrentEditor.LineTerminator = Actipro.LineTerminator.Windows;
                CurrentEditor.Modified = true;
                barSubItemFileType.Caption = CurrentEditor.FileType;
            }
        }

        private void barButtonItemConversionDOS2UNIX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor == null) return;
            if (CurrentEditor.LineTerminator != Actipro.LineTerminator.Unix)
            {
                CurrentEditor.LineTerminator = Actipro.LineTerminator.Unix;
                CurrentEditor.Modified = true;
                barSubItemFileType.Caption = CurrentEditor.FileType;
            }
        }

        private void barButtonItemConversionDOS2MAC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor == null) return;
            if (CurrentEditor.LineTerminator != Actipro.LineTerminator.Macintosh)
            {
                CurrentEditor.LineTerminator = Actipro.LineTerminator.Macintosh;
                CurrentEditor.Modified = true;
                barSubItemFileType.Caption = CurrentEditor.FileType;
            }
        }

        private void SetEncodingMenu()
        {
            // With no editor the caption shows the system default encoding, and every item below
            // ends up unchecked.
            barSubItemEncoding.Caption = (CurrentEditor != null) ? CurrentEditor.CurrentEncodingDisplayName : Encoding.Default.EncodingName;
            for (int i = 0; i < barSubItemFileCharacterEncoding.ItemLinks.Count; i++)
            {
                DevExpress.XtraBars.BarButtonItem item = barSubItemFileCharacterEncoding.ItemLinks[i].Item as DevExpress.XtraBars.BarButtonItem;
                // Each item's Tag holds its code page as an int, set by MakeEncodingMenu, so every
                // link in this submenu must come from there.
                int codepage = (int)item.Tag;
                item.Down = (CurrentEditor != null && CurrentEditor.CurrentEncoding.CodePage == codepage);
            }
        }

        /// <summary>
        /// Builds one check-style item per system encoding, sorted by display name, and links the
        /// same item into both encoding submenus, so its checked state shows in both places.
        /// </summary>
        private void MakeEncodingMenu()
        {
            EncodingInfo[] codepages = Encoding.GetEncodings();
            QSortEncodingInfos(codepages, 0, codepages.Length - 1);
            for (int i = 0; i < codepages.Length; i++)
            {
                Encoding encoding = codepages[i].GetEncoding();
                DevExpress.XtraBars.BarButtonItem barItem = new DevExpress.XtraBars.BarButtonItem();
                barItem.Caption = string.Format("{0}[{1}]", codepages[i].DisplayName, encoding.BodyName);
                barItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
                barItem.Tag = codepages[i].CodePage;
                barItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEncoding_ItemClick);
                this.barManagerMain.Items.Add(barItem);

                // The system default code page and code page 65001 (UTF-8) are pinned at the top.
                // Each is inserted at index 0, so whichever comes later in the sorted order ends
                // up first.
                if (encoding.CodePage == Encoding.Default.CodePage || encoding.CodePage == 65001)
                {
                    barSubItemFileCharacterEncoding.ItemLinks.Insert(0, barItem);
                    barSubItemEncoding.ItemLinks.Insert(0, barItem);
                }
                else
                {
                    barSubItemFileCharacterEncoding.ItemLinks.Add(barItem);
                    barSubItemEncoding.ItemLinks.Add(barItem);
                }
            }
            // A separator before the third link sets the two pinned entries apart from the rest.
            // When the system default is itself 65001, only one entry is pinned and the separator
            // falls after the first unpinned one.
            if (barSubItemFileCharacterEncoding.ItemLinks.Count > 2)
            {
                barSubItemFileCharacterEncoding.ItemLinks[2].BeginGroup = true;
                barSubItemFileCharacterEncoding.ItemLinks[2].Refresh();
            }
            if (barSubItemEncoding.ItemLinks.Count > 2)
            {
                barSubItemEncoding.ItemLinks[2].BeginGroup = true;
                barSubItemEncoding.ItemLinks[2].Refresh();
            }
            barSubItemFileCharacterEncoding.Refresh();
            barSubItemEncoding.Refresh();

        }
        /// <summary>
        /// Sorts in place by DisplayName using a quicksort around the middle element; CompareTo is
        /// culture-sensitive. Example with [C,A,B]: pivot A, C and A swap giving [A,C,B], then the
        /// right part [C,B] has pivot C, swaps to [B,C], and the result is [A,B,C].
        /// </summary>
        private void QSortEncodingInfos(EncodingInfo[] elements, int left, int right)
        {
            int ll = left;
            int rr = right;
            EncodingInfo pivot = elements[(left + right) / 2];
            while (ll <= rr)
            {
                while (elements[ll].DisplayName.CompareTo(pivot.DisplayName) < 0) ll++;
                while (elements[rr].DisplayName.CompareTo(pivot.DisplayName) > 0) rr--;
                if (ll <= rr)
                {
                    EncodingInfo tmp = elements[ll];
                    elements[ll] = elements[rr];
                    elements[rr] = tmp;
                    ll++;
                    rr--;
                }
            }
            if (left < rr) QSortEncodingInfos(elements, left, rr);
            if (ll < right) QSortEncodingInfos(elements, ll, right);
        }

        private void barButtonItemEncoding_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem item = e.Item as DevExpress.XtraBars.BarButtonItem;
            // With no editor there is nothing to re-encode, so the item's check is cleared.
            if (CurrentEditor == null) { item.Down = false; return; }
            // A saved file with unsaved edits needs the user to confirm reloading, with No as the
            // default button; declining clears the check and leaves the encoding as it was.
            if (!CurrentEditor.NewFile && CurrentEditor.Modified &&
                DevExpress.XtraEditors.XtraMessageBox.Show(this, StringLib.Ask_File_Reload, this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                item.Down = false;
            }
            else
            {
                int codepage = (int)item.Tag;
                CurrentEditor.CurrentEncoding = Encoding.GetEncoding(codepage);
                // A file on disk is read again with the new encoding, which drops the edits the
                // user agreed to lose; a new file only has its encoding property changed.
                if (!CurrentEditor.NewFile)
                {
                    CurrentEditor.Open(CurrentEditor.FileName);
                }
                // Refreshes every check so the previous encoding's item is unchecked.
                SetEncodingMenu();
            }
        }

        private void barButtonItemFilePrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
            {
                CurrentEditor.Print();
            }
        }

        private void barButtonItemFilePrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
            {
                CurrentEditor.PrintPreview();
            }
        }

        private void barButtonItemFilePrintPageSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
            {
                CurrentEditor.ShowPageSetupForm();
            }
        }

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barButtonItemEditFileUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.Document.UndoRedo.Undo();
        }

        private void barButtonItemEditFileRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.Document.UndoRedo.Redo();
        }

        private void barButtonItemEditFileSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.SelectAll();
        }

        private void barButtonItemEditFileSelectWord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.SelectWord();
        }

        private void barButtonItemEditFileSelectMatchingBracket_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (CurrentEditor != null) CurrentEditor.SelectToMatchingBracket();
        }

        private void barButtonItemEditFileCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (CurrentEditor != null) CurrentEditor.CopyToClipboard();
        }

        private void barButtonItemEditFileCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cut goes through the selected view, while copy and paste go through the editor
            // itself.
            if (CurrentEditor != null) CurrentEditor.SelectedView.CutToClipboard();
        }

        private void barButtonItemEditFilePaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.PasteFromClipboard();
        }

        private void barButtonItemEditFileComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.CommentBlock();
        }

        private void barButtonItemEditFileUncomment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.UncommentBlock();
        }

        private void barButtonItemEditFileInsertDateTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor == null) return;
            CurrentEditor.InsertDateTime();
        }

        private void barButtonItemEditFileVirtualSpaceAtLineEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The setting goes to the active editor and into editOptions, which SaveEditorSetup
            // writes out later, for example when the form closes.
            if (CurrentEditor != null) CurrentEditor.VirtualSpaceAtLineEndEnabled = barButtonItemEditFileVirtualSpaceAtLineEnd.Down;
            editOptions.VirtualSpaceAtLineEndEnabled = barButtonItemEditFileVirtualSpaceAtLineEnd.Down;
        }

        private void barButtonItemEditFileVirtualSpaceAtDocumentEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same pattern as the line-end option: the active editor and the stored options both
            // follow the toggle.
            if (CurrentEditor != null) CurrentEditor.VirtualSpaceAtDocumentEndEnabled = barButtonItemEditFileVirtualSpaceAtDocumentEnd.Down;
            editOptions.VirtualSpaceAtDocumentEndEnabled = barButtonItemEditFileVirtualSpaceAtDocumentEnd.Down;
        }

        private void barButtonItemSearchFileFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.OpenFindPopup();
        }

        private void barButtonItemSearchFileFindPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.FindPrev();
        }

        private void barButtonItemSearchFileFindNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.FindNext();
        }

        private void barButtonItemSearchFileReplace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.OpenReplacePopup();
        }

        private void barButtonItemSearchFileGoToLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) new XtraFormGotoLine(CurrentEditor).ShowDialog(this);
        }

        private void barButtonItemSearchFileBookMark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.EditToggleBookmark();
        }

        private void barButtonItemSearchFilePreviousBookmark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.PreviousBookmark();
        }

        private void barButtonItemSearchFileNextBookmark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.NextBookmark();
        }

        private void barButtonItemSearchFileClearBookmark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.ClearBookmark();
        }

        private void barButtonItemSearchFileIncrementalSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The argument picks the direction: false searches forward here, and the reverse
            // command passes true.
            if (CurrentEditor != null) CurrentEditor.SelectedView.FindReplace.IncrementalSearch.PerformSearch(false);
        }

        private void barButtonItemSearchFileReverseIncrementalSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.SelectedView.FindReplace.IncrementalSearch.PerformSearch(true);
        }

        private void barButtonItemFormateTabToSpace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.ConvertTabsToSpaces();
        }

        private void barButtonItemFormatSpaceToTab_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.ConvertSpacesToTabs();
        }

        private void barButtonItemFormatTrimTailingSpace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.TrimTrailingWhitespace();
        }

        private void barButtonItemFormateDeleteBlankLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CurrentEditor != null) CurrentEditor.DeleteBlankLines();
        }
    }
}
