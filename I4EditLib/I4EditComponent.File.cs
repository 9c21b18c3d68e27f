using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraEditors;
using I4Ftp;

namespace I4EditLib
{
    public partial class I4EditComponent
    {
        private DateTime lastWriteTime = DateTime.MinValue;

        #region 새 파일

        /// <summary>
        /// Starts an untitled document named "Edit1", "Edit2", ...
        /// </summary>
        public void New()
        {
            newFileCount++;
            SetFileState(null, string.Format("Edit{0}", newFileCount), string.Empty, true);
            currentEncoding = Encoding.Default;
            LineTerminator = LineTerminator.Windows;
            Document.Filename = null;
            Document.Text = string.Empty;
            Document.UndoRedo.ClearStacks();
            Modified = false;
        }

        /// <summary>
        /// Starts an untitled document with the given name and text.
        /// </summary>
        public void OpenWithText(string name, string text)
        {
            SetFileState(null, name, string.Empty, true);
            Document.Filename = null;
            Document.Text = text;
            Document.UndoRedo.ClearStacks();
            Caret.Offset = 0;
            Modified = false;
        }

        /// <summary>
        /// Replaces the whole text; the change can be undone.
        /// </summary>
        public void SetText(string text)
        {
            Document.Text = text;
            Caret.Offset = 0;
        }

        #endregion

        #region 열기

        /// <summary>
        /// Reads the file again with CurrentEncoding (after the encoding was changed). The file
        /// keeps its server and remote name when it is the current file.
        /// </summary>
        public bool Open(string fileName)
        {
            if (fileName != this.fileName)
            {
                server = null;
                remoteFileName = string.Empty;
            }
            return LoadFile(fileName, currentEncoding, false);
        }

        /// <summary>
        /// Opens a local file, or the local copy of a remote file. With isReopen a remote file is
        /// downloaded again first. The encoding is taken from the byte order mark, else UTF-8 if the
        /// bytes are valid UTF-8, else the system's code page.
        /// </summary>
        public bool Open(FtpServer server, string fileName, string remoteFileName, bool isReopen)
        {
            if (server != null && isReopen && !Download(server, remoteFileName, fileName))
                return false;

            this.server = server;
            this.remoteFileName = remoteFileName ?? string.Empty;
            return LoadFile(fileName, null, false);
        }

        /// <summary>
        /// Reads the file again, keeping its encoding and the caret; with isRedownload a remote file
        /// is downloaded again first.
        /// </summary>
        public bool Reopen(bool isRedownload)
        {
            if (newFile)
                return false;
            if (server != null && isRedownload && !Download(server, remoteFileName, fileName))
                return false;
            return LoadFile(fileName, currentEncoding, true);
        }

        private bool Download(FtpServer server, string remoteFile, string localFile)
        {
            Ftp ftp = new Ftp(FindForm(), server);
            if (ftp.DownloadFile(remoteFile, localFile))
                return true;
            XtraMessageBox.Show(FindForm(), server.LastErrorMessage, server.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Reads the file into the document with the encoding (null: detect it) and takes its line
        /// ends as the file type.
        /// </summary>
        private bool LoadFile(string fileName, Encoding encoding, bool keepCaret)
        {
            byte[] bytes;
            try
            {
                bytes = System.IO.File.ReadAllBytes(fileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FindForm(), string.Format(StringLib.Error_Open_File, fileName, ex.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            int preamble;
            Encoding detected = DetectEncoding(bytes, out preamble);
            if (encoding == null)
            {
                encoding = detected;
            }
            else if (preamble > 0 && detected.CodePage != encoding.CodePage)
            {
                // A byte order mark of another encoding is not text of the chosen one.
                preamble = 0;
            }
            string text = encoding.GetString(bytes, preamble, bytes.Length - preamble);

            int caret = keepCaret ? Caret.Offset : 0;
            currentEncoding = encoding;
            LineTerminator = DetectLineTerminator(text);
            // The file state comes first: the document's change events read the file name.
            SetFileState(server, fileName, remoteFileName, false);
            Document.Filename = fileName;
            Document.Text = text;
            Document.UndoRedo.ClearStacks();
            Caret.Offset = Math.Min(caret, Document.Length);
            Modified = false;
            lastWriteTime = System.IO.File.GetLastWriteTimeUtc(fileName);

            if (I4EditOpened != null) I4EditOpened(fileName, remoteFileName);
            ShowMessage(string.Format(StringLib.File_Opened, string.IsNullOrEmpty(remoteFileName) ? fileName : remoteFileName));
            return true;
        }

        private static Encoding DetectEncoding(byte[] bytes, out int preamble)
        {
            if (bytes.Length >= 3 && bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
            {
                preamble = 3;
                return new UTF8Encoding(true);
            }
            if (bytes.Length >= 4 && bytes[0] == 0xFF && bytes[1] == 0xFE && bytes[2] == 0 && bytes[3] == 0)
            {
                preamble = 4;
                return Encoding.UTF32;
            }
            if (bytes.Length >= 2 && bytes[0] == 0xFF && bytes[1] == 0xFE)
            {
                preamble = 2;
                return Encoding.Unicode;
            }
            if (bytes.Length >= 2 && bytes[0] == 0xFE && bytes[1] == 0xFF)
            {
                preamble = 2;
                return Encoding.BigEndianUnicode;
            }

            preamble = 0;
            try
            {
                new UTF8Encoding(false, true).GetString(bytes);
                return new UTF8Encoding(false);
            }
            catch (DecoderFallbackException)
            {
                // Not UTF-8: the system's code page, or Latin-1 where that is UTF-8 itself.
                return Encoding.Default.CodePage == 65001 ? Encoding.GetEncoding(28591) : Encoding.Default;
            }
        }

        /// <summary>
        /// The first line end in the text: "\r\n" DOS, "\n" UNIX, "\r" MAC; DOS when there is none.
        /// </summary>
        private static LineTerminator DetectLineTerminator(string text)
        {
            int index = text.IndexOfAny(new char[] { '\r', '\n' });
            if (index < 0)
                return LineTerminator.Windows;
            if (text[index] == '\n')
                return LineTerminator.Unix;
            if (index + 1 < text.Length && text[index + 1] == '\n')
                return LineTerminator.Windows;
            return LineTerminator.Macintosh;
        }

        private void SetFileState(FtpServer server, string fileName, string remoteFileName, bool newFile)
        {
            this.server = server;
            this.fileName = fileName;
            this.remoteFileName = remoteFileName ?? string.Empty;
            this.newFile = newFile;
        }

        #endregion

        #region 저장

        public bool Save(bool saveAs)
        {
            return Save(saveAs, true);
        }

        /// <summary>
        /// Writes the document with its line ends and encoding; an untitled document, or saveAs,
        /// asks for the file first (a remote file saved as a local one leaves its server). A remote
        /// file is uploaded after it was written. With notify false no Saved event or status
        /// message follows (used while windows close).
        /// </summary>
        public bool Save(bool saveAs, bool notify)
        {
            string target = fileName;
            if (newFile || saveAs)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = StringLib.File_Filter;
                    dialog.DefaultExt = "sql";
                    dialog.FileName = newFile ? string.Format("{0}.sql", fileName) : Path.GetFileName(fileName);
                    string folder = newFile ? EditOptions.LastOpenFolder : Path.GetDirectoryName(fileName);
                    if (!string.IsNullOrEmpty(folder) && System.IO.File.Exists(folder))
                        folder = Path.GetDirectoryName(folder);
                    if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                        dialog.InitialDirectory = folder;
                    if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                        return false;
                    target = dialog.FileName;
                    EditOptions.LastOpenFolder = target;
                }
                server = null;
                remoteFileName = string.Empty;
            }

            if (!WriteFile(target))
                return false;

            if (server != null && !string.IsNullOrEmpty(remoteFileName))
            {
                Ftp ftp = new Ftp(FindForm(), server);
                if (!ftp.UploadFile(target, remoteFileName))
                {
                    XtraMessageBox.Show(FindForm(), server.LastErrorMessage, server.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            SetFileState(server, target, remoteFileName, false);
            Document.Filename = target;
            Modified = false;
            if (notify)
            {
                if (I4EditSaved != null) I4EditSaved(saveAs, target, remoteFileName);
                ShowMessage(string.Format(StringLib.File_Saved, string.IsNullOrEmpty(remoteFileName) ? target : remoteFileName));
            }
            return true;
        }

        /// <summary>
        /// Writes the document into the local file, uploads it as the remote file and from then on
        /// edits that remote file. Returns false (with the server's error shown) when it fails.
        /// </summary>
        public bool FtpDirectSave(FtpServer server, string localFileName, string remoteFileName)
        {
            int index = localFileName.LastIndexOfAny(new char[] { '\\', '/' });
            if (index > 0 && !Directory.Exists(localFileName.Substring(0, index)))
                Directory.CreateDirectory(localFileName.Substring(0, index));
            if (!WriteFile(localFileName))
                return false;

            Ftp ftp = new Ftp(FindForm(), server);
            if (!ftp.UploadFile(localFileName, remoteFileName))
            {
                XtraMessageBox.Show(FindForm(), server.LastErrorMessage, server.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            SetFileState(server, localFileName, remoteFileName, false);
            Document.Filename = localFileName;
            Modified = false;
            if (I4EditSaved != null) I4EditSaved(true, localFileName, remoteFileName);
            ShowMessage(string.Format(StringLib.File_Saved, remoteFileName));
            return true;
        }

        /// <summary>
        /// Writes the text with the line ends of FileType and CurrentEncoding (with its byte order
        /// mark, if it has one).
        /// </summary>
        private bool WriteFile(string target)
        {
            try
            {
                byte[] preamble = currentEncoding.GetPreamble();
                byte[] body = currentEncoding.GetBytes(Document.GetText(LineTerminator));
                using (FileStream stream = new FileStream(target, FileMode.Create, FileAccess.Write))
                {
                    stream.Write(preamble, 0, preamble.Length);
                    stream.Write(body, 0, body.Length);
                }
                lastWriteTime = System.IO.File.GetLastWriteTimeUtc(target);
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(FindForm(), string.Format(StringLib.Error_Save_File, target, ex.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region 외부 변경 확인

        /// <summary>
        /// When the file was written by another program since it was read or saved here, asks
        /// whether to read it again. Asks once for each outside change.
        /// </summary>
        public void CheckModifedFromWatcher()
        {
            if (newFile || string.IsNullOrEmpty(fileName) || !System.IO.File.Exists(fileName))
                return;

            DateTime writeTime = System.IO.File.GetLastWriteTimeUtc(fileName);
            if (writeTime == lastWriteTime)
                return;

            lastWriteTime = writeTime;
            if (XtraMessageBox.Show(FindForm(), string.Format(StringLib.Ask_File_Changed_Reload, fileName), Application.ProductName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LoadFile(fileName, currentEncoding, true);
            }
        }

        #endregion
    }
}
