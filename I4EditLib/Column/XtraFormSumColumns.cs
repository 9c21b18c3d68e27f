using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using I4EditLib.Delimit;

namespace I4EditLib.Column
{
    /// <summary>
    /// Shows the count, sum, average, smallest and largest of the numbers in the column block.
    /// </summary>
    public class XtraFormSumColumns : XtraForm
    {
        private TextBox textBoxResult;

        public XtraFormSumColumns(I4EditComponent editor)
        {
            InitializeComponent();

            int count = 0;
            decimal sum = 0, min = 0, max = 0;
            foreach (string block in editor.GetColumnTexts())
            {
                foreach (string field in DelimitText.Split(block))
                {
                    decimal value;
                    if (!decimal.TryParse(field, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                        continue;
                    min = count == 0 ? value : Math.Min(min, value);
                    max = count == 0 ? value : Math.Max(max, value);
                    sum += value;
                    count++;
                }
            }

            textBoxResult.Text = string.Format("Count\t{0}\r\nSum\t{1}\r\nAverage\t{2}\r\nMin\t{3}\r\nMax\t{4}",
                count, sum, count == 0 ? 0 : sum / count, min, max);
        }

        private void InitializeComponent()
        {
            textBoxResult = new TextBox();
            Button buttonClose = new Button();

            textBoxResult.Multiline = true;
            textBoxResult.ReadOnly = true;
            textBoxResult.SetBounds(10, 10, 270, 100);
            buttonClose.Text = "Close";
            buttonClose.SetBounds(205, 118, 75, 25);
            buttonClose.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { textBoxResult, buttonClose });
            AcceptButton = buttonClose;
            CancelButton = buttonClose;
            ClientSize = new Size(290, 153);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sum of Columns";
        }
    }
}
