using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace I4EditLib
{
    /// <summary>
    /// Chooses the editor's normal and column-mode fonts; OK stores them in the options.
    /// </summary>
    public class XtraFormSetFont : XtraForm
    {
        private EditOptions options;
        private Font normalFont;
        private Font columnFont;
        private Label labelNormal;
        private Label labelColumn;

        public XtraFormSetFont(EditOptions options)
        {
            this.options = options;
            normalFont = options.NormalModeFont;
            columnFont = options.ColumnModeFont;
            InitializeComponent();
            ShowFonts();
        }

        private void ShowFonts()
        {
            labelNormal.Font = normalFont;
            labelNormal.Text = string.Format("{0}, {1}pt", normalFont.Name, normalFont.SizeInPoints);
            labelColumn.Font = columnFont;
            labelColumn.Text = string.Format("{0}, {1}pt", columnFont.Name, columnFont.SizeInPoints);
        }

        private Font ChooseFont(Font font)
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = font;
                dialog.ShowEffects = false;
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.Font : font;
            }
        }

        #region 이벤트

        private void buttonNormal_Click(object sender, EventArgs e)
        {
            normalFont = ChooseFont(normalFont);
            ShowFonts();
        }

        private void buttonColumn_Click(object sender, EventArgs e)
        {
            columnFont = ChooseFont(columnFont);
            ShowFonts();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            options.NormalModeFont = normalFont;
            options.ColumnModeFont = columnFont;
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        private void InitializeComponent()
        {
            Button buttonNormal = new Button();
            Button buttonColumn = new Button();
            labelNormal = new Label();
            labelColumn = new Label();
            Button buttonOK = new Button();
            Button buttonCancel = new Button();

            buttonNormal.Text = "Normal...";
            buttonNormal.SetBounds(10, 10, 90, 25);
            buttonNormal.Click += new EventHandler(buttonNormal_Click);
            labelNormal.SetBounds(110, 10, 250, 30);
            buttonColumn.Text = "Column...";
            buttonColumn.SetBounds(10, 48, 90, 25);
            buttonColumn.Click += new EventHandler(buttonColumn_Click);
            labelColumn.SetBounds(110, 48, 250, 30);
            buttonOK.Text = "OK";
            buttonOK.SetBounds(205, 88, 75, 25);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.Text = "Cancel";
            buttonCancel.SetBounds(285, 88, 75, 25);
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { buttonNormal, labelNormal, buttonColumn, labelColumn, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(370, 123);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Font";
        }
    }
}
