using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DbCommon
{
    /// <summary>
    /// Asks whether the session's pending changes are committed or rolled back. Closes with Yes
    /// for commit, No for rollback and Cancel for neither. The button of the asked update type is
    /// the default one; History raises ShowHIstory.
    /// </summary>
    public class XtraFormCommitOrRollback : DevExpress.XtraEditors.XtraForm
    {
        public delegate void ShowHIstoryEventHandler();
        public event ShowHIstoryEventHandler ShowHIstory;

        private LabelControl labelControlMessage;
        private SimpleButton simpleButtonCommit;
        private SimpleButton simpleButtonRollback;
        private SimpleButton simpleButtonHistory;
        private SimpleButton simpleButtonCancel;

        public XtraFormCommitOrRollback(DbUpdateType update_type, string session_name, long insert_count, long update_count, long delete_count)
        {
            InitializeComponent();
            this.Text = string.Format("{0} [{1}]", this.Text, session_name);
            this.labelControlMessage.Text = string.Format(
                "Changes not yet committed:\r\n  Insert {0:N0} rows\r\n  Update {1:N0} rows\r\n  Delete {2:N0} rows\r\n\r\nCommit or roll back the changes?",
                insert_count, update_count, delete_count);
            switch (update_type)
            {
                case DbUpdateType.Commit:
                    this.AcceptButton = this.simpleButtonCommit;
                    this.ActiveControl = this.simpleButtonCommit;
                    break;
                case DbUpdateType.Rollback:
                    this.AcceptButton = this.simpleButtonRollback;
                    this.ActiveControl = this.simpleButtonRollback;
                    break;
            }
        }

        private SimpleButton AddButton(string text, int left, DialogResult result)
        {
            SimpleButton button = new SimpleButton();
            button.Text = text;
            button.Location = new Point(left, 116);
            button.Size = new Size(80, 24);
            button.DialogResult = result;
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.labelControlMessage = new LabelControl();
            this.labelControlMessage.Location = new Point(12, 12);
            this.Controls.Add(this.labelControlMessage);

            this.simpleButtonCommit = AddButton("Commit", 12, DialogResult.Yes);
            this.simpleButtonRollback = AddButton("Rollback", 98, DialogResult.No);
            this.simpleButtonHistory = AddButton("History", 184, DialogResult.None);
            this.simpleButtonHistory.Click += new EventHandler(this.simpleButtonHistory_Click);
            this.simpleButtonCancel = AddButton("Cancel", 270, DialogResult.Cancel);

            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new Size(362, 152);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Commit or Rollback";
        }

        private void simpleButtonHistory_Click(object sender, EventArgs e)
        {
            if (this.ShowHIstory != null) this.ShowHIstory();
        }
    }
}
