/*
 * Lets a user edit the grid appearances held in a Setup and reports each edit to listeners. The
 * constructor fills the gradient and style scheme combos, and assigning GridSet selects the stored
 * scheme and loads the first row type. Choosing a row type loads its AppearanceObject into the
 * colour, gradient, font and display string editors. Each editor handler finds that appearance
 * again through GetAppearance, writes its value into it and raises AppearanceChanged with the
 * whole Setup. The shared Loading flag tells values set by code apart from user edits, and GridSet
 * must be assigned before any editor is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace DbCommon.Grid
{
    /// <summary>
    /// Panel that edits the appearances held by a Setup. Controls are filled from the selected row
    /// type, and each user edit is written straight into that Setup and then announced through
    /// AppearanceChanged.
    /// </summary>
    public class SetupGridAppearance : XtraUserControl
    {
        /// <summary>
        /// Listeners always get the whole Setup, never just the part that changed, so they must
        /// re-apply every appearance.
        /// </summary>
        public delegate void AppearanceChangedHandler(Setup GridSet);

        /// <summary>
        /// The Setup under edit. It is null until GridSet is assigned, and every handler that gets
        /// past the Loading check reads through it, so it must be set before the user can edit.
        /// </summary>
        Setup gridSet;

        public SetupGridAppearance()
        {
            // InitializeComponent creates the editors and attaches their change handlers, so the
            // handlers are already live when the items below are added.
            InitializeComponent();
            // Loading is raised so that filling the combo boxes cannot run the change handlers
            // before gridSet is assigned.
            Loading = true;
            // XtraGrid AppearanceObject GradientMode Setting
            foreach(string s in Enum.GetNames(typeof(LinearGradientMode)))
            {
                // Each item's value is the enum itself. The gradient handler casts EditValue back
                // to LinearGradientMode, so these values must stay of that type.
                object o = Enum.Parse(typeof(LinearGradientMode), s);
                // For example, the name "Vertical" becomes an item shown as Vertical whose value
                // is LinearGradientMode.Vertical.
                ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem(s, o);
                imageComboBoxEditGradientMode.Properties.Items.Add(imageComboBoxItem);
            }

            // XtraGrid AppearanceObject Style Scheme Setting
            string styleSchemeFile = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\DevExpress.XtraGrid.Appearances.xml";
            // The scheme list comes from an XtraGrid appearance file in the Windows system folder.
            // The path is that folder joined to a fixed file name with a backslash.
            DevExpress.XtraGrid.Design.XAppearances styleScheme = new DevExpress.XtraGrid.Design.XAppearances(styleSchemeFile);
            // One combo item is added per scheme name in the XtraGrid appearance file. If the file
            // yields no names, the combo stays empty.
            for (int i = 0; i < styleScheme.FormatNames.Length; i++)
            {
                // The scheme name is the item's value. The GridSet setter and the scheme handler
                // both read Value back as a string, so it must stay one.
                ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem(styleScheme.FormatNames[i].ToString());
                imageComboBoxEditStyleSchemeName.Properties.Items.Add(imageComboBoxItem);
            }

            Loading = false;
        }

        /// <summary>
        /// Assigning a Setup makes it the object that all handlers write to and refreshes the panel
        /// from it. Setting SelectedIndex to 0 raises SelectedIndexChanged only when the index
        /// actually changes. So when New Row is already selected, the setter calls the list box
        /// handler itself. Either way, the New Row appearance ends up in the editors.
        /// </summary>
        public Setup GridSet
        {
            get { return gridSet; }
            set
            {
                // Loading is raised so that selecting the stored scheme is not taken as a user
                // edit that would rewrite StyleSchemeName and raise AppearanceChanged.
                Loading = true;
                gridSet = value;
                foreach (ImageComboBoxItem imageComboBoxItem in imageComboBoxEditStyleSchemeName.Properties.Items)
                {
                    // Strings are compared by value. With duplicate names the last match wins, and
                    // with no match the combo keeps its earlier selection.
                    if ((string)imageComboBoxItem.Value == gridSet.StyleSchemeName) imageComboBoxEditStyleSchemeName.SelectedItem = imageComboBoxItem;
                }
                // Loading must be cleared before the row type is selected. Otherwise the list box
                // handler would return early and the editors would keep their old values.
                Loading = false;
                // Setting하자마자 New Row의 Appearance를 보여준다.
                if (listBoxControlRowType.SelectedIndex == 0) listBoxControlRowType_SelectedIndexChanged(listBoxControlRowType, EventArgs.Empty);
                else listBoxControlRowType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Raised synchronously from a handler right after it writes to gridSet. It is never raised
        /// while Loading is set, so construction, GridSet assignment and switching row type do not
        /// fire it.
        /// </summary>
        public event AppearanceChangedHandler AppearanceChanged;

        #region XtraGrid AppearanceObject Colors (BackColor, BackColor2), GradientMode, FontObject
        /// <summary>
        /// Only StyleSchemeName is recorded here. The row appearances in gridSet and the values in
        /// the editors are left untouched.
        /// </summary>
        private void imageComboBoxEditStyleSchemeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection stores a null scheme name rather than keeping the previous
            // one.
            if (Loading) return;
            ImageComboBoxItem comboBoxItem = imageComboBoxEditStyleSchemeName.SelectedItem as ImageComboBoxItem;
            if (comboBoxItem != null) gridSet.StyleSchemeName = comboBoxItem.Value as string;
            else gridSet.StyleSchemeName = null;
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        /// <summary>
        /// Loads one appearance into the editors. Callers must hold Loading, because every
        /// assignment here fires a change handler that would write the value back and raise
        /// AppearanceChanged.
        /// </summary>
        private void SetAppearanceControl(AppearanceObject gao)
        {
            // Set Colors
            colorEditBackColor.Color = gao.BackColor;
            colorEditBackColor2.Color = gao.BackColor2;
            // Set GradientMode
            imageComboBoxEditGradientMode.EditValue = gao.GradientMode;
            // set Font
            fontEditFont.Text = gao.Font != null ? gao.Font.Name : null;
            // ForeColor is loaded whether or not the appearance has a font.
            colorEditForeColor.Color = gao.ForeColor;
            // When there is no font, the size and style editors are set to null so they show no
            // stale values from another row type.
            if (gao.Font != null)
            {
                // Font.Size is a float. The spin editor takes it as its value, and GetSetFont
                // later turns it back into a float with Convert.ToSingle.
                spinEditFontSize.EditValue = gao.Font.Size;
                checkEditFontBold.Checked = gao.Font.Bold;
                checkEditFontItalic.Checked = gao.Font.Italic;
                checkEditFontUnderline.Checked = gao.Font.Underline;
                checkEditFontStrikeout.Checked = gao.Font.Strikeout;
            }
            else
            {
                spinEditFontSize.EditValue = null;
                checkEditFontBold.EditValue = null;
                checkEditFontItalic.EditValue = null;
                checkEditFontUnderline.EditValue = null;
                checkEditFontStrikeout.EditValue = null;
            }
        }

        /// <summary>
        /// The case strings must match the list box items exactly. Any other selection, including
        /// none, gives null, so the handlers skip the write but still raise AppearanceChanged.
        /// </summary>
        private AppearanceObject GetAppearance()
        {
            // Handlers call this on every edit instead of caching the result, so the target always
            // follows the current list box selection.
            switch ((string)listBoxControlRowType.SelectedItem)
            {
                case "New Row": return gridSet.RowNew;
                case "Modify Row": return gridSet.RowModify;
                case "Delete Row": return gridSet.RowDelete;
                case "NULL Value": return gridSet.NullValueAppearance;
                case "LOB Value": return gridSet.LobValueAppearance;
                default: return null;
            }
        }

        /// <summary>
        /// Set while controls are being filled from code. Every handler returns at once while it is
        /// true, which stops editor updates from feeding back into gridSet.
        /// </summary>
        bool Loading = false;
        private void listBoxControlRowType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            // This handler sets Loading itself, so loading the editors for the new row type does
            // not count as an edit.
            Loading = true;
            // When nothing is selected, no case matches, so the editors and the display string
            // keep their previous values.
            switch ((string)listBoxControlRowType.SelectedItem)
            {
                case "New Row":
                    SetAppearanceControl(gridSet.RowNew);
                    // The display string applies only to NULL and LOB values. For row types it is
                    // disabled and blanked.
                    textEditDisplayString.Enabled = false;
                    textEditDisplayString.Text = string.Empty;
                    break;
                case "Modify Row":
                    SetAppearanceControl(gridSet.RowModify);
                    textEditDisplayString.Enabled = false;
                    textEditDisplayString.Text = string.Empty;
                    break;
                case "Delete Row":
                    SetAppearanceControl(gridSet.RowDelete);
                    textEditDisplayString.Enabled = false;
                    textEditDisplayString.Text = string.Empty;
                    break;
                case "NULL Value":
                    SetAppearanceControl(gridSet.NullValueAppearance);
                    textEditDisplayString.Enabled = true;
                    // This is set while Loading is true, so textEditDisplayString_EditValueChanged
                    // returns at once and does not write the string back.
                    textEditDisplayString.Text = gridSet.NullString;
                    break;
                case "LOB Value":
                    SetAppearanceControl(gridSet.LobValueAppearance);
                    textEditDisplayString.Enabled = true;
                    textEditDisplayString.Text = gridSet.LobString;
                    break;
            }
            // Loading is cleared only after every editor for the new row type is loaded, so none
            // of their change events count as edits.
            Loading = false;
        }

        /// <summary>
        /// Each editor handler below follows the same steps: return while Loading, fetch the
        /// selected row type's appearance through GetAppearance, copy the editor value into it,
        /// then raise AppearanceChanged.
        /// </summary>
        private void colorEditBackColor_EditValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            if (a != null) a.BackColor = colorEditBackColor.Color;
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        private void colorEditBackColor2_EditValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            if (a != null) a.BackColor2 = colorEditBackColor2.Color;
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        private void imageComboBoxEditGradientMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            // The cast unboxes EditValue. This works because the constructor gave every item a
            // LinearGradientMode value, and SetAppearanceControl also assigns one.
            if (a != null) a.GradientMode = (LinearGradientMode)imageComboBoxEditGradientMode.EditValue;
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        private void textEditDisplayString_EditValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            // The text goes to NullString or LobString depending on the row type. For other row
            // types nothing is stored, but the event is still raised.
            if((string)listBoxControlRowType.SelectedItem == "NULL Value")
            {
                // The as cast gives null when EditValue is not a string, and that null is stored.
                gridSet.NullString = textEditDisplayString.EditValue as string;
            }
            else if ((string)listBoxControlRowType.SelectedItem == "LOB Value")
            {
                gridSet.LobString = textEditDisplayString.EditValue as string;
            }
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }
        /// <summary>
        /// Builds a font from the current name, size and style editors. Style flags are OR-ed
        /// together. For example, Bold and Underline give FontStyle.Bold | FontStyle.Underline,
        /// which is 1 | 4 = 5. The size spin editor limits values to 6 through 999.
        /// </summary>
        private Font GetSetFont()
        {
            FontStyle fontStyle = FontStyle.Regular;
            if (checkEditFontBold.Checked) fontStyle |= FontStyle.Bold;
            if (checkEditFontItalic.Checked) fontStyle |= FontStyle.Italic;
            if (checkEditFontUnderline.Checked) fontStyle |= FontStyle.Underline;
            if (checkEditFontStrikeout.Checked) fontStyle |= FontStyle.Strikeout;
            // The name comes from the font editor's value and the size from the spin editor's
            // decimal, so for example 12m becomes 12f. A font built with this constructor reads
            // its size in points.
            return new Font(fontEditFont.EditValue.ToString(), Convert.ToSingle(spinEditFontSize.EditValue), fontStyle);
        }

        private void fontEditFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            // Picking a font name always sets a font, even on an appearance that had none.
            if (a != null) a.Font = GetSetFont();
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        private void colorEditForeColor_EditValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            if (a != null) a.ForeColor = colorEditForeColor.Color;
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        private void spinEditFontSize_EditValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            // Size and style changes rebuild the font only when the appearance already has one. On
            // an appearance with no font they change nothing but still raise AppearanceChanged.
            if (a != null && a.Font != null) a.Font = GetSetFont();
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        /// <summary>
        /// The four style check handlers differ only in their editor. Each rebuilds the whole font
        /// from all the editors, so the current name and size are applied again along with the
        /// changed flag.
        /// </summary>
        private void checkEditFontBold_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            if (a != null && a.Font != null) a.Font = GetSetFont();
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        private void checkEditFontItalic_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            if (a != null && a.Font != null) a.Font = GetSetFont();
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        private void checkEditFontUnderline_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            if (a != null && a.Font != null) a.Font = GetSetFont();
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }

        private void checkEditFontStrikeout_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            AppearanceObject a = GetAppearance();
            if (a != null && a.Font != null) a.Font = GetSetFont();
            if (AppearanceChanged != null) AppearanceChanged(gridSet);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The event and gridSet are cleared so a disposed panel no longer holds its
                // listeners or the settings object.
                this.AppearanceChanged = null;
                this.gridSet = null;
                components.Dispose();
            }
            // The base class disposal runs on both paths, including when disposing is false.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the editors and layout items and wires every change handler. The list box item
        /// strings must match the case labels in GetAppearance,
        /// listBoxControlRowType_SelectedIndexChanged and textEditDisplayString_EditValueChanged
        /// exactly, or a row type maps to no appearance. The font size spinner starts at 6 and is
        /// bounded to 6 through 999, with a whole-number mask.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.textEditDisplayString = new DevExpress.XtraEditors.TextEdit();
            this.listBoxControlRowType = new DevExpress.XtraEditors.ListBoxControl();
            this.checkEditFontStrikeout = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFontUnderline = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFontItalic = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFontBold = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.imageComboBoxEditStyleSchemeName = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.fontEditFont = new DevExpress.XtraEditors.FontEdit();
            this.imageComboBoxEditGradientMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.colorEditForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.colorEditBackColor2 = new DevExpress.XtraEditors.ColorEdit();
            this.colorEditBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDisplayString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlRowType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFontStrikeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFontUnderline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFontItalic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFontBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditStyleSchemeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEditFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditGradientMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBackColor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.textEditDisplayString);
            this.layoutControlMain.Controls.Add(this.listBoxControlRowType);
            this.layoutControlMain.Controls.Add(this.checkEditFontStrikeout);
            this.layoutControlMain.Controls.Add(this.checkEditFontUnderline);
            this.layoutControlMain.Controls.Add(this.checkEditFontItalic);
            this.layoutControlMain.Controls.Add(this.checkEditFontBold);
            this.layoutControlMain.Controls.Add(this.spinEditFontSize);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditStyleSchemeName);
            this.layoutControlMain.Controls.Add(this.fontEditFont);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditGradientMode);
            this.layoutControlMain.Controls.Add(this.colorEditForeColor);
            this.layoutControlMain.Controls.Add(this.colorEditBackColor2);
            this.layoutControlMain.Controls.Add(this.colorEditBackColor);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(490, 124);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // textEditDisplayString
            // 
            this.textEditDisplayString.Location = new System.Drawing.Point(386, 49);
            this.textEditDisplayString.Name = "textEditDisplayString";
            this.textEditDisplayString.Size = new System.Drawing.Size(102, 21);
            this.textEditDisplayString.StyleController = this.layoutControlMain;
            this.textEditDisplayString.TabIndex = 5;
            this.textEditDisplayString.ToolTip = "Grid의 값이 NULL이나 Data Type이 LOB인 자료의 출력문자를 설정합니다.";
            this.textEditDisplayString.EditValueChanged += new System.EventHandler(this.textEditDisplayString_EditValueChanged);
            // 
            // listBoxControlRowType
            // 
            this.listBoxControlRowType.Items.AddRange(new object[] {
            "New Row",
            "Modify Row",
            "Delete Row",
            "NULL Value",
            "LOB Value"});
            this.listBoxControlRowType.Location = new System.Drawing.Point(2, 25);
            this.listBoxControlRowType.Name = "listBoxControlRowType";
            this.listBoxControlRowType.Size = new System.Drawing.Size(80, 97);
            this.listBoxControlRowType.StyleController = this.layoutControlMain;
            this.listBoxControlRowType.TabIndex = 1;
            this.listBoxControlRowType.SelectedIndexChanged += new System.EventHandler(this.listBoxControlRowType_SelectedIndexChanged);
            // 
            // checkEditFontStrikeout
            // 
            this.checkEditFontStrikeout.Location = new System.Drawing.Point(415, 100);
            this.checkEditFontStrikeout.Name = "checkEditFontStrikeout";
            this.checkEditFontStrikeout.Properties.Caption = "Strikeout";
            this.checkEditFontStrikeout.Size = new System.Drawing.Size(73, 19);
            this.checkEditFontStrikeout.StyleController = this.layoutControlMain;
            this.checkEditFontStrikeout.TabIndex = 12;
            this.checkEditFontStrikeout.ToolTip = "Font가 글꼴을 통과하는 가로줄을 지정하는지  설정합니다.";
            this.checkEditFontStrikeout.CheckedChanged += new System.EventHandler(this.checkEditFontStrikeout_CheckedChanged);
            // 
            // checkEditFontUnderline
            // 
            this.checkEditFontUnderline.Location = new System.Drawing.Point(337, 100);
            this.checkEditFontUnderline.Name = "checkEditFontUnderline";
            this.checkEditFontUnderline.Properties.Caption = "Underline";
            this.checkEditFontUnderline.Size = new System.Drawing.Size(74, 19);
            this.checkEditFontUnderline.StyleController = this.layoutControlMain;
            this.checkEditFontUnderline.TabIndex = 11;
            this.checkEditFontUnderline.ToolTip = "Font가 밑줄이 있는지 여부를 설정합니다.";
            this.checkEditFontUnderline.CheckedChanged += new System.EventHandler(this.checkEditFontUnderline_CheckedChanged);
            // 
            // checkEditFontItalic
            // 
            this.checkEditFontItalic.Location = new System.Drawing.Point(285, 100);
            this.checkEditFontItalic.Name = "checkEditFontItalic";
            this.checkEditFontItalic.Properties.Caption = "Italic";
            this.checkEditFontItalic.Size = new System.Drawing.Size(48, 19);
            this.checkEditFontItalic.StyleController = this.layoutControlMain;
            this.checkEditFontItalic.TabIndex = 10;
            this.checkEditFontItalic.ToolTip = "Font가 기울임꼴인지 여부를 설정합니다.";
            this.checkEditFontItalic.CheckedChanged += new System.EventHandler(this.checkEditFontItalic_CheckedChanged);
            // 
            // checkEditFontBold
            // 
            this.checkEditFontBold.Location = new System.Drawing.Point(235, 100);
            this.checkEditFontBold.Name = "checkEditFontBold";
            this.checkEditFontBold.Properties.Caption = "Bold";
            this.checkEditFontBold.Size = new System.Drawing.Size(46, 19);
            this.checkEditFontBold.StyleController = this.layoutControlMain;
            this.checkEditFontBold.TabIndex = 9;
            this.checkEditFontBold.ToolTip = "Font가 굵은 꼴인지 여부를 설정합니다.";
            this.checkEditFontBold.CheckedChanged += new System.EventHandler(this.checkEditFontBold_CheckedChanged);
            // 
            // spinEditFontSize
            // 
            this.spinEditFontSize.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEditFontSize.Location = new System.Drawing.Point(165, 100);
            this.spinEditFontSize.Name = "spinEditFontSize";
            this.spinEditFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFontSize.Properties.Mask.EditMask = "N0";
            this.spinEditFontSize.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditFontSize.Properties.MaxLength = 3;
            this.spinEditFontSize.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEditFontSize.Properties.MinValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEditFontSize.Size = new System.Drawing.Size(66, 21);
            this.spinEditFontSize.StyleController = this.layoutControlMain;
            this.spinEditFontSize.TabIndex = 8;
            this.spinEditFontSize.ToolTip = "Font의 크기를 설정합니다.";
            this.spinEditFontSize.EditValueChanged += new System.EventHandler(this.spinEditFontSize_EditValueChanged);
            // 
            // imageComboBoxEditStyleSchemeName
            // 
            this.imageComboBoxEditStyleSchemeName.Location = new System.Drawing.Point(81, 0);
            this.imageComboBoxEditStyleSchemeName.Name = "imageComboBoxEditStyleSchemeName";
            this.imageComboBoxEditStyleSchemeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditStyleSchemeName.Size = new System.Drawing.Size(407, 21);
            this.imageComboBoxEditStyleSchemeName.StyleController = this.layoutControlMain;
            this.imageComboBoxEditStyleSchemeName.TabIndex = 0;
            this.imageComboBoxEditStyleSchemeName.ToolTip = "미리 정의된 Grid Style로 변경 합니다.";
            this.imageComboBoxEditStyleSchemeName.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditStyleSchemeName_SelectedIndexChanged);
            // 
            // fontEditFont
            // 
            this.fontEditFont.Location = new System.Drawing.Point(165, 75);
            this.fontEditFont.Name = "fontEditFont";
            this.fontEditFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fontEditFont.Size = new System.Drawing.Size(138, 21);
            this.fontEditFont.StyleController = this.layoutControlMain;
            this.fontEditFont.TabIndex = 6;
            this.fontEditFont.ToolTip = "우측에 선택한 Row의 Font를 설정합니다.";
            this.fontEditFont.SelectedIndexChanged += new System.EventHandler(this.fontEditFont_SelectedIndexChanged);
            // 
            // imageComboBoxEditGradientMode
            // 
            this.imageComboBoxEditGradientMode.Location = new System.Drawing.Point(165, 48);
            this.imageComboBoxEditGradientMode.Name = "imageComboBoxEditGradientMode";
            this.imageComboBoxEditGradientMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditGradientMode.Size = new System.Drawing.Size(138, 21);
            this.imageComboBoxEditGradientMode.StyleController = this.layoutControlMain;
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "그라데이션";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "우측에 선택한 Row의 그라데이션의 방향을 지정합니다.";
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "<b>Horizontal</b> 왼쪽에서 오른쪽으로 향하는 그라데이션. \r\n<b>Vertical</b> 위쪽에서 아래쪽으로 향하는 그라데이션. \r\n<b>ForwardDiagona</b> 왼쪽 위에서 오른쪽 아래로 향하는 그라데이션. \r\n<b>BackwardDiagonal</b> 오른쪽 위에서 왼쪽 아래로 향하는 그라데이션. \r\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.imageComboBoxEditGradientMode.SuperTip = superToolTip1;
            this.imageComboBoxEditGradientMode.TabIndex = 4;
            this.imageComboBoxEditGradientMode.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditGradientMode_SelectedIndexChanged);
            // 
            // colorEditForeColor
            // 
            this.colorEditForeColor.EditValue = System.Drawing.Color.Empty;
            this.colorEditForeColor.Location = new System.Drawing.Point(386, 75);
            this.colorEditForeColor.Name = "colorEditForeColor";
            this.colorEditForeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditForeColor.Size = new System.Drawing.Size(102, 21);
            this.colorEditForeColor.StyleController = this.layoutControlMain;
            this.colorEditForeColor.TabIndex = 7;
            this.colorEditForeColor.ToolTip = "우측에 선택한 Row의 Font Color를 설정합니다.";
            this.colorEditForeColor.EditValueChanged += new System.EventHandler(this.colorEditForeColor_EditValueChanged);
            // 
            // colorEditBackColor2
            // 
            this.colorEditBackColor2.EditValue = System.Drawing.Color.Empty;
            this.colorEditBackColor2.Location = new System.Drawing.Point(386, 24);
            this.colorEditBackColor2.Name = "colorEditBackColor2";
            this.colorEditBackColor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditBackColor2.Size = new System.Drawing.Size(102, 21);
            this.colorEditBackColor2.StyleController = this.layoutControlMain;
            this.colorEditBackColor2.TabIndex = 3;
            this.colorEditBackColor2.ToolTip = "우측에 선택한 Row를 강조할 두번째 Background Color를 설정합니다.";
            this.colorEditBackColor2.EditValueChanged += new System.EventHandler(this.colorEditBackColor2_EditValueChanged);
            // 
            // colorEditBackColor
            // 
            this.colorEditBackColor.EditValue = System.Drawing.Color.Empty;
            this.colorEditBackColor.Location = new System.Drawing.Point(165, 24);
            this.colorEditBackColor.Name = "colorEditBackColor";
            this.colorEditBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditBackColor.Size = new System.Drawing.Size(138, 21);
            this.colorEditBackColor.StyleController = this.layoutControlMain;
            this.colorEditBackColor.TabIndex = 2;
            this.colorEditBackColor.ToolTip = "우측에 선택한 Row를 강조할 Background Color를 설정합니다.";
            this.colorEditBackColor.EditValueChanged += new System.EventHandler(this.colorEditBackColor_EditValueChanged);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem13,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem5});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.ShowInCustomizationForm = false;
            this.layoutControlGroupMain.Size = new System.Drawing.Size(490, 124);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.colorEditBackColor;
            this.layoutControlItem2.CustomizationFormText = "Back Color";
            this.layoutControlItem2.Location = new System.Drawing.Point(84, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(221, 24);
            this.layoutControlItem2.Text = "Back Color";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.colorEditBackColor2;
            this.layoutControlItem3.CustomizationFormText = "Border Color";
            this.layoutControlItem3.Location = new System.Drawing.Point(305, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem3.Text = "Back Color2";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.imageComboBoxEditGradientMode;
            this.layoutControlItem9.CustomizationFormText = "Scroll Bar";
            this.layoutControlItem9.Location = new System.Drawing.Point(84, 47);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(221, 25);
            this.layoutControlItem9.Text = "Gradient";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.imageComboBoxEditStyleSchemeName;
            this.layoutControlItem4.CustomizationFormText = "Style Scheme";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(490, 21);
            this.layoutControlItem4.Text = "Style Scheme";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEditFontBold;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(233, 99);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(50, 25);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEditFontItalic;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(283, 99);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem11.Size = new System.Drawing.Size(52, 25);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkEditFontUnderline;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(335, 99);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(78, 25);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(84, 72);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(406, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 21);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(490, 2);
            this.simpleSeparator2.Text = "simpleSeparator2";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.fontEditFont;
            this.layoutControlItem1.CustomizationFormText = "Font";
            this.layoutControlItem1.Location = new System.Drawing.Point(84, 74);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(221, 25);
            this.layoutControlItem1.Text = "Font";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.colorEditForeColor;
            this.layoutControlItem6.CustomizationFormText = "저장 후 Color";
            this.layoutControlItem6.Location = new System.Drawing.Point(305, 74);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(133, 25);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(185, 25);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Fore Color";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.checkEditFontStrikeout;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(413, 99);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem13.Size = new System.Drawing.Size(77, 25);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.spinEditFontSize;
            this.layoutControlItem7.CustomizationFormText = "Size";
            this.layoutControlItem7.Location = new System.Drawing.Point(84, 99);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem7.Size = new System.Drawing.Size(149, 25);
            this.layoutControlItem7.Text = "Size";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.listBoxControlRowType;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(84, 101);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.textEditDisplayString;
            this.layoutControlItem5.CustomizationFormText = "Display String";
            this.layoutControlItem5.Location = new System.Drawing.Point(305, 47);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(185, 25);
            this.layoutControlItem5.Text = "Display String";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(75, 14);
            // 
            // SetupGridAppearance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "SetupGridAppearance";
            this.Size = new System.Drawing.Size(490, 124);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDisplayString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlRowType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFontStrikeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFontUnderline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFontItalic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFontBold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditStyleSchemeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEditFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditGradientMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBackColor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ColorEdit colorEditBackColor;
        private DevExpress.XtraEditors.ColorEdit colorEditBackColor2;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ColorEdit colorEditForeColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditGradientMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.FontEdit fontEditFont;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditStyleSchemeName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit checkEditFontItalic;
        private DevExpress.XtraEditors.CheckEdit checkEditFontBold;
        private DevExpress.XtraEditors.SpinEdit spinEditFontSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit checkEditFontUnderline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraEditors.CheckEdit checkEditFontStrikeout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Its selected item string decides which appearance every editor handler reads and writes.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControlRowType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Enabled only for the NULL Value and LOB Value row types, where its text goes to
        /// NullString or LobString.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditDisplayString;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        #endregion
    }
}
