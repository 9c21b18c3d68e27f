using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace I4EditLib.Column
{
    /// <summary>
    /// Inserts a text at the block's column on each selected line, or fills the block with it.
    /// </summary>
    public class XtraFormInsertFill : XtraForm
    {
        private I4EditComponent editor;
        private TextBox textBoxText;
        private RadioButton radioButtonInsert;
        private RadioButton radioButtonFill;

        public XtraFormInsertFill(I4EditComponent editor)
        {
            this.editor = editor;
            InitializeComponent();
            radioButtonFill.Enabled = editor.GetColumnTexts().Length > 0 && editor.SelectedView.SelectedText.Length > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string text = textBoxText.Text;
            if (radioButtonFill.Checked)
                editor.ReplaceColumns(delegate (int index, string block) { return text; });
            else
                editor.ReplaceColumns(delegate (int index, string block) { return text + block; });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            Label label = new Label();
            textBoxText = new TextBox();
            radioButtonInsert = new RadioButton();
            radioButtonFill = new RadioButton();
            Button buttonOK = new Button();
            Button buttonCancel = new Button();

            label.Text = "Text";
            label.SetBounds(10, 13, 50, 20);
            textBoxText.SetBounds(65, 10, 215, 22);
            radioButtonInsert.Text = "Insert before the block";
            radioButtonInsert.Checked = true;
            radioButtonInsert.SetBounds(10, 40, 270, 22);
            radioButtonFill.Text = "Replace the block";
            radioButtonFill.SetBounds(10, 64, 270, 22);
            buttonOK.Text = "OK";
            buttonOK.SetBounds(120, 96, 75, 25);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.Text = "Cancel";
            buttonCancel.SetBounds(205, 96, 75, 25);
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { label, textBoxText, radioButtonInsert, radioButtonFill, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(290, 131);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Insert/Fill Columns";
        }
    }
}
