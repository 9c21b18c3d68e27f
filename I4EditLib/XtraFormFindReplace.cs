using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraEditors;

namespace I4EditLib
{
    /// <summary>
    /// The editor's find and replace window (modeless). It edits the editor's FindOptions and
    /// runs its Find, Replace and ReplaceAll.
    /// </summary>
    public class XtraFormFindReplace : XtraForm
    {
        private I4EditComponent editor;

        private TextBox textBoxFind;
        private TextBox textBoxReplace;
        private Label labelReplace;
        private CheckBox checkBoxMatchCase;
        private CheckBox checkBoxWholeWord;
        private CheckBox checkBoxSearchUp;
        private CheckBox checkBoxInSelection;
        private CheckBox checkBoxAllFiles;
        private ComboBox comboBoxSearchType;
        private Button buttonFindNext;
        private Button buttonReplace;
        private Button buttonReplaceAll;
        private Button buttonClose;

        public XtraFormFindReplace(I4EditComponent editor)
        {
            this.editor = editor;
            InitializeComponent();
        }

        /// <summary>
        /// Shows the window with the editor's options, with or without its replace part.
        /// </summary>
        public void ShowFor(bool replace)
        {
            I4EditFindReplaceOptions options = editor.FindOptions;
            textBoxFind.Text = options.FindText;
            textBoxReplace.Text = options.ReplaceText;
            checkBoxMatchCase.Checked = options.MatchCase;
            checkBoxWholeWord.Checked = options.MatchWholeWord;
            checkBoxSearchUp.Checked = options.SearchUp;
            checkBoxInSelection.Checked = options.SearchInSelection;
            checkBoxAllFiles.Checked = I4EditFindReplaceOptions.ApplyFindOptionAllFiles;
            comboBoxSearchType.SelectedIndex = (int)options.SearchType;

            labelReplace.Visible = textBoxReplace.Visible = buttonReplace.Visible = buttonReplaceAll.Visible = replace;
            Text = replace ? "Replace" : "Find";

            if (!Visible)
                Show(editor.FindForm());
            Activate();
            textBoxFind.Focus();
            textBoxFind.SelectAll();
        }

        /// <summary>
        /// Copies the window's settings into the editor's FindOptions.
        /// </summary>
        private void ApplyOptions()
        {
            I4EditFindReplaceOptions options = editor.FindOptions;
            options.FindText = textBoxFind.Text;
            options.ReplaceText = textBoxReplace.Text;
            options.MatchCase = checkBoxMatchCase.Checked;
            options.MatchWholeWord = checkBoxWholeWord.Checked;
            options.SearchUp = checkBoxSearchUp.Checked;
            options.SearchInSelection = checkBoxInSelection.Checked;
            options.SearchType = (FindReplaceSearchType)comboBoxSearchType.SelectedIndex;
            I4EditFindReplaceOptions.ApplyFindOptionAllFiles = checkBoxAllFiles.Checked;
            if (checkBoxAllFiles.Checked)
                editor.RaiseApplyFindOptionAllFiles();
        }

        #region 이벤트

        private void buttonFindNext_Click(object sender, EventArgs e)
        {
            ApplyOptions();
            editor.Find(checkBoxSearchUp.Checked);
        }

        private void buttonReplace_Click(object sender, EventArgs e)
        {
            ApplyOptions();
            editor.Replace();
        }

        private void buttonReplaceAll_Click(object sender, EventArgs e)
        {
            ApplyOptions();
            editor.ReplaceAll();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            ApplyOptions();
            Close();
        }

        private void textBoxFind_TextChanged(object sender, EventArgs e)
        {
            buttonFindNext.Enabled = buttonReplace.Enabled = buttonReplaceAll.Enabled = textBoxFind.Text.Length > 0;
        }

        #endregion

        private void InitializeComponent()
        {
            Label labelFind = new Label();
            textBoxFind = new TextBox();
            labelReplace = new Label();
            textBoxReplace = new TextBox();
            checkBoxMatchCase = new CheckBox();
            checkBoxWholeWord = new CheckBox();
            checkBoxSearchUp = new CheckBox();
            checkBoxInSelection = new CheckBox();
            checkBoxAllFiles = new CheckBox();
            comboBoxSearchType = new ComboBox();
            buttonFindNext = new Button();
            buttonReplace = new Button();
            buttonReplaceAll = new Button();
            buttonClose = new Button();

            labelFind.Text = "Find what";
            labelFind.SetBounds(10, 13, 80, 20);
            textBoxFind.SetBounds(95, 10, 230, 22);
            textBoxFind.TextChanged += new EventHandler(textBoxFind_TextChanged);
            labelReplace.Text = "Replace with";
            labelReplace.SetBounds(10, 41, 80, 20);
            textBoxReplace.SetBounds(95, 38, 230, 22);

            checkBoxMatchCase.Text = "Match case";
            checkBoxMatchCase.SetBounds(10, 70, 150, 22);
            checkBoxWholeWord.Text = "Match whole word";
            checkBoxWholeWord.SetBounds(10, 94, 150, 22);
            checkBoxSearchUp.Text = "Search up";
            checkBoxSearchUp.SetBounds(10, 118, 150, 22);
            checkBoxInSelection.Text = "In selection";
            checkBoxInSelection.SetBounds(170, 70, 155, 22);
            checkBoxAllFiles.Text = "Use for all files";
            checkBoxAllFiles.SetBounds(170, 94, 155, 22);
            comboBoxSearchType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSearchType.Items.AddRange(new object[] { "Normal", "Wildcards", "Regular expression" });
            comboBoxSearchType.SetBounds(170, 118, 155, 22);

            buttonFindNext.Text = "Find Next";
            buttonFindNext.SetBounds(335, 9, 95, 25);
            buttonFindNext.Click += new EventHandler(buttonFindNext_Click);
            buttonReplace.Text = "Replace";
            buttonReplace.SetBounds(335, 37, 95, 25);
            buttonReplace.Click += new EventHandler(buttonReplace_Click);
            buttonReplaceAll.Text = "Replace All";
            buttonReplaceAll.SetBounds(335, 65, 95, 25);
            buttonReplaceAll.Click += new EventHandler(buttonReplaceAll_Click);
            buttonClose.Text = "Close";
            buttonClose.SetBounds(335, 117, 95, 25);
            buttonClose.Click += new EventHandler(buttonClose_Click);

            Controls.AddRange(new Control[] { labelFind, textBoxFind, labelReplace, textBoxReplace, checkBoxMatchCase, checkBoxWholeWord,
                checkBoxSearchUp, checkBoxInSelection, checkBoxAllFiles, comboBoxSearchType, buttonFindNext, buttonReplace, buttonReplaceAll, buttonClose });
            AcceptButton = buttonFindNext;
            CancelButton = buttonClose;
            ClientSize = new Size(440, 152);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
