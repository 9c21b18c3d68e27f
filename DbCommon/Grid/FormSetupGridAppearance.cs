using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DbCommon.Grid
{
    /// <summary>
    /// Hosts SetupGridAppearance on a copy of a Setup's appearances. OK writes them back to the
    /// Setup; Cancel leaves it as it was.
    /// </summary>
    public class FormSetupGridAppearance : DevExpress.XtraEditors.XtraForm
    {
        private Setup setup;
        private Setup copy = new Setup();
        private SetupGridAppearance setupGridAppearance;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;

        public FormSetupGridAppearance(Setup setup)
        {
            this.setup = setup;
            InitializeComponent();
            CopyAppearance(setup, copy);
            this.setupGridAppearance.GridSet = copy;
        }

        /// <summary>
        /// Copies the appearances and display strings the panel edits.
        /// </summary>
        private static void CopyAppearance(Setup from, Setup to)
        {
            from.RowNew.Copy(to.RowNew);
            from.RowModify.Copy(to.RowModify);
            from.RowDelete.Copy(to.RowDelete);
            from.NullValueAppearance.Copy(to.NullValueAppearance);
            from.LobValueAppearance.Copy(to.LobValueAppearance);
            to.NullString = from.NullString;
            to.LobString = from.LobString;
            to.StyleSchemeName = from.StyleSchemeName;
        }

        private void InitializeComponent()
        {
            this.setupGridAppearance = new SetupGridAppearance();
            this.setupGridAppearance.Location = new Point(0, 0);
            this.setupGridAppearance.Size = new Size(490, 124);
            this.Controls.Add(this.setupGridAppearance);

            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Location = new Point(314, 132);
            this.simpleButtonOK.Size = new Size(80, 24);
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonCancel = new SimpleButton();
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Location = new Point(400, 132);
            this.simpleButtonCancel.Size = new Size(80, 24);
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);

            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new Size(490, 166);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Grid Appearance";
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            CopyAppearance(copy, setup);
            this.DialogResult = DialogResult.OK;
        }
    }
}
