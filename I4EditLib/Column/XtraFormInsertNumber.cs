using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace I4EditLib.Column
{
    /// <summary>
    /// Inserts a rising number at the block's column on each selected line: start, step, and
    /// optionally zeros in front up to the width of the largest number.
    /// </summary>
    public class XtraFormInsertNumber : XtraForm
    {
        private I4EditComponent editor;
        private NumericUpDown numericStart;
        private NumericUpDown numericStep;
        private CheckBox checkBoxZeroFill;

        public XtraFormInsertNumber(I4EditComponent editor)
        {
            this.editor = editor;
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            decimal start = numericStart.Value;
            decimal step = numericStep.Value;
            int count = editor.GetColumnTexts().Length;
            int width = Math.Max(start.ToString().Length, (start + step * (count - 1)).ToString().Length);
            bool zeroFill = checkBoxZeroFill.Checked;

            editor.ReplaceColumns(delegate (int index, string block)
            {
                decimal number = start + step * index;
                string text = number.ToString();
                if (zeroFill)
                    text = number < 0 ? "-" + (-number).ToString().PadLeft(width - 1, '0') : text.PadLeft(width, '0');
                else
                    text = text.PadLeft(width);
                return text + block;
            });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            Label labelStart = new Label();
            Label labelStep = new Label();
            numericStart = new NumericUpDown();
            numericStep = new NumericUpDown();
            checkBoxZeroFill = new CheckBox();
            Button buttonOK = new Button();
            Button buttonCancel = new Button();

            labelStart.Text = "Start";
            labelStart.SetBounds(10, 13, 60, 20);
            numericStart.SetBounds(75, 10, 120, 22);
            numericStart.Minimum = -999999999;
            numericStart.Maximum = 999999999;
            numericStart.Value = 1;
            labelStep.Text = "Step";
            labelStep.SetBounds(10, 41, 60, 20);
            numericStep.SetBounds(75, 38, 120, 22);
            numericStep.Minimum = -999999;
            numericStep.Maximum = 999999;
            numericStep.Value = 1;
            checkBoxZeroFill.Text = "Leading zeros";
            checkBoxZeroFill.SetBounds(10, 66, 185, 22);
            buttonOK.Text = "OK";
            buttonOK.SetBounds(40, 96, 75, 25);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.Text = "Cancel";
            buttonCancel.SetBounds(120, 96, 75, 25);
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { labelStart, numericStart, labelStep, numericStep, checkBoxZeroFill, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(205, 131);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Insert Number";
        }
    }
}
