/*
 * Builds a dialog for adding or editing one database server entry and its login. The constructor
 * fills the combo boxes from enums and the collection, then, when a server id is given, loads that
 * entry's saved values. The selection handlers show, hide or reset fields by database type and
 * connection type. CheckInput validates the fields before either the connection test or the save.
 * The test, save and home lookup are delegated to the DbConnecteTest, UpdateServer and GetDbHome
 * events, so the form itself never connects or stores anything.
 */
using Common;
using Common.Define;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Define = Common.Define;


namespace DbCommon.Login
{
    public partial class XtraFormNewServer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source of the group caption list and of the server captions checked for duplicates in
        /// textEditServerCaption_Validating.
        /// </summary>
        DbServerCollection dbServerCollection = null;
        /// <summary>
        /// Key of the entry being edited; null or empty means a new entry. It is passed unchanged
        /// to UpdateServer and lets the duplicate-caption check skip the entry's own caption.
        /// </summary>
        string server_id = null;
        /// <summary>
        /// Current home whose ServerList feeds the service name suggestions; xfdh_DbHomeSelected
        /// replaces it, and its Name is sent with the connection test.
        /// </summary>
        DbHome SelectedHome = null;

        public XtraFormNewServer(DbServerCollection sbsc, DbHome selected_home, string _server_id, string _user_id)
        {
            // Must run first, because it creates the controls and wires the SelectedIndexChanged
            // handlers that the selections below fire.
            InitializeComponent();
            dbServerCollection = sbsc;
            server_id = _server_id;
            SelectedHome = selected_home;
            // Adds each group caption once, so ten servers sharing two groups give two list
            // entries.
            for (int n = 0; n < sbsc.Count; n++)
            {
                string group_caption = sbsc[n].GroupCaption;
                if (mruEditGroupCaption.Properties.Items.IndexOf(group_caption) < 0)
                    mruEditGroupCaption.Properties.Items.Add(group_caption);
            }
            #region 데이터베이스종류
            // GetNames and GetValues are both ordered by the underlying value, so the same index
            // pairs a name with its value.
            var db_servertype_names = Enum.GetNames(typeof(DbServerType));
            var db_servertype_values = Enum.GetValues(typeof(DbServerType));
            {
                for (int cnt = 0; cnt < db_servertype_names.Length; ++cnt)
                {
                    // The member at index 4 is left out of the list. The image index passed below
                    // stays cnt, so later members keep their own image even though their list
                    // position shifts down by one.
                    if (cnt == 4)
                        continue;
                    ImageComboBoxItem item = new ImageComboBoxItem(db_servertype_names[cnt],
                                                                      db_servertype_values.GetValue(cnt), cnt);
                    imageComboBoxEditDbType.Properties.Items.Add(item);
                }
            }
            // Selecting an item fires imageComboBoxEditDbType_SelectedIndexChanged, which sets the
            // port and field visibility for that type.
            imageComboBoxEditDbType.SelectedIndex = 0;
            // For the one listed product name, the type list is hidden and the first type stays
            // fixed. Every other product keeps the type list enabled and hides the home button.
            // That branch runs after the selection above, so a button the handler showed is hidden
            // again.
            switch (Application.ProductName)
            {
                case "Cherry Oracle Public":
                    imageComboBoxEditDbType.SelectedIndex = 0;
                    imageComboBoxEditDbType.Enabled = false;
                    imageComboBoxEditDbType.Visible = false;
                    mruEditGroupCaption.Focus();
                    break;
                default:
                    imageComboBoxEditDbType.Enabled = true;
                    simpleButtonChangHome.Enabled = false;
                    simpleButtonChangHome.Visible = false;
                    break;
            }
            #endregion
            #region 연결정보
            var connection_type_names = Enum.GetNames(typeof(ConnectionType));
            var connection_type_values = Enum.GetValues(typeof(ConnectionType));
            for (int cnt = 0; cnt < connection_type_names.Length; ++cnt)
            {
                // Underscores in the enum name become spaces only in the displayed text; the item
                // value stays the enum member, which is what the casts elsewhere read.
                StringBuilder builder = new StringBuilder(connection_type_names[cnt]);
                StringBuilder replaced_builder = builder.Replace('_', ' ');
                ImageComboBoxItem item = new ImageComboBoxItem(replaced_builder.ToString(), 
                                                                  connection_type_values.GetValue(cnt), cnt);
                imageComboBoxEditConnectionType.Properties.Items.Add(item);
            }
            // Fires imageComboBoxEditConnectionType_SelectedIndexChanged, which shows or hides
            // host, port and protocol. For a Direct or GENERIC type it sets the port to 1521 if it
            // is still 0.
            imageComboBoxEditConnectionType.SelectedIndex = 0;

            // Service name suggestions come from the home passed in, if it has a server list.
            if (SelectedHome != null && SelectedHome.ServerList != null)
                mruEditServiceName.Properties.Items.AddRange(SelectedHome.ServerList);
            #endregion
            #region 호스트명 또는 IP,포트번호,프로토콜,db user id, db user password
            var protocol_type_names = Enum.GetNames(typeof(ConnectionProtocol));
            var protocol_type_values = Enum.GetValues(typeof(ConnectionProtocol));
            for (int cnt = 0; cnt < protocol_type_names.Length; ++cnt)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(protocol_type_names[cnt],
                                                                  protocol_type_values.GetValue(cnt), cnt);
                imageComboBoxEditProtocol.Properties.Items.Add(item);
            }
            imageComboBoxEditProtocol.SelectedIndex = 0;

            var user_type_names = Enum.GetNames(typeof(DBUserConnectionType));
            var user_type_values = Enum.GetValues(typeof(DBUserConnectionType));
            for (int cnt = 0; cnt < user_type_names.Length; ++cnt)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(user_type_names[cnt],
                                                      user_type_values.GetValue(cnt), cnt);
                imageComboBoxEditConnectAs.Properties.Items.Add(item);
            }
            imageComboBoxEditConnectAs.SelectedIndex = 0;
            #endregion

            #region 저장멘 초기화
            // Edit mode: every saved field is loaded from the collection entry with this key.
            if (server_id != null && server_id != string.Empty)
            {
                //데이터베이스 종류
                for (int n = 0; n < imageComboBoxEditDbType.Properties.Items.Count; n++)
                {
                    ImageComboBoxItem item = imageComboBoxEditDbType.Properties.Items[n] as ImageComboBoxItem;
                    // Matching by enum value rather than by index is needed because the skipped
                    // member shifts list positions.
                    if ((Define.DbServerType)item.Value == sbsc[server_id].DbType)
                    {
                        // Changing the type here runs its handler, which may reset the port and
                        // clear service suggestions. The saved port and service name are therefore
                        // written afterwards, so they are not overwritten.
                        imageComboBoxEditDbType.SelectedIndex = n;
                        break;
                    }
                }
                //그룹명
                mruEditGroupCaption.Text = sbsc[server_id].GroupCaption;
                //서버명
                textEditServerCaption.Text = sbsc[server_id].ServerCaption;
                //연결 방법
                for (int n = 0; n < imageComboBoxEditConnectionType.Properties.Items.Count; n++)
                {
                    ImageComboBoxItem item = imageComboBoxEditConnectionType.Properties.Items[n] as ImageComboBoxItem;
                    // Matching the saved connection type also re-runs the visibility handler for
                    // it.
                    if ((Define.ConnectionType)item.Value == sbsc[server_id].ConnectionType)
                    {
                        imageComboBoxEditConnectionType.SelectedIndex = n;
                        break;
                    }
                }
                //Host Name(or IP) + Port + service name + Protocol
                textEditServerName.Text = sbsc[server_id].ServerName;
                // Only the text is set, so a saved name still shows even when a type handler has
                // cleared the suggestion list.
                mruEditServiceName.Text = sbsc[server_id].ServiceName;
                for (int n = 0; n < imageComboBoxEditProtocol.Properties.Items.Count; n++)
                {
                    ImageComboBoxItem item = imageComboBoxEditProtocol.Properties.Items[n] as ImageComboBoxItem;
                    if ((Define.ConnectionProtocol)item.Value == sbsc[server_id].ConnectionProtocol)
                    {
                        imageComboBoxEditProtocol.SelectedIndex = n;
                        break;
                    }
                }
                // Written last among the connection fields, so the saved port wins over the
                // defaults set by the type handlers above.
                spinEditPort.Text = sbsc[server_id].Port.ToString();

                // The login fields are filled only when a user id is given; otherwise they stay
                // empty for a new login.
                if (_user_id != null && _user_id != string.Empty)
                {
                    //USER + Password
                    textEditDbUserId.Text = sbsc[server_id].Users[server_id, _user_id].DbUserId;
                    // The stored password is passed through Compression.Unprotect before it is
                    // shown in the masked box.
                    textEditDbPassword.Text = Compression.Unprotect(sbsc[server_id].Users[server_id, _user_id].Password);
                    imageComboBoxEditConnectAs.EditValue = sbsc[server_id].Users[server_id, _user_id].Dba;
                    colorEditColor.Color = sbsc[server_id].Users[server_id, _user_id].Color;
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns true when the input is enough for the action. isTest true means the connection
        /// test, false means the save. Every failed rule marks its control through dxErrorProvider,
        /// so all errors show at once, but only the first failure in check order gets focus. Errors
        /// from an earlier call are cleared first.
        /// </summary>
        bool CheckInput(bool isTest)
        {
            ImageComboBoxItem item1 = imageComboBoxEditDbType.SelectedItem as ImageComboBoxItem;
            Define.DbServerType db_type = (Define.DbServerType)item1.Value;

            //1.그룹명
            string group_caption = mruEditGroupCaption.Text;
            //2.서버명
            string server_caption = textEditServerCaption.Text;
            string service_name = mruEditServiceName.Text;
            string server_name = textEditServerName.Text;
            // The spin value is a decimal and is cast to short to match the port parameters of
            // both events.
            short port = (short)spinEditPort.Value;

            ImageComboBoxItem item2 = imageComboBoxEditConnectionType.SelectedItem as ImageComboBoxItem;
            Define.ConnectionType connection_type = (Define.ConnectionType)item2.Value;

            string UserID = textEditDbUserId.Text;
            string Password = textEditDbPassword.Text;
            Control focus_contorl = null;
            // Clears errors left from a previous attempt, including the duplicate-caption error
            // from validation.
            dxErrorProvider.ClearErrors();
            if (group_caption == null || group_caption == string.Empty)
            {
                dxErrorProvider.SetError(mruEditGroupCaption, "그룹명을 입력하세요.");
                if (focus_contorl == null) focus_contorl = mruEditGroupCaption;
            }
            if (server_caption == null || server_caption == string.Empty)
            {
                dxErrorProvider.SetError(textEditServerCaption, "서버명을 입력하세요.");
                if (focus_contorl == null) focus_contorl = textEditServerCaption;
            }
            // Service name is required for every type but MySQL, whose field holds a default
            // database name instead.
            if (db_type != Define.DbServerType.MySQL && (service_name == null || service_name == string.Empty))//MySql 에서는 제외
            {
                dxErrorProvider.SetError(mruEditServiceName, "Service name을 입력하세요.");
                if (focus_contorl == null) focus_contorl = mruEditServiceName;
            }
            // Host and port are required only for Direct. Other connection types skip these checks
            // even when the fields are visible.
            if (connection_type == Define.ConnectionType.Direct)
            {
                if (server_name == null || server_name == string.Empty)
                {
                    dxErrorProvider.SetError(textEditServerName, "Server name 또는 IP Address를  입력하세요.");
                    if (focus_contorl == null) focus_contorl = textEditServerName;
                }
                if (port == 0)
                {
                    dxErrorProvider.SetError(spinEditPort, "Port를 입력하세요.");
                    if (focus_contorl == null) focus_contorl = spinEditPort;
                }
            }
            // A test always needs a user id. A save needs one only when a password is typed, so a
            // server can be saved with no login at all.
            if (isTest)
            {
                if (UserID == null || UserID == string.Empty)
                {
                    dxErrorProvider.SetError(textEditDbUserId, ResourceDbCommon.StringInputDbUserId);
                    if (focus_contorl == null) focus_contorl = textEditDbUserId;
                }
            }
            else
            {
                if (Password != null && Password != string.Empty)
                {
                    if (UserID == null || UserID == string.Empty)
                    {
                        dxErrorProvider.SetError(textEditDbUserId, ResourceDbCommon.StringInputDbUserId);
                        if (focus_contorl == null) focus_contorl = textEditDbUserId;
                    }
                }
            }
            // focus_contorl holds the first failed control in check order. For example, an empty
            // group caption and an empty user id put focus on the group caption.
            if (focus_contorl != null)
            {
                focus_contorl.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Signature of the connection test. The handler returns whether the connection succeeded,
        /// and the form only shows the success message.
        /// </summary>
        public delegate bool DbConnecteTestHandler(Define.DbServerType db_type, Define.ConnectionType connection_type, string service_name, string host, short port, string home, Define.ConnectionProtocol protocol, string UserID, string Password, DBUserConnectionType dba);
        public event DbConnecteTestHandler DbConnecteTest;
        private void buttonSqlTestConnect_Click(object sender, EventArgs e)
        {
            // Without a subscriber the test button does nothing, not even validation.
            if (DbConnecteTest != null)
            {
                if (!CheckInput(true)) return;
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item1 = imageComboBoxEditDbType.SelectedItem as ImageComboBoxItem;
                Define.DbServerType db_type = (Define.DbServerType)item1.Value;                

                DevExpress.XtraEditors.Controls.ImageComboBoxItem item2 = imageComboBoxEditConnectionType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                Define.ConnectionType connection_type = (Define.ConnectionType)item2.Value;
                //1. 서비스명
                string service_name = mruEditServiceName.Text;
                //2.호스트명 또는 IP
                string server_name = textEditServerName.Text;
                //3.포트번호
                short port = (short)spinEditPort.Value;

                DevExpress.XtraEditors.Controls.ImageComboBoxItem item3 = imageComboBoxEditProtocol.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                Define.ConnectionProtocol protocol = (Define.ConnectionProtocol)item3.Value;

                //4.DB 사용자 ID
                string UserID = textEditDbUserId.Text;
                //5.DB 사용자 Password
                string Password = textEditDbPassword.Text;
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item4 = imageComboBoxEditConnectAs.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                Define.DBUserConnectionType dba = (DBUserConnectionType)item4.Value;
                // The home name stays empty when no home has been chosen.
                string home = string.Empty;
                if(SelectedHome!=null) 
                    home = SelectedHome.Name;
                // Only success is reported here; any failure message is left to the handler.
                if (DbConnecteTest(db_type, connection_type, service_name, server_name, port, home, protocol, UserID, Password, dba))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "접속에 성공했습니다.", "Connection test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }
        /// <summary>
        /// Signature of the save. key_server_id is null or empty for a new entry, and a true result
        /// lets the dialog close with OK.
        /// </summary>
        public delegate bool UpdateServerHandler(string key_server_id, Define.ConnectionType connection_type, Define.DbServerType db_type,
          string group_caption, string server_caption, string service_name, string server_name, short port, Define.ConnectionProtocol protocol,
                string db_user_id, string db_password, DBUserConnectionType ConnectAs, Color color);
        public event UpdateServerHandler UpdateServer;
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Without a subscriber the OK button does nothing and the dialog stays open.
            if (UpdateServer != null)
            {
                if (!CheckInput(false)) return;
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item1 = imageComboBoxEditDbType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                Define.DbServerType db_type = (Define.DbServerType)item1.Value;


                DevExpress.XtraEditors.Controls.ImageComboBoxItem item2 = imageComboBoxEditConnectionType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                Define.ConnectionType connection_type = (Define.ConnectionType)item2.Value;
                //그룹명
                string group_caption = mruEditGroupCaption.Text;
                //서버명,
                string server_caption = textEditServerCaption.Text;
                //서비스명
                string service_name = mruEditServiceName.Text;
                //호스트명 또는 IP
                string server_name = textEditServerName.Text;
                //포트번호
                short port = (short)spinEditPort.Value;

                DevExpress.XtraEditors.Controls.ImageComboBoxItem item3 = imageComboBoxEditProtocol.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                Define.ConnectionProtocol protocol = (Define.ConnectionProtocol)item3.Value;
                //사용자
                string db_user_id = textEditDbUserId.Text;
                //사용자 암호
                string db_password = textEditDbPassword.Text;

                DevExpress.XtraEditors.Controls.ImageComboBoxItem item4 = imageComboBoxEditConnectAs.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
                Define.DBUserConnectionType dba = (DBUserConnectionType)item4.Value;

                System.Drawing.Color color = colorEditColor.Color;
                //Test if the password is not null and deontes to save the password
                if (db_user_id != null && db_user_id != string.Empty
                    && db_password != null && db_password != string.Empty)
                {
                    // Asked only when both user id and password are filled. Yes keeps the
                    // password, No saves an empty one, and Cancel aborts the save and keeps the
                    // dialog open.
                    switch (DevExpress.XtraEditors.XtraMessageBox.Show(this, "비밀번호를 저장하시겠습니까?", "비밀번호저장 질문", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        case DialogResult.No:
                            db_password = string.Empty;
                            break;
                        case DialogResult.Cancel:
                            return;
                    }
                }
                // The dialog closes only when the handler reports success; on false it stays open
                // with the input intact.
                if (UpdateServer(server_id, connection_type, db_type, group_caption, server_caption, service_name, server_name, port, protocol, db_user_id, db_password,dba,color))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Shows host, port and protocol for Direct and GENERIC and hides them for TNS. Any other
        /// value leaves the layout unchanged.
        /// </summary>
        private void imageComboBoxEditConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item1 = imageComboBoxEditConnectionType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            switch ((Define.ConnectionType)item1.Value)
            {
                case Define.ConnectionType.Direct:
                case Define.ConnectionType.GENERIC:
                    layoutControlItemServerName.Visibility = LayoutVisibility.Always;
                    layoutControlItemPort.Visibility = LayoutVisibility.Always;
                    layoutControlItemProtocol.Visibility = LayoutVisibility.Always;

                    // The 1521 default is applied only when the port is empty (0), so a port
                    // already entered or loaded is kept.
                    if (spinEditPort.Value == 0)
                        spinEditPort.Value = 1521;
                    break;
                case Define.ConnectionType.TNS:
                    layoutControlItemServerName.Visibility = LayoutVisibility.Never;
                    layoutControlItemPort.Visibility = LayoutVisibility.Never;
                    layoutControlItemProtocol.Visibility = LayoutVisibility.Never;
                    break;
            }
        }

        /// <summary>
        /// Rejects a server caption that another entry already uses; the comparison is exact and
        /// case-sensitive. Setting e.Cancel keeps focus in the box until the caption changes.
        /// </summary>
        private void textEditServerCaption_Validating(object sender, CancelEventArgs e)
        {
            dxErrorProvider.SetError(textEditServerCaption, string.Empty, ErrorType.None);
            string server_caption = textEditServerCaption.Text;
            for (int n = 0; n < dbServerCollection.Count; n++)
            {
                // When editing, the entry with this server id is skipped, so keeping the entry's
                // own caption passes.
                if ((server_id != null && server_id != string.Empty) && server_id == dbServerCollection[n].ServerId) { }
                else if (server_caption == dbServerCollection[n].ServerCaption)
                {
                    dxErrorProvider.SetError(textEditServerCaption, "이미 사용중인 서버명입니다.");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Adjusts the fields and defaults to the chosen database type. Any other type leaves them
        /// unchanged.
        /// </summary>
        private void imageComboBoxEditDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item1 = imageComboBoxEditDbType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            switch ((Define.DbServerType)item1.Value)
            {
                case Define.DbServerType.Oracle:
                    simpleButtonChangHome.Visible = true;
                    imageComboBoxEditConnectionType.Enabled = true;

                    // Oracle always resets the port to 1521 here, unlike the connection type
                    // handler, which sets it only when empty.
                    spinEditPort.Value = 1521;
                    if (SelectedHome != null && SelectedHome.ServerList != null)
                        mruEditServiceName.Properties.Items.AddRange(SelectedHome.ServerList);
                    imageComboBoxEditProtocol.Visible = true;
                    layoutControlItemProtocol.Visibility = LayoutVisibility.Always;
                    imageComboBoxEditConnectAs.Visible = true;
                    layoutControlItemConnectAs.Visibility = LayoutVisibility.Always;
                    layoutControlItemServiceName.Text = "Service name";
                    break;
                case Define.DbServerType.MySQL:
                    simpleButtonChangHome.Visible = false;
                    // MySQL forces the first connection type, which re-runs that type's handler,
                    // and then locks the choice.
                    imageComboBoxEditConnectionType.SelectedIndex = 0;
                    imageComboBoxEditConnectionType.Enabled = false;

                    // 3306 overwrites any port entered before the type change.
                    spinEditPort.Value = 3306;
                    mruEditServiceName.Properties.Items.Clear();
                    layoutControlItemProtocol.Visibility = LayoutVisibility.Never;
                    imageComboBoxEditProtocol.Visible = false;
                    // Protocol and connect-as are hidden and reset to their first items, because
                    // the save still reads their selected values.
                    imageComboBoxEditProtocol.SelectedIndex = 0;
                    layoutControlItemConnectAs.Visibility = LayoutVisibility.Never;
                    imageComboBoxEditConnectAs.Visible = false;
                    imageComboBoxEditConnectAs.SelectedIndex = 0;
                    // For MySQL the service name field is relabeled and holds a default database
                    // name, which CheckInput does not require.
                    layoutControlItemServiceName.Text = "Default DB name";
                    break;
                // Same as MySQL except the port is left as it was, so it keeps whatever the
                // previous type set.
                case Define.DbServerType.SQLServer:
                    simpleButtonChangHome.Visible = false;
                    imageComboBoxEditConnectionType.SelectedIndex = 0;
                    imageComboBoxEditConnectionType.Enabled = false;
                    mruEditServiceName.Properties.Items.Clear();
                    imageComboBoxEditProtocol.Visible = false;
                    imageComboBoxEditProtocol.SelectedIndex = 0;
                    layoutControlItemProtocol.Visibility = LayoutVisibility.Never;
                    imageComboBoxEditConnectAs.Visible = false;
                    imageComboBoxEditConnectAs.SelectedIndex = 0;
                    layoutControlItemConnectAs.Visibility = LayoutVisibility.Never;
                    layoutControlItemServiceName.Text = "Service name";
                    break;
            }
        }

        /// <summary>
        /// Lets the caller supply the homes installed for a database type; a null result is
        /// reported as a missing client.
        /// </summary>
        public delegate DbHomeCollection GetDbHomeHandler(Common.Define.DbServerType db_type);
        public event GetDbHomeHandler GetDbHome;
        /// <summary>
        /// Asks the GetDbHome subscriber for the homes of the selected type and opens
        /// XtraFormDbHome on them, starting from the current home. The choice comes back through
        /// xfdh_DbHomeSelected while that dialog is open.
        /// </summary>
        private void simpleButtonChangHome_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item1 = imageComboBoxEditDbType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            Define.DbServerType db_type = (Define.DbServerType)item1.Value;
            DbHomeCollection dbHomeCollection = GetDbHome(db_type);
            if (dbHomeCollection == null)
            {
                XtraMessageBox.Show(this, "Oracle Client를 찾을 수 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The using block disposes the home dialog once ShowDialog returns.
                using (XtraFormDbHome xfdh = new XtraFormDbHome(dbHomeCollection, SelectedHome))
                {
                    xfdh.DbHomeSelected += new XtraFormDbHome.DbHomeSelectedHandler(xfdh_DbHomeSelected);
                    if (xfdh.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Adopts the chosen home and replaces the service suggestions with its server list, or
        /// keeps the old list when it has none. The returned service name becomes the text either
        /// way.
        /// </summary>
        void xfdh_DbHomeSelected(DbHome db_home, string service_name)
        {
            SelectedHome = db_home;
            if (SelectedHome.ServerList != null)
            {
                mruEditServiceName.Properties.Items.Clear();
                mruEditServiceName.Properties.Items.AddRange(SelectedHome.ServerList);
            }
            mruEditServiceName.Text = service_name;
        }
    }
}
