using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SQLEdit
{
    /// <summary>
    /// The bind-variable dialog: the SQL input control over the parameters of the statements to
    /// run. OK writes the entered values back into the parameters and their history.
    /// </summary>
    public class XtraFormInputParameter : DevExpress.XtraEditors.XtraForm
    {
        public XtraUserControlSQLInput xtraUserControlSQLInput;
        private PanelControl panelControlButtons;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;

        public XtraFormInputParameter(SqlInputParmaterCollection parmaters)
        {
            InitializeComponent();
            this.xtraUserControlSQLInput.SetParmaters(parmaters, true);
        }

        private void InitializeComponent()
        {
            this.xtraUserControlSQLInput = new XtraUserControlSQLInput();
            this.panelControlButtons = new PanelControl();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonCancel = new SimpleButton();

            this.xtraUserControlSQLInput.Dock = DockStyle.Fill;

            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonOK.Location = new System.Drawing.Point(8, 8);
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonCancel.Location = new System.Drawing.Point(96, 8);
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;

            this.panelControlButtons.Dock = DockStyle.Bottom;
            this.panelControlButtons.Height = 40;
            this.panelControlButtons.Controls.Add(this.simpleButtonOK);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);

            this.Controls.Add(this.xtraUserControlSQLInput);
            this.Controls.Add(this.panelControlButtons);
            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Input Parameters";
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.xtraUserControlSQLInput.EndEdit();
            this.DialogResult = DialogResult.OK;
        }
    }
}
