using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DbCommon
{
    /// <summary>
    /// Edits the time limits of a Timeout in seconds (0 means no limit). OK writes them back to
    /// the Timeout; Cancel leaves it as it was.
    /// </summary>
    public class FormTimeoutSetup : DevExpress.XtraEditors.XtraForm
    {
        private Timeout timeout;
        private SpinEdit spinEditSelect;
        private SpinEdit spinEditInsert;
        private SpinEdit spinEditUpdate;
        private SpinEdit spinEditDelete;
        private SpinEdit spinEditAutoRollback;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;

        public FormTimeoutSetup(Timeout timeout)
        {
            this.timeout = timeout;
            InitializeComponent();
            this.spinEditSelect.Value = timeout.Select;
            this.spinEditInsert.Value = timeout.Insert;
            this.spinEditUpdate.Value = timeout.Update;
            this.spinEditDelete.Value = timeout.Delete;
            this.spinEditAutoRollback.Value = timeout.AutoRollback;
        }

        private SpinEdit AddRow(string caption, int row)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            label.Location = new Point(12, 16 + row * 30);
            SpinEdit spin = new SpinEdit();
            spin.Location = new Point(170, 12 + row * 30);
            spin.Width = 100;
            spin.Properties.IsFloatValue = false;
            spin.Properties.MinValue = 0;
            spin.Properties.MaxValue = 86400;
            this.Controls.Add(label);
            this.Controls.Add(spin);
            return spin;
        }

        private void InitializeComponent()
        {
            this.spinEditSelect = AddRow("Select (sec)", 0);
            this.spinEditInsert = AddRow("Insert (sec)", 1);
            this.spinEditUpdate = AddRow("Update (sec)", 2);
            this.spinEditDelete = AddRow("Delete (sec)", 3);
            this.spinEditAutoRollback = AddRow("Auto rollback (sec)", 4);

            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Location = new Point(104, 166);
            this.simpleButtonOK.Size = new Size(80, 24);
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonCancel = new SimpleButton();
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Location = new Point(190, 166);
            this.simpleButtonCancel.Size = new Size(80, 24);
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);

            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new Size(284, 202);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Timeout";
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.timeout.Select = (long)this.spinEditSelect.Value;
            this.timeout.Insert = (long)this.spinEditInsert.Value;
            this.timeout.Update = (long)this.spinEditUpdate.Value;
            this.timeout.Delete = (long)this.spinEditDelete.Value;
            this.timeout.AutoRollback = (long)this.spinEditAutoRollback.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
