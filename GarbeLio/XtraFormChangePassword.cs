using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Devart.Data.Oracle;

namespace GarbeLio
{
    /// <summary>
    /// Changes the password of a user on its connection, from the menu or when the server
    /// answers that the password has expired; PasswordCheanged tells the session manager the new
    /// password.
    /// </summary>
    public class XtraFormChangePassword : DevExpress.XtraEditors.XtraForm
    {
        public delegate void PasswordCheangedHandler(string password, string serviceId, string userId);
        public event PasswordCheangedHandler PasswordCheanged;

        private OracleConnection connection;
        private string serviceId;
        private string userId;
        private LabelControl labelControlMessage;
        private TextEdit textEditNewPassword;
        private TextEdit textEditConfirmPassword;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;

        /// <param name="expired">true when the server refused the login for an expired password</param>
        public XtraFormChangePassword(OracleConnection con, string serviceId, string userId, bool expired)
        {
            this.connection = con;
            this.serviceId = serviceId;
            this.userId = userId;
            InitializeComponent();
            this.labelControlMessage.Text = expired
                ? string.Format("The password of {0} has expired. Enter a new password.", userId)
                : string.Format("New password for {0}@{1}", userId, serviceId);
        }

        private void InitializeComponent()
        {
            this.labelControlMessage = new LabelControl();
            this.textEditNewPassword = new TextEdit();
            this.textEditConfirmPassword = new TextEdit();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonCancel = new SimpleButton();
            LabelControl labelControlNew = new LabelControl();
            LabelControl labelControlConfirm = new LabelControl();

            this.labelControlMessage.Location = new System.Drawing.Point(12, 12);
            labelControlNew.Text = "New password";
            labelControlNew.Location = new System.Drawing.Point(12, 44);
            this.textEditNewPassword.Location = new System.Drawing.Point(130, 40);
            this.textEditNewPassword.Width = 180;
            this.textEditNewPassword.Properties.PasswordChar = '*';
            labelControlConfirm.Text = "Confirm";
            labelControlConfirm.Location = new System.Drawing.Point(12, 74);
            this.textEditConfirmPassword.Location = new System.Drawing.Point(130, 70);
            this.textEditConfirmPassword.Width = 180;
            this.textEditConfirmPassword.Properties.PasswordChar = '*';
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Location = new System.Drawing.Point(130, 106);
            this.simpleButtonOK.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Location = new System.Drawing.Point(225, 106);
            this.simpleButtonCancel.Size = new System.Drawing.Size(85, 24);
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { this.labelControlMessage, labelControlNew, this.textEditNewPassword,
                labelControlConfirm, this.textEditConfirmPassword, this.simpleButtonOK, this.simpleButtonCancel });
            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(400, 142);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change Password";
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            string password = Convert.ToString(this.textEditNewPassword.EditValue);
            if (password.Length == 0 || password != Convert.ToString(this.textEditConfirmPassword.EditValue))
            {
                XtraMessageBox.Show(this, "The new password and its confirmation differ.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                this.connection.ChangePassword(password);
            }
            catch (OracleException oe)
            {
                XtraMessageBox.Show(this, oe.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (PasswordCheanged != null) PasswordCheanged(password, this.serviceId, this.userId);
            this.DialogResult = DialogResult.OK;
        }
    }
}
