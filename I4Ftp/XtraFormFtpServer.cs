using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace I4Ftp
{
    /// <summary>
    /// Edits one FTP server: caption, host, port, user, password, first folder, passive mode.
    /// </summary>
    public class XtraFormFtpServer : XtraForm
    {
        private FtpServer server;
        private TextBox textBoxCaption, textBoxHost, textBoxUser, textBoxPassword, textBoxFolder;
        private NumericUpDown numericPort;
        private CheckBox checkBoxPassive;

        public XtraFormFtpServer(FtpServer server)
        {
            this.server = server;
            InitializeComponent();
            textBoxCaption.Text = server.Caption;
            textBoxHost.Text = server.Host;
            numericPort.Value = server.Port;
            textBoxUser.Text = server.UserID;
            textBoxPassword.Text = server.Password;
            textBoxFolder.Text = server.RemoteFolder;
            checkBoxPassive.Checked = server.Passive;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxHost.Text.Trim().Length == 0)
            {
                textBoxHost.Focus();
                return;
            }
            server.Caption = textBoxCaption.Text.Trim().Length > 0 ? textBoxCaption.Text.Trim() : textBoxHost.Text.Trim();
            server.Host = textBoxHost.Text.Trim();
            server.Port = (int)numericPort.Value;
            server.UserID = textBoxUser.Text;
            server.Password = textBoxPassword.Text;
            server.RemoteFolder = textBoxFolder.Text.Trim();
            server.Passive = checkBoxPassive.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private TextBox AddField(string caption, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, top + 3, 90, 20);
            TextBox textBox = new TextBox();
            textBox.SetBounds(105, top, 200, 22);
            Controls.Add(label);
            Controls.Add(textBox);
            return textBox;
        }

        private void InitializeComponent()
        {
            textBoxCaption = AddField("Caption", 10);
            textBoxHost = AddField("Host", 38);
            Label labelPort = new Label();
            labelPort.Text = "Port";
            labelPort.SetBounds(10, 69, 90, 20);
            numericPort = new NumericUpDown();
            numericPort.Minimum = 1;
            numericPort.Maximum = 65535;
            numericPort.SetBounds(105, 66, 80, 22);
            textBoxUser = AddField("User", 94);
            textBoxPassword = AddField("Password", 122);
            textBoxPassword.UseSystemPasswordChar = true;
            textBoxFolder = AddField("Folder", 150);
            checkBoxPassive = new CheckBox();
            checkBoxPassive.Text = "Passive mode";
            checkBoxPassive.SetBounds(105, 176, 200, 22);

            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.SetBounds(150, 206, 75, 25);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.SetBounds(230, 206, 75, 25);
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { labelPort, numericPort, checkBoxPassive, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(315, 241);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FTP Server";
        }
    }
}
