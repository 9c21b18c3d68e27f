using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace I4EditLib
{
    /// <summary>
    /// The save question asked while the program closes its windows: Yes, No, No to All (sets
    /// Ask.SkipSaveQuestion and answers No) or Cancel.
    /// </summary>
    public class XtraFormAskSave : XtraForm
    {
        public XtraFormAskSave(string question)
        {
            InitializeComponent(question);
        }

        private void buttonNoToAll_Click(object sender, EventArgs e)
        {
            Ask.SkipSaveQuestion = true;
            DialogResult = DialogResult.No;
            Close();
        }

        private void InitializeComponent(string question)
        {
            Label labelQuestion = new Label();
            Button buttonYes = new Button();
            Button buttonNo = new Button();
            Button buttonNoToAll = new Button();
            Button buttonCancel = new Button();

            labelQuestion.Text = question;
            labelQuestion.SetBounds(12, 12, 356, 50);
            buttonYes.Text = "&Yes";
            buttonYes.DialogResult = DialogResult.Yes;
            buttonYes.SetBounds(50, 70, 75, 25);
            buttonNo.Text = "&No";
            buttonNo.DialogResult = DialogResult.No;
            buttonNo.SetBounds(130, 70, 75, 25);
            buttonNoToAll.Text = "No to &All";
            buttonNoToAll.SetBounds(210, 70, 75, 25);
            buttonNoToAll.Click += new EventHandler(buttonNoToAll_Click);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(290, 70, 75, 25);

            Controls.AddRange(new Control[] { labelQuestion, buttonYes, buttonNo, buttonNoToAll, buttonCancel });
            AcceptButton = buttonYes;
            CancelButton = buttonCancel;
            ClientSize = new Size(380, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Application.ProductName;
        }
    }
}
