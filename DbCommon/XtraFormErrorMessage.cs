using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DbCommon
{
    /// <summary>
    /// Shows a session's error. When the session is still running a statement, Cancel SQL raises
    /// CancelSQL; when its connection is gone, Reconnect raises Reconnect with the session's key.
    /// Both close the dialog.
    /// </summary>
    public class XtraFormErrorMessage : DevExpress.XtraEditors.XtraForm
    {
        public delegate void CancelOracleSQLHandler();
        /// <summary>
        /// Reconnects the session with this key; returns the server's error code, 0 on success.
        /// </summary>
        public delegate int ReconnectHandler(int Sessionkey);

        public event CancelOracleSQLHandler CancelSQL;
        public event ReconnectHandler Reconnect;

        private int sessionkey;

        private MemoEdit memoEditMessage;
        private SimpleButton simpleButtonCancelSQL;
        private SimpleButton simpleButtonReconnect;
        private SimpleButton simpleButtonClose;

        public XtraFormErrorMessage(string session_name, ErrorMessage error_message)
        {
            InitializeComponent();
            this.Text = string.Format("{0} [{1}]", this.Text, session_name);
            this.memoEditMessage.EditValue = error_message.Message;
            this.simpleButtonCancelSQL.Enabled = error_message.SessionExecuting;
            this.simpleButtonReconnect.Enabled = error_message.Disconnected;
            this.sessionkey = error_message.Sessionkey;
        }

        private SimpleButton AddButton(string text, int left)
        {
            SimpleButton button = new SimpleButton();
            button.Text = text;
            button.Location = new Point(left, 128);
            button.Size = new Size(90, 24);
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.memoEditMessage = new MemoEdit();
            this.memoEditMessage.Location = new Point(12, 12);
            this.memoEditMessage.Size = new Size(368, 104);
            this.memoEditMessage.Properties.ReadOnly = true;
            this.Controls.Add(this.memoEditMessage);

            this.simpleButtonCancelSQL = AddButton("Cancel SQL", 98);
            this.simpleButtonCancelSQL.Click += new EventHandler(this.simpleButtonCancelSQL_Click);
            this.simpleButtonReconnect = AddButton("Reconnect", 194);
            this.simpleButtonReconnect.Click += new EventHandler(this.simpleButtonReconnect_Click);
            this.simpleButtonClose = AddButton("Close", 290);
            this.simpleButtonClose.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.simpleButtonClose;
            this.CancelButton = this.simpleButtonClose;
            this.ClientSize = new Size(392, 164);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Error";
        }

        private void simpleButtonCancelSQL_Click(object sender, EventArgs e)
        {
            if (this.CancelSQL != null) this.CancelSQL();
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButtonReconnect_Click(object sender, EventArgs e)
        {
            if (this.Reconnect != null) this.Reconnect(this.sessionkey);
            this.DialogResult = DialogResult.OK;
        }
    }
}
