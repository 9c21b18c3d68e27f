/*
 * Implements a modal find dialog for the result grid's focused view. It fills its controls from
 * GridResult.FindReplaceOptions and from a history file on Load, then writes them back when Find
 * runs. The editor's recent-entry list is saved to the same history file on every search. Each
 * search goes through Find, whether started by the button or by Enter. Find hands the search to
 * GridResult.FindNext and closes the dialog only on a match, so the user can change options and
 * search again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Data;
using DevExpress.XtraEditors;
using System.IO;
using static DbCommon.SetupFile;

namespace DbCommon
{
    /// <summary>
    /// Find dialog for the focused view of the result grid. Options are read from and written back
    /// to GridResult.FindReplaceOptions, so they carry over to the next time the dialog opens.
    /// </summary>
    public class XtraFormGridFindData : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owner of the shared options object and of FindNext. It is set once in the constructor,
        /// and every later handler depends on it.
        /// </summary>
        XtraUserControlGridResult GridResult = null;

        /// <summary>
        /// InitializeComponent must run first, because the resources set the default title that the
        /// caption prefix is added to. If the detail caption is Orders, the title becomes "[Orders]
        /// " followed by that default title.
        /// </summary>
        public XtraFormGridFindData(XtraUserControlGridResult _GridResult)
        {
            InitializeComponent();

            GridResult = _GridResult;
            
            // The cast throws InvalidCastException if the focused view is not a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView gridVie = (DevExpress.XtraGrid.Views.Grid.GridView)GridResult.gridControlResult.FocusedView;
            // A non-null ParentView means a detail view is focused, so its caption is put in the
            // title to show which view is searched.
            if ( gridVie.ParentView != null )
            {
                string sCaption = gridVie.GetViewCaption();
                this.Text = "[" + sCaption + "] " + this.Text;
            }
        }

        ~XtraFormGridFindData()
        {
            GridResult = null;
        }

        /// <summary>
        /// Runs the same path as pressing Enter, so both keep the same history and option handling.
        /// </summary>
        private void simpleButtonSearch_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void XtraFormGridFindData_Load(object sender, EventArgs e)
        {
            // If the file is missing, the editor starts with no recent entries.
            if (File.Exists(Common.Setup.File.FindGridHistoryFileName))
            {
                // The file holds one history entry per line. Encoding.Default must match the
                // encoding used when Find writes the file.
                string[] FindHistory = File.ReadAllLines(Common.Setup.File.FindGridHistoryFileName, Encoding.Default);
                // ReadAllLines keeps blank lines, so these also become entries.
                mruEditFindText.Properties.Items.AddRange(FindHistory);
            }

            // Uses the same cast as the constructor, so it also requires the focused view to be a
            // GridView.
            DevExpress.XtraGrid.Views.Grid.GridView gridVie = (DevExpress.XtraGrid.Views.Grid.GridView)GridResult.gridControlResult.FocusedView;

            // Starts with the focused cell value, which may be DBNull or DateTime rather than
            // text.
            mruEditFindText.EditValue = gridVie.GetFocusedValue();
            // DateTime values are edited and shown with Setup.DateTimeFormatString instead of the
            // culture's default format.
            if (mruEditFindText.EditValue != null && mruEditFindText.EditValue.GetType().ToString() == "System.DateTime")
            {
                // Both formats are switched, so the value looks the same while editing and while
                // only displayed.
                mruEditFindText.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                mruEditFindText.Properties.EditFormat.FormatString = Setup.DateTimeFormatString;
                mruEditFindText.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                mruEditFindText.Properties.DisplayFormat.FormatString = Setup.DateTimeFormatString;
            }

            // These values are what the previous Find left behind, so the dialog reopens with the
            // last choices.
            checkEditMatchCase.Checked = GridResult.FindReplaceOptions.MatchCase;
            checkEditMatchWholeWord.Checked = GridResult.FindReplaceOptions.MatchWholeWord;
            checkEditSearchInSelection.Checked = GridResult.FindReplaceOptions.SearchInSelection;
            // The radio items' values come from resources. Find unboxes EditValue as bool, so it
            // relies on this line putting a bool there.
            radioGroupDirection.EditValue = GridResult.FindReplaceOptions.SearchUp;
            
            // The column list is usable only while column search is on. The CheckedChanged handler
            // keeps this in step afterwards.
            checkedListBoxControlFindColumns.Enabled = checkEditSelectColumn.Checked = GridResult.FindReplaceOptions.SearchInColumns;

            // Cleared first, so reopening the dialog or loading it again does not list a column
            // twice.
            checkedListBoxControlFindColumns.Items.Clear();

            // The list follows the order of the view's columns.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridVie.Columns)
            {
                FindColumn fColumn = new FindColumn(col);

                // Every column is added unchecked, then columns chosen earlier are re-checked. The
                // match is by FieldName because each FindColumn here is a new object.
                int i = checkedListBoxControlFindColumns.Items.Add(fColumn, false);
                // While SearchColumns is null, every column stays unchecked.
                if (GridResult.FindReplaceOptions.SearchColumns != null)
                {
                    for (int j = 0; j < GridResult.FindReplaceOptions.SearchColumns.Count; j++)
                    {
                        // A repeated field name in SearchColumns only sets Checked again, which
                        // does no harm.
                        if (fColumn.GridColumn.FieldName == GridResult.FindReplaceOptions.SearchColumns[j].GridColumn.FieldName)
                        {
                            checkedListBoxControlFindColumns.Items[i].CheckState = CheckState.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disables the list without clearing its checks, so the choices survive if column search
        /// is turned back on.
        /// </summary>
        private void checkEditSelectColumn_CheckedChanged(object sender, EventArgs e)
        {
            checkedListBoxControlFindColumns.Enabled = checkEditSelectColumn.Checked;
        }

        /// <summary>
        /// Because the form has KeyPreview, Enter inside the text editor also starts a search.
        /// </summary>
        private void XtraFormGridFindData_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter starts a search. KeyPreview lets the form see the key before the
            // focused control does.
            if (e.KeyCode == Keys.Return && !e.Shift && !e.Control && !e.Alt)
                Find();
        }

        /// <summary>
        /// Runs in a fixed order: save the history, copy every control into FindReplaceOptions,
        /// then call FindNext. FindNext reads the options written just before it.
        /// </summary>
        private void Find()
        {
            try
            {
                // History is saved before searching, and any write error is ignored so the search
                // still runs.
                string[] fileText = new string[mruEditFindText.Properties.Items.Count];
                for (int i = 0; i < mruEditFindText.Properties.Items.Count; i++)
                {
                    // The as cast gives null for any item that is not a string.
                    fileText[i] = mruEditFindText.Properties.Items[i] as string;
                }
                File.WriteAllLines(Common.Setup.File.FindGridHistoryFileName, fileText, Encoding.Default);
            }
            catch { };


            // Text is the editor's string form, whereas EditValue may hold a DateTime or DBNull.
            GridResult.FindReplaceOptions.FindText = mruEditFindText.Text;
            // True after the Delete button cleared the editor, meaning the search is for null
            // cells.
            GridResult.FindReplaceOptions.FindDBNull = (mruEditFindText.EditValue == System.DBNull.Value);
            GridResult.FindReplaceOptions.MatchCase = checkEditMatchCase.Checked;
            GridResult.FindReplaceOptions.MatchWholeWord = checkEditMatchWholeWord.Checked;
            GridResult.FindReplaceOptions.SearchInSelection = checkEditSearchInSelection.Checked;
            GridResult.FindReplaceOptions.SearchInColumns = checkEditSelectColumn.Checked;
            GridResult.FindReplaceOptions.SearchUp = (bool)radioGroupDirection.EditValue;
            // Rebuilt from the checked items on every search, even when column search is off.
            GridResult.FindReplaceOptions.SearchColumns.Clear();
            // The checked FindColumn objects are stored themselves. Load later matches them by
            // FieldName, not by reference.
            for (int i = 0; i < checkedListBoxControlFindColumns.CheckedItems.Count; i++)
            {
                FindColumn fieldNameColumn = (FindColumn)checkedListBoxControlFindColumns.CheckedItems[i];
                GridResult.FindReplaceOptions.SearchColumns.Add(fieldNameColumn);
            }

            // The dialog closes only when a match is found. Otherwise it stays open so the user
            // can try again.
            if (GridResult.FindNext())
                base.Close();
        }

        /// <summary>
        /// Only the Delete button is handled here. Any other editor button keeps its default
        /// behavior.
        /// </summary>
        private void mruEditFindText_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // DBNull makes Find set FindDBNull to true, which is different from searching for
                // empty text.
                mruEditFindText.EditValue = System.DBNull.Value;
            }
        }
        #region windowsformdesigner
        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit checkEditMatchCase;
        /// <summary>
        /// Holds both the search value and the recent-entry list that Find writes to the history
        /// file.
        /// </summary>
        private DevExpress.XtraEditors.MRUEdit mruEditFindText;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Set as the form's CancelButton with DialogResult Cancel, so Esc closes the dialog
        /// without searching.
        /// </summary>
        private Common.Button.ButtonCancel simpleButtonCancel;
        private DevExpress.XtraEditors.CheckEdit checkEditMatchWholeWord;
        private DevExpress.XtraEditors.CheckEdit checkEditSearchInSelection;
        /// <summary>
        /// Its EditValue is the bool copied to and from SearchUp.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupDirection;
        private DevExpress.XtraEditors.CheckEdit checkEditSelectColumn;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSearch;
        /// <summary>
        /// Its items are FindColumn objects, one per column of the focused view, built in Load.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlFindColumns;
        private DevExpress.XtraEditors.LabelControl labelControlVSplite;
        /// <summary>
        /// Supplies image index 0 for the search button.
        /// </summary>
        private ImageList imageList;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not when the finalizer path
            // passes false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormGridFindData));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.imageList = new System.Windows.Forms.ImageList();
            this.checkEditSearchInSelection = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSelectColumn = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupDirection = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditMatchWholeWord = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMatchCase = new DevExpress.XtraEditors.CheckEdit();
            this.mruEditFindText = new DevExpress.XtraEditors.MRUEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new Common.Button.ButtonCancel();
            this.simpleButtonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.checkedListBoxControlFindColumns = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControlVSplite = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSearchInSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSelectColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMatchWholeWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMatchCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditFindText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlFindColumns)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            // 
            // checkEditSearchInSelection
            // 
            resources.ApplyResources(this.checkEditSearchInSelection, "checkEditSearchInSelection");
            this.checkEditSearchInSelection.Name = "checkEditSearchInSelection";
            this.checkEditSearchInSelection.Properties.Caption = resources.GetString("checkEditSearchInSelection.Properties.Caption");
            // 
            // checkEditSelectColumn
            // 
            resources.ApplyResources(this.checkEditSelectColumn, "checkEditSelectColumn");
            this.checkEditSelectColumn.Name = "checkEditSelectColumn";
            this.checkEditSelectColumn.Properties.Caption = resources.GetString("checkEditSelectColumn.Properties.Caption");
            this.checkEditSelectColumn.CheckedChanged += new System.EventHandler(this.checkEditSelectColumn_CheckedChanged);
            // 
            // radioGroupDirection
            // 
            resources.ApplyResources(this.radioGroupDirection, "radioGroupDirection");
            this.radioGroupDirection.Name = "radioGroupDirection";
            this.radioGroupDirection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupDirection.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupDirection.Properties.Items"), resources.GetString("radioGroupDirection.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupDirection.Properties.Items2"), resources.GetString("radioGroupDirection.Properties.Items3"))});
            // 
            // checkEditMatchWholeWord
            // 
            resources.ApplyResources(this.checkEditMatchWholeWord, "checkEditMatchWholeWord");
            this.checkEditMatchWholeWord.Name = "checkEditMatchWholeWord";
            this.checkEditMatchWholeWord.Properties.Caption = resources.GetString("checkEditMatchWholeWord.Properties.Caption");
            // 
            // checkEditMatchCase
            // 
            resources.ApplyResources(this.checkEditMatchCase, "checkEditMatchCase");
            this.checkEditMatchCase.Name = "checkEditMatchCase";
            this.checkEditMatchCase.Properties.Caption = resources.GetString("checkEditMatchCase.Properties.Caption");
            // 
            // mruEditFindText
            // 
            resources.ApplyResources(this.mruEditFindText, "mruEditFindText");
            this.mruEditFindText.Name = "mruEditFindText";
            this.mruEditFindText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEditFindText.Properties.Buttons"))), resources.GetString("mruEditFindText.Properties.Buttons1"), ((int)(resources.GetObject("mruEditFindText.Properties.Buttons2"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons3"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons4"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEditFindText.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("mruEditFindText.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("mruEditFindText.Properties.Buttons8"), resources.GetString("mruEditFindText.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("mruEditFindText.Properties.Buttons10"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons11")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEditFindText.Properties.Buttons12"))), resources.GetString("mruEditFindText.Properties.Buttons13"), ((int)(resources.GetObject("mruEditFindText.Properties.Buttons14"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons15"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons16"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons17"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEditFindText.Properties.Buttons18"))), ((System.Drawing.Image)(resources.GetObject("mruEditFindText.Properties.Buttons19"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("mruEditFindText.Properties.Buttons20"), resources.GetObject("mruEditFindText.Properties.Buttons21"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("mruEditFindText.Properties.Buttons22"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons23"))))});
            this.mruEditFindText.Properties.NullText = resources.GetString("mruEditFindText.Properties.NullText");
            this.mruEditFindText.Properties.NullValuePrompt = resources.GetString("mruEditFindText.Properties.NullValuePrompt");
            this.mruEditFindText.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.mruEditFindText_Properties_ButtonClick);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.Image")));
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonSearch
            // 
            this.simpleButtonSearch.ImageIndex = 0;
            this.simpleButtonSearch.ImageList = this.imageList;
            resources.ApplyResources(this.simpleButtonSearch, "simpleButtonSearch");
            this.simpleButtonSearch.Name = "simpleButtonSearch";
            this.simpleButtonSearch.Click += new System.EventHandler(this.simpleButtonSearch_Click);
            // 
            // checkedListBoxControlFindColumns
            // 
            resources.ApplyResources(this.checkedListBoxControlFindColumns, "checkedListBoxControlFindColumns");
            this.checkedListBoxControlFindColumns.Name = "checkedListBoxControlFindColumns";
            // 
            // labelControlVSplite
            // 
            resources.ApplyResources(this.labelControlVSplite, "labelControlVSplite");
            this.labelControlVSplite.LineVisible = true;
            this.labelControlVSplite.Name = "labelControlVSplite";
            // 
            // XtraFormGridFindData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControlVSplite);
            this.Controls.Add(this.checkedListBoxControlFindColumns);
            this.Controls.Add(this.checkEditSearchInSelection);
            this.Controls.Add(this.checkEditSelectColumn);
            this.Controls.Add(this.radioGroupDirection);
            this.Controls.Add(this.checkEditMatchWholeWord);
            this.Controls.Add(this.checkEditMatchCase);
            this.Controls.Add(this.mruEditFindText);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormGridFindData";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormGridFindData_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraFormGridFindData_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSearchInSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSelectColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMatchWholeWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMatchCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditFindText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlFindColumns)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
