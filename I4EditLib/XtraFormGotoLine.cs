using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace I4EditLib
{
    /// <summary>
    /// Moves the editor's caret to the start of a line (1 to the number of lines).
    /// </summary>
    public class XtraFormGotoLine : XtraForm
    {
        private I4EditComponent editor;
        private NumericUpDown numericLine;

        public XtraFormGotoLine(I4EditComponent editor)
        {
            this.editor = editor;
            InitializeComponent();
            numericLine.Maximum = editor.Document.Lines.Count;
            numericLine.Value = editor.Caret.DocumentPosition.Line + 1;
            Text = string.Format("Go to Line (1 - {0})", editor.Document.Lines.Count);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int line = (int)numericLine.Value - 1;
            editor.Caret.Offset = editor.Document.Lines[line].StartOffset;
            editor.SelectedView.ScrollToCaret();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            Label label = new Label();
            numericLine = new NumericUpDown();
            Button buttonOK = new Button();
            Button buttonCancel = new Button();

            label.Text = "Line";
            label.SetBounds(10, 13, 50, 20);
            numericLine.Minimum = 1;
            numericLine.SetBounds(65, 10, 165, 22);
            buttonOK.Text = "OK";
            buttonOK.SetBounds(75, 42, 75, 25);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.Text = "Cancel";
            buttonCancel.SetBounds(155, 42, 75, 25);
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { label, numericLine, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(240, 77);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
