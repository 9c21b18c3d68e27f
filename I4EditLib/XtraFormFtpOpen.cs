using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using I4Ftp;

namespace I4EditLib
{
    /// <summary>
    /// Opens files from an FTP server (modeless) or saves the current document to one (saveMode).
    /// The server list can be added to, changed and deleted; it is saved as "FtpServers". Remote
    /// files are kept in EditOptions.FtpTempFolder while they are edited.
    /// </summary>
    public class XtraFormFtpOpen : XtraForm
    {
        public delegate void FtpDownloadOpenHandler(FtpServer server, string file, string remoteFile);
        public delegate bool FtpPreDownloadHandler(FtpServer server, string file, string remoteFile);
        public delegate bool FtpSaveHandler(FtpServer server, string file, string remoteFile);

        /// <summary>
        /// Raised after a remote file was downloaded into its local file.
        /// </summary>
        public event FtpDownloadOpenHandler FtpDownloadOpen;
        /// <summary>
        /// Raised before a download; false skips it (e.g. the file is open already).
        /// </summary>
        public event FtpPreDownloadHandler FtpPreDownload;
        /// <summary>
        /// Raised in save mode to write the document to the local file and upload it; true when it
        /// was saved.
        /// </summary>
        public event FtpSaveHandler FtpSave;

        private FtpServerCollection servers;
        private EditOptions options;
        private bool saveMode;
        private FtpServer currentServer;
        private string currentFolder;
        private List<FtpFileItem> items;

        private ListBox listBoxServers;
        private TextBox textBoxFolder;
        private ListView listViewFiles;
        private TextBox textBoxFileName;
        private Label labelStatus;
        private Button buttonOpen;

        public XtraFormFtpOpen(FtpServerCollection servers, EditOptions options, bool saveMode, string name)
        {
            this.servers = servers;
            this.options = options;
            this.saveMode = saveMode;
            InitializeComponent();
            AccessibleName = "FtpOpen";
            Text = saveMode ? "FTP Save" : "FTP Open";
            buttonOpen.Text = saveMode ? "Save" : "Open";
            textBoxFileName.Text = name;
            LoadServers();
        }

        #region 서버 목록

        private void LoadServers()
        {
            listBoxServers.Items.Clear();
            for (int i = 0; i < servers.Count; i++)
                listBoxServers.Items.Add(servers[i]);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            FtpServer server = new FtpServer();
            using (XtraFormFtpServer form = new XtraFormFtpServer(server))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            servers.Add(server);
            servers.Save();
            LoadServers();
            listBoxServers.SelectedItem = server;
        }

        private void buttonModify_Click(object sender, EventArgs e)
        {
            FtpServer server = listBoxServers.SelectedItem as FtpServer;
            if (server == null)
                return;
            using (XtraFormFtpServer form = new XtraFormFtpServer(server))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            servers.Save();
            LoadServers();
            listBoxServers.SelectedItem = server;
            Connect(server);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            FtpServer server = listBoxServers.SelectedItem as FtpServer;
            if (server == null || XtraMessageBox.Show(this, string.Format("Delete {0}?", server), Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            servers.Remove(server);
            servers.Save();
            LoadServers();
            currentServer = null;
            listViewFiles.Items.Clear();
        }

        private void listBoxServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            FtpServer server = listBoxServers.SelectedItem as FtpServer;
            if (server != null && server != currentServer)
                Connect(server);
        }

        #endregion

        #region 원격 폴더

        /// <summary>
        /// Logs in and lists the server's first folder (its own, or the login folder).
        /// </summary>
        private void Connect(FtpServer server)
        {
            currentServer = server;
            string folder = server.RemoteFolder;
            if (string.IsNullOrEmpty(folder))
                folder = new Ftp(this, server).GetLoginFolder();
            if (folder == null)
            {
                ShowError(server);
                return;
            }
            ListFolder(folder);
        }

        private void ListFolder(string folder)
        {
            if (currentServer == null)
                return;
            if (folder.Length > 1)
                folder = folder.TrimEnd('/');

            List<FtpFileItem> list = new Ftp(this, currentServer).ListDirectory(folder);
            if (list == null)
            {
                ShowError(currentServer);
                return;
            }

            items = list;
            currentFolder = folder;
            textBoxFolder.Text = folder;
            listViewFiles.BeginUpdate();
            listViewFiles.Items.Clear();
            foreach (FtpFileItem item in items)
            {
                ListViewItem row = new ListViewItem(item.IsDirectory ? string.Format("[{0}]", item.Name) : item.Name);
                row.SubItems.Add(item.IsDirectory ? string.Empty : item.Size.ToString());
                row.SubItems.Add(item.Modified);
                row.Tag = item;
                listViewFiles.Items.Add(row);
            }
            listViewFiles.EndUpdate();
            labelStatus.Text = string.Format("{0}: {1}", currentServer, folder);
        }

        private void ShowError(FtpServer server)
        {
            labelStatus.Text = server.LastErrorMessage;
            XtraMessageBox.Show(this, server.LastErrorMessage, server.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private string RemotePath(string name)
        {
            return currentFolder.EndsWith("/") ? currentFolder + name : string.Format("{0}/{1}", currentFolder, name);
        }

        /// <summary>
        /// The local copy of a remote file: in the FTP temp folder, named after server and path.
        /// </summary>
        private string LocalPath(string remoteFile)
        {
            string folder = options != null && !string.IsNullOrEmpty(options.FtpTempFolder)
                ? options.FtpTempFolder : string.Format("{0}FtpTemp\\", I4EditLib.Setup.Folder.EditorBaseFolder);
            if (!System.IO.Directory.Exists(folder))
                System.IO.Directory.CreateDirectory(folder);
            return string.Format("{0}{1}_{2}", folder, currentServer.ID, remoteFile.Trim('/').Replace('/', '_'));
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (currentFolder == null || currentFolder == "/")
                return;
            int index = currentFolder.LastIndexOf('/');
            ListFolder(index <= 0 ? "/" : currentFolder.Substring(0, index));
        }

        private void textBoxFolder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ListFolder(textBoxFolder.Text.Trim());
                e.SuppressKeyPress = true;
            }
        }

        private void listViewFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewFiles.SelectedItems.Count == 0)
                return;
            FtpFileItem item = listViewFiles.SelectedItems[0].Tag as FtpFileItem;
            if (!item.IsDirectory)
                textBoxFileName.Text = item.Name;
        }

        private void listViewFiles_DoubleClick(object sender, EventArgs e)
        {
            if (listViewFiles.SelectedItems.Count == 0)
                return;
            FtpFileItem item = listViewFiles.SelectedItems[0].Tag as FtpFileItem;
            if (item.IsDirectory)
                ListFolder(RemotePath(item.Name));
            else
                buttonOpen_Click(sender, e);
        }

        #endregion

        #region 열기/저장

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            string name = textBoxFileName.Text.Trim();
            if (currentServer == null || currentFolder == null || name.Length == 0)
                return;

            string remoteFile = RemotePath(name);
            string localFile = LocalPath(remoteFile);
            if (saveMode)
                SaveFile(localFile, remoteFile, name);
            else
                OpenFile(localFile, remoteFile);
        }

        private void OpenFile(string localFile, string remoteFile)
        {
            if (FtpPreDownload != null && !FtpPreDownload(currentServer, localFile, remoteFile))
                return;

            if (!new Ftp(this, currentServer).DownloadFile(remoteFile, localFile))
            {
                ShowError(currentServer);
                return;
            }
            if (FtpDownloadOpen != null) FtpDownloadOpen(currentServer, localFile, remoteFile);
        }

        private void SaveFile(string localFile, string remoteFile, string name)
        {
            if (items != null && items.Exists(delegate (FtpFileItem item) { return !item.IsDirectory && item.Name == name; })
                && XtraMessageBox.Show(this, string.Format("{0} already exists. Replace it?", remoteFile), Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            if (FtpSave != null && FtpSave(currentServer, localFile, remoteFile))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        private void InitializeComponent()
        {
            Label labelServers = new Label();
            listBoxServers = new ListBox();
            Button buttonAdd = new Button();
            Button buttonModify = new Button();
            Button buttonDelete = new Button();
            textBoxFolder = new TextBox();
            Button buttonUp = new Button();
            listViewFiles = new ListView();
            Label labelFileName = new Label();
            textBoxFileName = new TextBox();
            buttonOpen = new Button();
            Button buttonClose = new Button();
            labelStatus = new Label();
            // The size comes first: the anchored controls keep their distances to the edges it gives.
            ClientSize = new Size(610, 382);

            labelServers.Text = "Servers";
            labelServers.SetBounds(10, 10, 180, 18);
            listBoxServers.SetBounds(10, 30, 180, 290);
            listBoxServers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            listBoxServers.SelectedIndexChanged += new EventHandler(listBoxServers_SelectedIndexChanged);
            buttonAdd.Text = "Add";
            buttonAdd.SetBounds(10, 326, 58, 25);
            buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonModify.Text = "Modify";
            buttonModify.SetBounds(71, 326, 58, 25);
            buttonModify.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonModify.Click += new EventHandler(buttonModify_Click);
            buttonDelete.Text = "Delete";
            buttonDelete.SetBounds(132, 326, 58, 25);
            buttonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonDelete.Click += new EventHandler(buttonDelete_Click);

            textBoxFolder.SetBounds(200, 28, 345, 22);
            textBoxFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxFolder.KeyDown += new KeyEventHandler(textBoxFolder_KeyDown);
            buttonUp.Text = "Up";
            buttonUp.SetBounds(550, 27, 50, 24);
            buttonUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonUp.Click += new EventHandler(buttonUp_Click);
            listViewFiles.View = View.Details;
            listViewFiles.FullRowSelect = true;
            listViewFiles.MultiSelect = false;
            listViewFiles.HideSelection = false;
            listViewFiles.Columns.Add("Name", 220);
            listViewFiles.Columns.Add("Size", 70, HorizontalAlignment.Right);
            listViewFiles.Columns.Add("Modified", 100);
            listViewFiles.SetBounds(200, 56, 400, 234);
            listViewFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listViewFiles.SelectedIndexChanged += new EventHandler(listViewFiles_SelectedIndexChanged);
            listViewFiles.DoubleClick += new EventHandler(listViewFiles_DoubleClick);
            labelFileName.Text = "File name";
            labelFileName.SetBounds(200, 299, 70, 20);
            labelFileName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            textBoxFileName.SetBounds(275, 296, 325, 22);
            textBoxFileName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonOpen.SetBounds(440, 326, 75, 25);
            buttonOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOpen.Click += new EventHandler(buttonOpen_Click);
            buttonClose.Text = "Close";
            buttonClose.SetBounds(525, 326, 75, 25);
            buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonClose.DialogResult = DialogResult.Cancel;
            buttonClose.Click += delegate { Close(); };
            labelStatus.SetBounds(10, 358, 590, 18);
            labelStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Controls.AddRange(new Control[] { labelServers, listBoxServers, buttonAdd, buttonModify, buttonDelete, textBoxFolder, buttonUp,
                listViewFiles, labelFileName, textBoxFileName, buttonOpen, buttonClose, labelStatus });
            CancelButton = buttonClose;
            MinimumSize = new Size(500, 300);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
