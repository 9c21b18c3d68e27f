/*
 * Provides a login dialog that lists the stored database servers and their users in a grid, shows
 * the focused entry's connection details, and hands the chosen server, user, password and options
 * to the host through the DbConnected event. The server list is loaded from the setup file into
 * dbServers in the constructor. MakeServerList flattens it into dataTableServerList, and the grid
 * shows that table through a sorted DataView. Focusing a row fills the editors and rebuilds the
 * client-home combo through the GetDbHome event. Connect, Apply, the add/modify/delete actions and
 * the row-leave prompt all change dbServers and write it back to the file. The closeOK flag, set
 * by DbConnect, decides in FormClosing whether a close goes through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;

using SQLEdit;

namespace DbCommon.Login
{
    public partial class XtraFormDBLogin : DevExpress.XtraEditors.XtraForm
    {

        #region ==================== Defines ====================

        // 接続
        public delegate bool DbConnectedHandler(Form login_form, Common.Define.DbServerType db_type,
            string server_group_cd, string server_id, string server_caption,
            Common.Define.ConnectionType connection_type,
            string service_name, string host, short port, string home, Common.Define.ConnectionProtocol protocol,
            string UserID, string Password, Common.Define.DBUserConnectionType dba, int timeout, int WinColor);
        /// <summary>
        /// Raised by DbConnect for a real connect; the handler's bool return becomes closeOK, so
        /// returning false keeps the dialog open.
        /// </summary>
        public event DbConnectedHandler DbConnected;

        // 接続テスト
        public delegate bool DbConnecteTestHandler(Common.Define.DbServerType db_type, Common.Define.ConnectionType connection_type,
            string service_name, string host, short port, string home, Common.Define.ConnectionProtocol protocol, string UserID, string Password, Common.Define.DBUserConnectionType dba);
        /// <summary>
        /// Only forwarded to the server-edit dialog through xfns_DbConnecteTest; it is invoked
        /// there without a null check, so a handler must be attached before that dialog can run a
        /// test.
        /// </summary>
        public event DbConnecteTestHandler DbConnecteTest;

        // HOME
        public delegate DbHomeCollection GetDbHomeHandler(Common.Define.DbServerType db_type);
        /// <summary>
        /// Invoked directly, without a null check, by CreateHome, the home-button handler and
        /// xfns_GetDbHome. A handler must therefore be attached before the form loads, because Load
        /// calls CreateHome.
        /// </summary>
        public event GetDbHomeHandler GetDbHome;

        #endregion

        #region ==================== Fields ====================

        /// <summary>
        /// データベースサーバ情報
        /// </summary>
        private DbServerCollection dbServers;

        /// <summary>
        /// DBユーザのデフォルトのサーバID
        /// </summary>
        string defaultServerID = String.Empty;

        /// <summary>
        /// DBユーザのデフォルトユーザ
        /// </summary>
        string defaultUserID = String.Empty;

        /// <summary>
        /// Close した時 OK か？
        /// </summary>
        bool closeOK = true;

        /// <summary>
        /// Sorted view over dataTableServerList that the grid binds to. Row handles in
        /// gridViewDBServerList follow this sort order, not the insertion order of the table rows.
        /// </summary>
        System.Data.DataView DataViewServerList;

        /// <summary>
        /// When not empty, Load appends it in square brackets to the window caption.
        /// </summary>
        public string NewTitle = String.Empty;

        #endregion

        #region ==================== Constractors ====================

        /// <summary>
        /// Only builds state here; the grid is filled in Load. Event handlers can still be attached
        /// after construction, before the form is shown.
        /// </summary>
        public XtraFormDBLogin()
        {
            this.InitializeComponent();

            // GUI
            this.simpleButtonConnect.Enabled = false;
            // Until a row is focused, nothing can be typed or connected;
            // gridViewDBServerList_FocusedRowChanged switches these back on.
            this.textEditUser.Enabled = false;
            this.textEditPassword.Enabled = false;
            this.imageComboBoxEditConnectAs.Enabled = false;
            this.colorEditColor.Enabled = false;
            this.checkEditSavePassword.Enabled = false;
            this.labelControlHomeInfo.Text = String.Empty;
            this.labelControlHomeInfo.ToolTip = String.Empty;

            // Each ConnectAs item holds the enum value and uses its position as the image index.
            // The focus handler later sets SelectedIndex from Convert.ToInt32(user.Dba), which
            // only lines up if the enum values are 0..n-1 in declaration order.
            string[] names = Enum.GetNames(typeof(Common.Define.DBUserConnectionType));
            System.Array values = Enum.GetValues(typeof(Common.Define.DBUserConnectionType));
            for (int i = 0; i < names.Length; i++)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new ImageComboBoxItem(names[i], values.GetValue(i), i);
                imageComboBoxEditConnectAs.Properties.Items.Add(item);
            }
            // Starts the ConnectAs combo on the first enum member, which is also what an empty
            // user row resets it to.
            imageComboBoxEditConnectAs.SelectedIndex = 0;

            // The DB type items store the enum name as a string. The focus handler matches that
            // string against DbType.ToString().
            names = Enum.GetNames(typeof(Common.Define.DbServerType));
            for (int i = 0; i < names.Length; i++)
            {
                // Skips the position whose index equals the Unknow member's value, so no item is
                // offered for it. Every other item keeps i as its image index, so positions in
                // imageListDbType line up with the enum order.
                if ((int)Common.Define.DbServerType.Unknow == i) continue;
                ImageComboBoxItem item = new ImageComboBoxItem(names[i], names[i], i);
                // The same item object goes into both the grid's repository editor and the
                // read-only detail combo, so the grid column and the detail field show the same
                // icon and text.
                repositoryItemImageComboBoxDbType.Items.Add(item);
                imageComboBoxEditDbType.Properties.Items.Add(item);
            }


            // A missing or unreadable file is treated as an empty list: the cast yields null and a
            // new collection is used instead.
            this.dbServers = I4EditLib.Setup.ClassFile.OpenClass(Common.Setup.File.DBServerFileName)
                as DbServerCollection;
            if (this.dbServers == null) this.dbServers = new DbServerCollection();

            // Walks the servers, keeping a running maximum of the numeric server IDs. SetServerKey
            // is called on each server whose ID exceeds every ID before it. For IDs "3", "1", "5"
            // it is called with 3 on the first server and 5 on the third. Convert.ToInt16 throws
            // on an ID that is not a number or is above 32767.
            short ServerId = 0;
            for (int i = 0; i < this.dbServers.Count; i++)
            {
                if (ServerId < Convert.ToInt16(this.dbServers[i].ServerId))
                {
                    ServerId = Convert.ToInt16(this.dbServers[i].ServerId);
                    this.dbServers[i].SetServerKey(ServerId);
                }
            }

            // The sort keys group rows by DB type, then group and server, so equal leading values
            // fall next to each other. The merge settings on those columns in the designer then
            // show them as merged cells.
            this.DataViewServerList = new System.Data.DataView(this.dataTableServerList);
            this.DataViewServerList.Sort = "DB_TYPE, GROUP_NAME, SERVER_NAME, USER_ID";

            // Replaces the designer's DataSet binding, so the grid reads through the sorted view.
            this.gridControlSBServerList.DataSource = this.DataViewServerList;
        }

        #endregion

        #region ==================== Privates ====================

        // ロード
        private void XtraFormDBLogin_Load(object sender, EventArgs e)
        {
            // Example: a caption "Login" with NewTitle "Prod" becomes "Login [Prod]".
            if (NewTitle != string.Empty) this.Text = string.Format("{0} [{1}]", this.Text, NewTitle);
            
            // Must run before the default-selection loop below, because it fills the grid and sets
            // defaultServerID and defaultUserID from the Default flags in dbServers.
            this.MakeServerList();
            // Fills the home combo for Oracle before any row is focused. Focusing a row rebuilds
            // it for that server's type.
            this.CreateHome(Common.Define.DbServerType.Oracle);

            // 指定サーバとユーザを選択自動をする
            if (!string.IsNullOrEmpty(this.defaultServerID) && !string.IsNullOrEmpty(this.defaultUserID))
            {
                // Looks for the first grid row whose SERVER_ID and USER_ID both equal the stored
                // defaults and focuses it, which fills the detail panel. It only runs when both
                // defaults were found; a server with no users never sets defaultUserID.
                for (int i = 0; i < gridViewDBServerList.RowCount; i++)
                {
                    DataRow r = gridViewDBServerList.GetDataRow(i);
                    string serverId = r["SERVER_ID"] as string;
                    string userId = r["USER_ID"] as string;

                    if (this.defaultServerID == serverId &&
                        this.defaultUserID == userId)
                    {
                        gridViewDBServerList.SelectRow(i);
                        gridViewDBServerList.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }

        // サーバリスト作成
        private void MakeServerList()
        {
            // Remembers the focused row so it can be restored after the table is rebuilt.
            int f_row_handle = this.gridViewDBServerList.FocusedRowHandle;

            // BeginLoadData suspends notifications and index upkeep while every row is cleared and
            // re-added. EndLoadData below turns them back on.
            this.dataTableServerList.BeginLoadData();
            this.dataTableServerList.Rows.Clear();

            // Produces one row per stored user, or one row with an empty USER_ID for a server that
            // has no users. For example, server A with users u1 and u2 plus server B with none
            // gives three rows. This is why a focused row's USER_ID can be empty.
            for (int i = 0; i < this.dbServers.Count; i++)
            {
                string Db_type = this.dbServers[i].DbType.ToString();
                string Group = this.dbServers[i].GroupCaption;
                string Server = this.dbServers[i].ServerCaption;
                string ServerId = this.dbServers[i].ServerId;

                // If several servers or users are marked Default, the last one in collection order
                // wins.
                if (this.dbServers[i].Default) this.defaultServerID = ServerId;

                if (this.dbServers[i].Users == null || this.dbServers[i].Users.Count == 0)
                {
                    DataRow r = this.dataTableServerList.NewRow();

                    r["DB_TYPE"] = Db_type;
                    r["GROUP_NAME"] = Group;
                    r["SERVER_NAME"] = Server;
                    r["SERVER_ID"] = ServerId;

                    this.dataTableServerList.Rows.Add(r);
                }
                else
                {
                    for (int j = 0; j < this.dbServers[i].Users.Count; j++)
                    {
                        DataRow r = this.dataTableServerList.NewRow();

                        r["DB_TYPE"] = Db_type;
                        r["GROUP_NAME"] = Group;
                        r["SERVER_NAME"] = Server;
                        r["SERVER_ID"] = ServerId;

                        r["USER_ID"] = this.dbServers[i].Users[j].DbUserId;

                        this.dataTableServerList.Rows.Add(r);

                        if (this.dbServers[i].Users[j].Default) this.defaultUserID = this.dbServers[i].Users[j].DbUserId;
                    }
                }
            }

            // Restores the old focused handle, or moves to the handle equal to the server count
            // minus one if the old handle is not below that count. The limit is the number of
            // servers, not the number of grid rows, which can be larger when servers have several
            // users.
            if (this.dbServers.Count > 0)
            {
                if (f_row_handle < this.dbServers.Count)
                    this.gridViewDBServerList.FocusedRowHandle = f_row_handle;
                else
                    this.gridViewDBServerList.FocusedRowHandle = this.dbServers.Count - 1;
            }

            this.dataTableServerList.EndLoadData();

            // Resizes the columns to the new content after the reload.
            this.gridViewDBServerList.BestFitColumns();
        }

        // HOME作成
        private void CreateHome(Common.Define.DbServerType DbType)
        {
            // Always clears the list and the info label first, so a null home collection leaves an
            // empty, disabled combo.
            this.imageComboBoxEditDbHome.Properties.Items.Clear();
            this.labelControlHomeInfo.Text = String.Empty;
            this.labelControlHomeInfo.ToolTip = String.Empty;

            DbHomeCollection db_homes = this.GetDbHome(DbType);
            if (db_homes != null)
            {
                string cwd = String.Empty;
                // Chooses the home to preselect. The last client used (from the setup file) wins.
                // If none is recorded, the collection's DefaultHome name is used. If neither
                // matches an item, the first home is taken by the check below.
                if (SetupFile.Setup.LastUsedClient != null)
                    cwd = SetupFile.Setup.LastUsedClient;
                else
                    if (db_homes.DefaultHome != null)
						cwd = db_homes.DefaultHome.Name;
                this.imageComboBoxEditDbHome.Enabled = true;
                for (int i = 0; i < db_homes.Count; i++)
                {
                    // Each item's value is the DbHome itself. DbConnect, the home buttons and the
                    // SelectedIndexChanged handler read it back by casting Value to DbHome.
                    ImageComboBoxItem item = new ImageComboBoxItem(db_homes[i].Name, db_homes[i], i);
                    this.imageComboBoxEditDbHome.Properties.Items.Add(item);
                    if (db_homes[i].Name == cwd) this.imageComboBoxEditDbHome.SelectedIndex = i;
                }
                if (db_homes.Count > 0 && this.imageComboBoxEditDbHome.SelectedIndex == -1)
                    this.imageComboBoxEditDbHome.SelectedIndex = 0;

                // With zero or one home there is nothing to choose, so the combo is read-only;
                // with two or more the user can switch.
                if (db_homes.Count <= 1)
                    this.imageComboBoxEditDbHome.Properties.ReadOnly = true;
                else
                    this.imageComboBoxEditDbHome.Properties.ReadOnly = false;
            }
            else
            {
                this.imageComboBoxEditDbHome.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the right-hand detail panel from the focused row and enables or disables the
        /// editors and menu items. A negative handle, which covers no row and group rows, clears
        /// and disables everything.
        /// </summary>
        private void gridViewDBServerList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                DataRow data_focued_row = this.gridViewDBServerList.GetDataRow(e.FocusedRowHandle);
                // The SERVER_ID string is the key used with the dbServers indexer throughout this
                // method.
                string ServerId = data_focued_row["SERVER_ID"] as string;

                // GUI
                this.simpleButtonConnect.Enabled = true;
                this.textEditUser.Enabled = true;
                this.textEditPassword.Enabled = true;
                this.imageComboBoxEditConnectAs.Enabled = true;
                this.colorEditColor.Enabled = true;
                this.checkEditSavePassword.Enabled = true;
                this.spinEditTimeout.Enabled = true;
                this.checkEditDefaultServer.Enabled = true;
                this.checkEditAutoLogin.Enabled = true;

                // Changes which layout items are shown for each database type. Oracle also looks
                // at the connection type: Direct and GENERIC show host, port and protocol, while
                // TNS hides them. MySQL hides the protocol and ConnectAs items and relabels the
                // service field. A type not listed here keeps the visibility of the previously
                // focused row.
                switch (this.dbServers[ServerId].DbType)
                {
                    case Common.Define.DbServerType.Oracle:
                        this.layoutControlItemServiceName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.layoutControlItemProtocol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.layoutControlItemConnectAs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.layoutControlItemServiceName.Text = "Service name";

                        switch (this.dbServers[ServerId].ConnectionType)
                        {
                            case Common.Define.ConnectionType.Direct:
                            case Common.Define.ConnectionType.GENERIC:
                                this.layoutControlItemPort.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                this.layoutControlItemServerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                this.layoutControlItemProtocol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                break;
                            case Common.Define.ConnectionType.TNS:
                                this.layoutControlItemPort.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItemServerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                this.layoutControlItemProtocol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                break;
                        }
                        break;

                    case Common.Define.DbServerType.MySQL:
                        this.layoutControlItemServiceName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.layoutControlItemProtocol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlItemConnectAs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlItemServiceName.Text = "Default DB name";
                        break;

					case Common.Define.DbServerType.Tibero:
						this.layoutControlItemServiceName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						this.layoutControlItemProtocol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						this.layoutControlItemConnectAs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						this.layoutControlItemServiceName.Text = "Service name";
						break;
				}



                // Selects the DB type combo item whose stored name equals the server's DbType
                // name. If none matches, the combo keeps its old selection.
                for (int i = 0; i < this.imageComboBoxEditDbType.Properties.Items.Count; i++)
                {
                    ImageComboBoxItem item = this.imageComboBoxEditDbType.Properties.Items[i];
                    if (item.Value as string == this.dbServers[ServerId].DbType.ToString())
                    {
                        this.imageComboBoxEditDbType.SelectedIndex = i;
                        break;
                    }
                }
                this.textEditGroup.Text = this.dbServers[ServerId].GroupCaption;
                this.textEditServer.Text = this.dbServers[ServerId].ServerCaption;
                this.textEditConnectType.Text = this.dbServers[ServerId].ConnectionType.ToString();
                this.textEditIP.Text = this.dbServers[ServerId].ServerName;
                this.textEditPort.Text = String.Format("{0}", this.dbServers[ServerId].Port);
                this.textEditService.Text = this.dbServers[ServerId].ServiceName;
                this.textEditProtocol.Text = this.dbServers[ServerId].ConnectionProtocol.ToString();
                this.spinEditTimeout.EditValue = this.dbServers[ServerId].ConnectionTimeOut;

                // An empty USER_ID marks a server row with no user (see MakeServerList). The else
                // branch then resets the user fields to blank, black and unchecked.
                string userId = data_focued_row["USER_ID"] as string;

                if (!string.IsNullOrEmpty(userId))
                {
                    // If the user lookup returns null, the user editors keep whatever the previous
                    // row left in them.
                    DbLoginHistory user = this.dbServers[ServerId].Users[ServerId, userId];
                    if (user != null)
                    {
                        this.textEditUser.Text = user.DbUserId;
                        // The stored password is kept in protected form and is turned back into
                        // text only for the editor.
                        this.textEditPassword.Text = Common.Compression.Unprotect(user.Password) ;
                        this.imageComboBoxEditConnectAs.SelectedIndex = Convert.ToInt32(user.Dba);
                        this.colorEditColor.Color = user.Color;
                        this.checkEditDefaultServer.Checked = this.dbServers[ServerId].Users[ServerId, userId].Default;
                        this.checkEditAutoLogin.Checked = this.dbServers[ServerId].Users[ServerId, userId].AutoLogin;
                        this.barButtonItemDeleteDbUser.Enabled = true;
                    }
                }
                else
                {
                    this.textEditUser.Text = String.Empty;
                    this.textEditPassword.Text = String.Empty;
                    this.imageComboBoxEditConnectAs.SelectedIndex = 0;
                    this.colorEditColor.Color = System.Drawing.Color.Black;
                    this.barButtonItemDeleteDbUser.Enabled = false;
                    this.checkEditDefaultServer.Checked = false;
                    this.checkEditAutoLogin.Checked = false;
                }
                this.barButtonItemModifyServer.Enabled = true;
                this.barButtonItemDeleteServer.Enabled = true;
                this.simpleButtonConnect.Enabled = true;

                // Reloads the client homes for this server's DB type, which resets the home
                // selection and info label.
                this.CreateHome(this.dbServers[ServerId].DbType);
            }
            else
            {
                this.imageComboBoxEditDbType.SelectedIndex = -1;
                this.textEditGroup.Text = String.Empty;
                this.textEditServer.Text = String.Empty;
                this.textEditConnectType.Text = String.Empty;
                this.textEditIP.Text = String.Empty;
                this.textEditPort.Text = String.Empty;
                this.textEditService.Text = String.Empty;
                this.textEditProtocol.Text = String.Empty;
                this.textEditUser.Text = String.Empty;
                this.textEditPassword.Text = String.Empty;
                this.imageComboBoxEditConnectAs.SelectedIndex = 0;
                this.colorEditColor.Color = System.Drawing.Color.Black;
                this.imageComboBoxEditDbHome.Enabled = false;
                this.simpleButtonConnect.Enabled = false;
                this.barButtonItemModifyServer.Enabled = false;
                this.barButtonItemDeleteServer.Enabled = false;
                this.barButtonItemDeleteDbUser.Enabled = false;

                // GUI
                this.simpleButtonConnect.Enabled = false;
                this.textEditUser.Enabled = false;
                this.textEditPassword.Enabled = false;
                this.imageComboBoxEditConnectAs.Enabled = false;
                this.colorEditColor.Enabled = false;
                this.checkEditSavePassword.Enabled = false;
                this.spinEditTimeout.Enabled = false;
                this.checkEditDefaultServer.Enabled = false;
                this.checkEditAutoLogin.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the add-server dialog; whether it was cancelled is not used here.
        /// </summary>
        private void barButtonItemNewServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.NewServer();
        }

        /// <summary>
        /// Opens XtraFormNewServer with empty server and user IDs, which xfns_AddServer treats as a
        /// request to add a new server. The currently selected home is passed along. Returns false
        /// only when the dialog ends with Cancel, which Activated uses to close the login form on a
        /// first run with no servers.
        /// </summary>
        private bool NewServer()
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem val = this.imageComboBoxEditDbHome.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            DbHome db_home = ((val == null) ? null : val.Value as DbHome);
            using (Login.XtraFormNewServer xfns = new XtraFormNewServer(this.dbServers, db_home, String.Empty, String.Empty))
            {
                xfns.UpdateServer += new XtraFormNewServer.UpdateServerHandler(this.xfns_AddServer);
                xfns.DbConnecteTest += new XtraFormNewServer.DbConnecteTestHandler(this.xfns_DbConnecteTest);
                xfns.GetDbHome += new XtraFormNewServer.GetDbHomeHandler(this.xfns_GetDbHome);

                if (xfns.ShowDialog(this) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Forwards the edit dialog's home request to this form's GetDbHome handler.
        /// </summary>
        private DbHomeCollection xfns_GetDbHome(Common.Define.DbServerType db_type)
        {
            return this.GetDbHome(db_type);
        }

        /// <summary>
        /// Passes a connection test from the edit dialog straight to this form's DbConnecteTest
        /// handler and returns its result.
        /// </summary>
        private bool xfns_DbConnecteTest(
        Common.Define.DbServerType db_type,
        Common.Define.ConnectionType connection_type,
        string service_name, string host, short port, string home, Common.Define.ConnectionProtocol protocol,
        string UserID, string Password, Common.Define.DBUserConnectionType dba)
        {
            return this.DbConnecteTest(db_type, connection_type, service_name, host, port, home, protocol, UserID, Password, dba);
        }

        /// <summary>
        /// Callback for both the add and the modify dialog. An empty key_server_id adds a new
        /// server built for the given connection type: Direct and GENERIC carry host, port and
        /// protocol, while TNS carries only the service name. A non-empty key overwrites that
        /// server's fields and then updates or adds the given user. An ArgumentException from the
        /// collection is shown to the user and returns false without saving. On success the grid is
        /// rebuilt and the whole collection is written to the setup file.
        /// </summary>
        private bool xfns_AddServer(
        string key_server_id, Common.Define.ConnectionType connection_type,
        Common.Define.DbServerType db_type,
        string group_caption, string server_caption,
        string service_name, string server_name, short port, Common.Define.ConnectionProtocol protocol,
        string db_user_id, string db_password, Common.Define.DBUserConnectionType ConnectAs, System.Drawing.Color color)
        {
            DbServer dbServer = null;

            try
            {
                if (key_server_id == null || key_server_id == String.Empty)
                {
                    switch (connection_type)
                    {
                        case Common.Define.ConnectionType.Direct:
                        case Common.Define.ConnectionType.GENERIC:
                            Common.Define.DBConnectionInfo connectionInfo = new Common.Define.DBConnectionInfo();
                            connectionInfo.dbtype = db_type;
                            connectionInfo.group = group_caption;
                            connectionInfo.caption = server_caption;
                            connectionInfo.connection_type = connection_type;
                            connectionInfo.service = service_name;
                            connectionInfo.server = server_name;
                            connectionInfo.port = port;
                            connectionInfo.protocol = protocol;
                            dbServer = dbServers.Add(connectionInfo);
                            break;
                        case Common.Define.ConnectionType.TNS:
                            dbServer = dbServers.Add(db_type, group_caption,
                                server_caption, service_name);
                            break;
                    }
                    // A connection type not covered by the switch leaves dbServer null; the call
                    // then reports failure without saving.
                    if (dbServer == null) return false;

                    if (db_user_id != null && db_user_id != String.Empty)
                    {
                        dbServer.AddUser(db_user_id, db_password, ConnectAs, color);
                    }
                }
                else
                {
                    dbServers[key_server_id].ConnectionType = connection_type;
                    dbServers[key_server_id].DbType = db_type;
                    dbServers[key_server_id].GroupCaption = group_caption;
                    dbServers[key_server_id].ServerCaption = server_caption;
                    dbServers[key_server_id].ServiceName = service_name;
                    dbServers[key_server_id].ServerName = server_name;
                    dbServers[key_server_id].Port = port;
                    dbServers[key_server_id].ConnectionProtocol = protocol;

                    if (db_user_id != null && db_user_id != String.Empty)
                    {
                        if (dbServers[key_server_id].Users[key_server_id, db_user_id] != null)
                        {
                            dbServers[key_server_id].Users[key_server_id, db_user_id].DbUserId = db_user_id;
                            // The password is protected before it is stored on an existing user.
                            // New users go through AddUser with the plain value passed in.
                            dbServers[key_server_id].Users[key_server_id, db_user_id].Password = Common.Compression.Protect( db_password );
                            dbServers[key_server_id].Users[key_server_id, db_user_id].Dba = ConnectAs;
                            dbServers[key_server_id].Users[key_server_id, db_user_id].Color = color;
                        }
                        else
                        {
                            dbServers[key_server_id].AddUser(db_user_id, db_password, ConnectAs, color);
                        }
                    }
                }
            }
            catch (ArgumentException e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, e.Message);
                return false;
            }

            // Rebuild the grid before saving so the list matches dbServers even if saving fails.
            this.MakeServerList();

            I4EditLib.Setup.ClassFile.SaveClass(
                Common.Setup.File.DBServerFileName,
                this.dbServers);

            return true;
        }

        /// <summary>
        /// Opens the same edit dialog as NewServer, but with the focused row's server and user IDs,
        /// so xfns_AddServer takes its update branch. Nothing happens when no data row is focused.
        /// </summary>
        private void barButtonItemModifyServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow data_focued_row = this.gridViewDBServerList.GetFocusedDataRow();
            if (data_focued_row != null)
            {
                string server_id = data_focued_row["SERVER_ID"] as string;
                string user_id = data_focued_row["USER_ID"] as string;

                DevExpress.XtraEditors.Controls.ImageComboBoxItem val = this.imageComboBoxEditDbHome.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                DbHome db_home = ((val == null) ? null : val.Value as DbHome);

                using (Login.XtraFormNewServer xfns = new Login.XtraFormNewServer(this.dbServers, db_home, server_id, user_id))
                {
                    xfns.UpdateServer += new XtraFormNewServer.UpdateServerHandler(this.xfns_AddServer);
                    xfns.DbConnecteTest += new XtraFormNewServer.DbConnecteTestHandler(this.xfns_DbConnecteTest);
                    xfns.GetDbHome += new XtraFormNewServer.GetDbHomeHandler(this.xfns_GetDbHome);

                    if (xfns.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// After an OK/Cancel confirmation that names the server, removes the server together with
        /// all its users, then rebuilds the grid and saves.
        /// </summary>
        private void barButtonItemDeleteServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow dataFocusedRow = this.gridViewDBServerList.GetFocusedDataRow();
            if (dataFocusedRow != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    this,
                    String.Format(ResourceDbCommon.StringAskDeleteServer, dataFocusedRow["SERVER_NAME"]),
                    this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string ServerId = dataFocusedRow["SERVER_ID"] as string;

                    this.dbServers.Remove(this.dbServers[ServerId]);
                    this.MakeServerList();

                    // This save passes the literal name "ServerInfo" as the file argument, where
                    // the other saves in this form pass Common.Setup.File.DBServerFileName.
                    I4EditLib.Setup.ClassFile.SaveClass(
                        "ServerInfo",
                        this.dbServers);
                }
            }
        }

        /// <summary>
        /// After confirmation, removes only the focused row's user from its server. The server
        /// stays and reappears as a user-less row after the rebuild.
        /// </summary>
        private void barButtonItemDeleteDbUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow data_focued_row = this.gridViewDBServerList.GetFocusedDataRow();
            if (data_focued_row != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    this,
                    String.Format(ResourceDbCommon.StringAskDeleteUser, data_focued_row["SERVER_NAME"], data_focued_row["USER_ID"]),
                    this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string server_id = data_focued_row["SERVER_ID"] as string;
                    string user_id = data_focued_row["USER_ID"] as string;

                    this.dbServers[server_id].Users.Remove(this.dbServers[server_id].Users[server_id, user_id]);
                    this.MakeServerList();

                    I4EditLib.Setup.ClassFile.SaveClass(
                        Common.Setup.File.DBServerFileName,
                        this.dbServers);
                }
            }
        }

        /// <summary>
        /// Double-clicking a row connects only when the Connect button is enabled, meaning a row is
        /// focused. On success the dialog closes with OK.
        /// </summary>
        private void gridViewDBServerList_DoubleClick(object sender, EventArgs e)
        {
            if (this.simpleButtonConnect.Enabled &&
                this.DbConnect(true))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form tries to close after this handler.
        /// FormClosing then cancels that close if DbConnect left closeOK false.
        /// </summary>
        private void simpleButtonConnect_Click(object sender, EventArgs e)
        {
            this.DbConnect(true);
        }

        /// <summary>
        /// Shared by Connect (tryConnect true) and Apply and the row-leave prompt (tryConnect
        /// false). It validates the user ID, offers to register an unknown user, and calls
        /// DbConnected only when tryConnect is true. When the connect succeeded, or no connect was
        /// tried, it stores the options for a registered user and saves them. It always appends a
        /// logon-history entry and returns closeOK.
        /// </summary>
        private bool DbConnect(bool tryConnect)
        {
            // Clears error marks left by an earlier attempt.
            this.dxErrorProvider.ClearErrors();

            DataRow dataFocusedRow = this.gridViewDBServerList.GetFocusedDataRow();
            if (dataFocusedRow != null)
            {
                string DbUserID = this.textEditUser.Text;
                string DbPassword = this.textEditPassword.Text;

                Control haveErrControl = null;
                // Only the user ID is required. An empty one marks the editor, focuses it and sets
                // closeOK false, so a pending close is cancelled.
                if (DbUserID == null || DbUserID == String.Empty)
                {
                    this.dxErrorProvider.SetError(this.textEditUser, ResourceDbCommon.StringInputDbUserId);
                    if (haveErrControl == null) haveErrControl = this.textEditUser;
                }

                if (haveErrControl != null)
                {
                    haveErrControl.Focus();
                    this.closeOK = false;

                    return false;
                }

                string ServerId = dataFocusedRow["SERVER_ID"] as string;
                int WinColor = this.colorEditColor.Color.ToArgb();
                DevExpress.XtraEditors.Controls.ImageComboBoxItem val = this.imageComboBoxEditConnectAs.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                // Casts the selected item's value without a null check, so a ConnectAs item must
                // be selected. The constructor and the focus handler both make sure one is.
                Common.Define.DBUserConnectionType DbaPrivilege = (Common.Define.DBUserConnectionType)val.Value;
                string DbHomeName = String.Empty;

                DevExpress.XtraEditors.Controls.ImageComboBoxItem val2 = this.imageComboBoxEditDbHome.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                if (val2 != null)
                {
                    // Choosing a home here also records it as the last used client, which
                    // CreateHome prefers next time and BeforeLeaveRow compares against.
                    DbHomeName = ((DbHome)val2.Value).Name;
                    SetupFile.Setup.LastUsedClient = DbHomeName;
                }
                // The spin editor is limited by the designer to whole numbers from 3 to 120.
                int Timeout = (int)this.spinEditTimeout.Value;

                // 未登録ユーザーを追加
                if (this.dbServers[ServerId].Users[ServerId, DbUserID] == null)
                {
                    // Asks Yes/No whether to add a user that is not yet stored for this server. On
                    // No, nothing is added and the connect still proceeds, but the settings block
                    // below is skipped because the lookup stays null.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(
                            this, String.Format(ResourceDbCommon.StringAskAddUser, this.dbServers[ServerId].ServerCaption, DbUserID),
                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    {
                    }
                    else
                    {
                        // A new user is added with a null password, and the grid is rebuilt. The
                        // editors are then refilled from the locals, because the rebuild can move
                        // focus and overwrite them through the focus handler.
                        this.dbServers[ServerId].Users.Add(ServerId, DbUserID, null, DbaPrivilege, this.colorEditColor.Color);
                        this.MakeServerList();

                        this.textEditUser.Text = DbUserID;
                        this.textEditPassword.Text = DbPassword;

                        I4EditLib.Setup.ClassFile.SaveClass(
                            Common.Setup.File.DBServerFileName,
                            this.dbServers);
                    }
                }

                if (tryConnect)
                    this.closeOK = this.DbConnected(this,
                        this.dbServers[ServerId].DbType,
                        this.dbServers[ServerId].GroupCaption, this.dbServers[ServerId].ServerId,
                        this.dbServers[ServerId].ServerCaption,
                        this.dbServers[ServerId].ConnectionType, this.dbServers[ServerId].ServiceName, this.dbServers[ServerId].ServerName, this.dbServers[ServerId].Port,
                        DbHomeName,
                        this.dbServers[ServerId].ConnectionProtocol, DbUserID, DbPassword, DbaPrivilege, Timeout, WinColor);

                // Saves settings only for a stored user, and only after a successful connect or
                // when no connect was tried. Default and auto-login are first cleared on every
                // server, so at most this user ends up marked. The password is kept only when Save
                // password is checked; otherwise the previously stored value stays.
                if ((!tryConnect || this.closeOK) &&
                     this.dbServers[ServerId].Users[ServerId, DbUserID] != null)
                {
                    this.dbServers.ClearDefault();
                    this.dbServers.ClearAutoLogin();

                    if (this.checkEditSavePassword.Checked)
                    {
                        this.dbServers[ServerId].Users[ServerId, DbUserID].Password = 
                            Common.Compression.Protect( DbPassword );
                    }

                    this.dbServers[ServerId].Users[ServerId, DbUserID].LastLoginDate = DateTime.Now;
                    this.dbServers[ServerId].Users[ServerId, DbUserID].Dba = DbaPrivilege;
                    this.dbServers[ServerId].Users[ServerId, DbUserID].Color = this.colorEditColor.Color;
                    
                    if (this.checkEditDefaultServer.Checked)
                    {
                        this.dbServers[ServerId].Default = true;
                        this.dbServers[ServerId].Users[ServerId, DbUserID].Default = true;
                    }
                    if (this.checkEditAutoLogin.Checked)
                    {
                        this.dbServers[ServerId].Users[ServerId, DbUserID].AutoLogin = true;
                    }
                    this.dbServers[ServerId].ConnectionTimeOut = Timeout;

                    I4EditLib.Setup.ClassFile.SaveClass(
                        Common.Setup.File.DBServerFileName,
                        this.dbServers);
                }
                // The history entry is written whether or not the connect succeeded or the
                // settings were saved.
                DbLoginHistoryFile dbLoginHistory = new DbLoginHistoryFile();
                dbLoginHistory.AppendLogon(ServerId, DbUserID, DbaPrivilege, this.colorEditColor.Color);
                // With tryConnect false this returns the closeOK value left by an earlier step,
                // which starts as true and is set false by a failed validation or a failed
                // connect.
                return closeOK;
            }
            else
                return false;
        }

        /// <summary>
        /// Only user closes and closes with no reason given are checked. The buttons' DialogResult
        /// closes fall into these, so a failed connect keeps the form open. Other reasons, such as
        /// shutdown, always close.
        /// </summary>
        private void XtraFormDBLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.None || e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = !this.closeOK;
            }
        }

        /// <summary>
        /// Resets closeOK first, because a failed connect may have left it false, which would block
        /// this close.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.closeOK = true;

            this.Close();
        }

        /// <summary>
        /// Shows the selected home's client version in the label and its path as the label's
        /// tooltip; both are cleared when nothing is selected.
        /// </summary>
        private void imageComboBoxEditDbHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageComboBoxItem val = this.imageComboBoxEditDbHome.SelectedItem as ImageComboBoxItem;
            if (val != null)
            {
                DbHome db_home = val.Value as DbHome;
                this.labelControlHomeInfo.Text = String.Format("Client Version : {0}", db_home.ClientVersion);
                this.labelControlHomeInfo.ToolTip = db_home.Path;
            }
            else
            {
                this.labelControlHomeInfo.Text = String.Empty;
                this.labelControlHomeInfo.ToolTip = String.Empty;
            }
        }

        /// <summary>
        /// Button index 1 opens the home-selection dialog for the focused server's DB type, and its
        /// callback selects the chosen home here. Index 2 opens Windows Explorer on the selected
        /// home's folder. Other indexes do nothing.
        /// </summary>
        private void imageComboBoxEditDbHome_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                DataRow data_focued_row = this.gridViewDBServerList.GetFocusedDataRow();
                if (data_focued_row != null)
                {
                    string ServerId = data_focued_row["SERVER_ID"] as string;


                    DbHomeCollection db_homes = this.GetDbHome(this.dbServers[ServerId].DbType);

                    ImageComboBoxItem val = this.imageComboBoxEditDbHome.SelectedItem as ImageComboBoxItem;
                    DbHome db_home_selected = null;
                    if (val != null) db_home_selected = val.Value as DbHome;

                    using (XtraFormDbHome xfdh = new XtraFormDbHome(db_homes, db_home_selected))
                    {
                        xfdh.DbHomeSelected += new XtraFormDbHome.DbHomeSelectedHandler(xfdh_DbHomeSelected);

                        if (xfdh.ShowDialog(this) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
            }
            else if (e.Button.Index == 2)
            {
                ImageComboBoxItem val = this.imageComboBoxEditDbHome.SelectedItem as ImageComboBoxItem;
                if (val != null)
                {
                    DbHome db_home = null;
                    db_home = val.Value as DbHome;

                    // The path is wrapped in double quotes so a folder name with spaces is passed
                    // to explorer.exe as one argument.
                    Process proc = System.Diagnostics.Process.Start("explorer.exe", String.Format("\"{0}\"", db_home.Path));
                }
            }
        }

        /// <summary>
        /// Selects the combo item whose home has the same Name as the one picked in the dialog; if
        /// none matches, the selection stays as it was.
        /// </summary>
        private void xfdh_DbHomeSelected(DbHome db_home, string service_name)
        {
            for (int i = 0; i < this.imageComboBoxEditDbHome.Properties.Items.Count; i++)
            {
                ImageComboBoxItem item = this.imageComboBoxEditDbHome.Properties.Items[i];
                DbHome editItem = item.Value as DbHome;
                if (editItem.Name == db_home.Name)
                {
                    this.imageComboBoxEditDbHome.SelectedIndex = i;
                    break;
                }
            }
        }

        private void gridViewDBServerList_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
        {
		}

		/// <summary>
		/// Hit information recorded on mouse-down; MouseUp shows the menu only after a mouse-down
		/// has set it.
		/// </summary>
		GridHitInfo hitInfo = null;
		/// <summary>
		/// A right-button release over the grid opens the shared popup menu, which holds the same
		/// server and user actions as the toolbar, at the cursor position.
		/// </summary>
		private void gridControlSBServerList_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;
			if (hitInfo == null)
				return;
			GridView view = this.gridControlSBServerList.FocusedView as GridView;
			if (view == null)
				return;
			GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
			if (info == null)
				return;

			this.popupMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Records where the press landed. The cast assumes the focused view is a GridView, which
		/// holds for the designer's main view.
		/// </summary>
		private void gridControlSBServerList_MouseDown(object sender, MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControlSBServerList.FocusedView;
			hitInfo =  view.CalcHitInfo(new Point(e.X, e.Y));
		}

		/// <summary>
		/// Activated fires every time the window gains focus; this flag limits the check below to
		/// the first activation.
		/// </summary>
		private bool isFirst = true;
		private void XtraFormDBLogin_Activated(object sender, EventArgs e)
		{
			if (!isFirst) return;
			isFirst = false;

			// With no stored servers the add-server dialog opens at once. Cancelling it closes the
			// login form, since there would be nothing to log in to.
			if (this.dbServers.Count == 0)
			{
				if (!this.NewServer())
					this.Close();
			}
		}

		/// <summary>
		/// Saves the current settings for the focused row without connecting.
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			this.DbConnect(false);
		}

		/// <summary>
		/// When focus is about to leave a row, the editor values are compared with what is stored.
		/// The first difference found sets modify. Yes saves through DbConnect(false) and keeps
		/// focus on the row if that fails, No moves without saving, and Cancel keeps focus on the
		/// row. Nothing is compared when the user editor is empty.
		/// </summary>
		private void gridViewDBServerList_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
		{
			if (e.RowHandle < 0) return;
			DataRow data_focued_row = gridViewDBServerList.GetDataRow(e.RowHandle);
			if (data_focued_row == null) return;

			string DbUserID = this.textEditUser.Text;
			if (String.IsNullOrEmpty(DbUserID)) return;

			string DbPassword = this.textEditPassword.Text;

			int Timeout = (int)this.spinEditTimeout.Value;

			int WinColor = this.colorEditColor.Color.ToArgb();
			DevExpress.XtraEditors.Controls.ImageComboBoxItem val = this.imageComboBoxEditConnectAs.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
			// Same unchecked cast as in DbConnect; a ConnectAs item must be selected.
			Common.Define.DBUserConnectionType DbaPrivilege = (Common.Define.DBUserConnectionType)val.Value;
			
			string DbHomeName = String.Empty;
			DevExpress.XtraEditors.Controls.ImageComboBoxItem val2 = this.imageComboBoxEditDbHome.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
			if (val2 != null) DbHomeName = ((DbHome)val2.Value).Name;

			string ServerId = data_focued_row["SERVER_ID"] as string;
			bool modify = false;

			// The chain stops at the first mismatch. The home check comes first and does not
			// depend on the user. An unknown user then counts as a change, so the lookups after it
			// never see a null user.
			if (SetupFile.Setup.LastUsedClient != DbHomeName)
			{
				modify = true;
			}
			else if (this.dbServers[ServerId].Users[ServerId, DbUserID] == null)
			{
				modify = true;
			}
			else if (Common.Compression.Unprotect(this.dbServers[ServerId].Users[ServerId, DbUserID].Password) != DbPassword )
			{
				modify = true;
			}
			else if (DbaPrivilege != this.dbServers[ServerId].Users[ServerId, DbUserID].Dba)
			{
				modify = true;
			}
			else if (WinColor != this.dbServers[ServerId].Users[ServerId, DbUserID].Color.ToArgb())
			{
				modify = true;
			}
			else if (Timeout != this.dbServers[ServerId].ConnectionTimeOut)
			{
				modify = true;
			}
			else if (this.checkEditDefaultServer.Checked != this.dbServers[ServerId].Users[ServerId, DbUserID].Default)
			{
				modify = true;
			}
			else if (this.checkEditAutoLogin.Checked != this.dbServers[ServerId].Users[ServerId, DbUserID].AutoLogin)
			{
				modify = true;
			}

			if (modify)
			{
				switch (DevExpress.XtraEditors.XtraMessageBox.Show(this
							, ResourceDbCommon.StringAskChangedDBLogin, this.Text
							, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
				{
					// YES（上書きして移動）
					case DialogResult.Yes:
						// If DbConnect returns false, for example when the user ID is empty, focus
						// stays on the row.
						if (!this.DbConnect(false))
							e.Allow = false;
						break;

					// キャンセル（移動をキャンセル）
					case DialogResult.Cancel:
						e.Allow = false;
						break;
				}
			}
		}
        #endregion
    }
}
