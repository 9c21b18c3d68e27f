using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace I4EditLib.Setup
{
    /// <summary>
    /// Asks for a date/time format string. The list offers common formats, the preview shows the
    /// current time in the typed format, and OK raises FormatChanged with it.
    /// </summary>
    public class XtraFormInputDateTimeFormat : XtraForm
    {
        public delegate void FormatChangedHandler(string format);

        /// <summary>
        /// Raised by OK with the chosen format.
        /// </summary>
        public event FormatChangedHandler FormatChanged;

        private static readonly string[] formats = new string[]
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMddHHmmss", "yyyy/MM/dd HH:mm:ss",
            "yyyy.MM.dd HH:mm:ss", "dd-MM-yyyy", "MM/dd/yyyy", "HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff"
        };

        private TextBox textBoxFormat;
        private ListBox listBoxFormats;
        private Label labelPreview;
        private Button buttonOK;
        private Button buttonCancel;

        public XtraFormInputDateTimeFormat(string format)
        {
            InitializeComponent();
            textBoxFormat.Text = string.IsNullOrEmpty(format) ? formats[0] : format;
            ShowPreview();
        }

        #region 이벤트

        private void textBoxFormat_TextChanged(object sender, EventArgs e)
        {
            ShowPreview();
        }

        private void listBoxFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxFormats.SelectedItem != null)
                textBoxFormat.Text = listBoxFormats.SelectedItem as string;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxFormat.Text.Trim().Length == 0)
                return;
            if (FormatChanged != null) FormatChanged(textBoxFormat.Text.Trim());
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        private void ShowPreview()
        {
            try
            {
                labelPreview.Text = DateTime.Now.ToString(textBoxFormat.Text, CultureInfo.GetCultureInfo("ko-KR"));
                buttonOK.Enabled = textBoxFormat.Text.Trim().Length > 0;
            }
            catch (FormatException)
            {
                labelPreview.Text = "?";
                buttonOK.Enabled = false;
            }
        }

        private void InitializeComponent()
        {
            Label labelFormat = new Label();
            textBoxFormat = new TextBox();
            listBoxFormats = new ListBox();
            labelPreview = new Label();
            buttonOK = new Button();
            buttonCancel = new Button();

            labelFormat.Text = "Format";
            labelFormat.SetBounds(10, 12, 60, 20);
            textBoxFormat.SetBounds(75, 10, 215, 22);
            textBoxFormat.TextChanged += new EventHandler(textBoxFormat_TextChanged);
            listBoxFormats.SetBounds(10, 40, 280, 150);
            listBoxFormats.Items.AddRange(formats);
            listBoxFormats.SelectedIndexChanged += new EventHandler(listBoxFormats_SelectedIndexChanged);
            labelPreview.SetBounds(10, 198, 280, 20);
            labelPreview.BorderStyle = BorderStyle.FixedSingle;
            buttonOK.Text = "OK";
            buttonOK.SetBounds(130, 228, 75, 25);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.Text = "Cancel";
            buttonCancel.SetBounds(215, 228, 75, 25);
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { labelFormat, textBoxFormat, listBoxFormats, labelPreview, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(300, 263);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Date/Time Format";
        }
    }
}
