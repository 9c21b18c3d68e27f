namespace DbCommon
{
    partial class XtraFormGridReplaceData
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormGridReplaceData));
			this.checkedListBoxControlFindColumns = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.mruEditFindText = new DevExpress.XtraEditors.MRUEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.imageList = new System.Windows.Forms.ImageList();
			this.checkEditMatchCase = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSearchInSelection = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSelectColumn = new DevExpress.XtraEditors.CheckEdit();
			this.radioGroupDirection = new DevExpress.XtraEditors.RadioGroup();
			this.checkEditMatchWholeWord = new DevExpress.XtraEditors.CheckEdit();
			this.mruEditReplaceText = new DevExpress.XtraEditors.MRUEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCancel = new Common.Button.ButtonCancel();
			this.simpleButtonReplaceAll = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonReplace = new DevExpress.XtraEditors.SimpleButton();
			this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
			this.labelControlVSplite = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlFindColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mruEditFindText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMatchCase.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSearchInSelection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSelectColumn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDirection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMatchWholeWord.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mruEditReplaceText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// checkedListBoxControlFindColumns
			// 
			resources.ApplyResources(this.checkedListBoxControlFindColumns, "checkedListBoxControlFindColumns");
			this.checkedListBoxControlFindColumns.Name = "checkedListBoxControlFindColumns";
			// 
			// mruEditFindText
			// 
			resources.ApplyResources(this.mruEditFindText, "mruEditFindText");
			this.mruEditFindText.Name = "mruEditFindText";
			this.mruEditFindText.Properties.AccessibleDescription = resources.GetString("mruEditFindText.Properties.AccessibleDescription");
			this.mruEditFindText.Properties.AccessibleName = resources.GetString("mruEditFindText.Properties.AccessibleName");
			this.mruEditFindText.Properties.AutoHeight = ((bool)(resources.GetObject("mruEditFindText.Properties.AutoHeight")));
			this.mruEditFindText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEditFindText.Properties.Buttons"))), resources.GetString("mruEditFindText.Properties.Buttons1"), ((int)(resources.GetObject("mruEditFindText.Properties.Buttons2"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons3"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons4"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEditFindText.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("mruEditFindText.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("mruEditFindText.Properties.Buttons8"), resources.GetString("mruEditFindText.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("mruEditFindText.Properties.Buttons10"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons11")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEditFindText.Properties.Buttons12"))), resources.GetString("mruEditFindText.Properties.Buttons13"), ((int)(resources.GetObject("mruEditFindText.Properties.Buttons14"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons15"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons16"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons17"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEditFindText.Properties.Buttons18"))), ((System.Drawing.Image)(resources.GetObject("mruEditFindText.Properties.Buttons19"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("mruEditFindText.Properties.Buttons20"), resources.GetObject("mruEditFindText.Properties.Buttons21"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("mruEditFindText.Properties.Buttons22"))), ((bool)(resources.GetObject("mruEditFindText.Properties.Buttons23"))))});
			this.mruEditFindText.Properties.NullText = resources.GetString("mruEditFindText.Properties.NullText");
			this.mruEditFindText.Properties.NullValuePrompt = resources.GetString("mruEditFindText.Properties.NullValuePrompt");
			this.mruEditFindText.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("mruEditFindText.Properties.NullValuePromptShowForEmptyValue")));
			this.mruEditFindText.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.mruEditFindText_Properties_ButtonClick);
			this.mruEditFindText.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mruEditFindText_EditValueChanging);
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			// 
			// checkEditMatchCase
			// 
			resources.ApplyResources(this.checkEditMatchCase, "checkEditMatchCase");
			this.checkEditMatchCase.Name = "checkEditMatchCase";
			this.checkEditMatchCase.Properties.AccessibleDescription = resources.GetString("checkEditMatchCase.Properties.AccessibleDescription");
			this.checkEditMatchCase.Properties.AccessibleName = resources.GetString("checkEditMatchCase.Properties.AccessibleName");
			this.checkEditMatchCase.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditMatchCase.Properties.AutoHeight")));
			this.checkEditMatchCase.Properties.Caption = resources.GetString("checkEditMatchCase.Properties.Caption");
			this.checkEditMatchCase.Properties.DisplayValueChecked = resources.GetString("checkEditMatchCase.Properties.DisplayValueChecked");
			this.checkEditMatchCase.Properties.DisplayValueGrayed = resources.GetString("checkEditMatchCase.Properties.DisplayValueGrayed");
			this.checkEditMatchCase.Properties.DisplayValueUnchecked = resources.GetString("checkEditMatchCase.Properties.DisplayValueUnchecked");
			// 
			// checkEditSearchInSelection
			// 
			resources.ApplyResources(this.checkEditSearchInSelection, "checkEditSearchInSelection");
			this.checkEditSearchInSelection.Name = "checkEditSearchInSelection";
			this.checkEditSearchInSelection.Properties.AccessibleDescription = resources.GetString("checkEditSearchInSelection.Properties.AccessibleDescription");
			this.checkEditSearchInSelection.Properties.AccessibleName = resources.GetString("checkEditSearchInSelection.Properties.AccessibleName");
			this.checkEditSearchInSelection.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSearchInSelection.Properties.AutoHeight")));
			this.checkEditSearchInSelection.Properties.Caption = resources.GetString("checkEditSearchInSelection.Properties.Caption");
			this.checkEditSearchInSelection.Properties.DisplayValueChecked = resources.GetString("checkEditSearchInSelection.Properties.DisplayValueChecked");
			this.checkEditSearchInSelection.Properties.DisplayValueGrayed = resources.GetString("checkEditSearchInSelection.Properties.DisplayValueGrayed");
			this.checkEditSearchInSelection.Properties.DisplayValueUnchecked = resources.GetString("checkEditSearchInSelection.Properties.DisplayValueUnchecked");
			// 
			// checkEditSelectColumn
			// 
			resources.ApplyResources(this.checkEditSelectColumn, "checkEditSelectColumn");
			this.checkEditSelectColumn.Name = "checkEditSelectColumn";
			this.checkEditSelectColumn.Properties.AccessibleDescription = resources.GetString("checkEditSelectColumn.Properties.AccessibleDescription");
			this.checkEditSelectColumn.Properties.AccessibleName = resources.GetString("checkEditSelectColumn.Properties.AccessibleName");
			this.checkEditSelectColumn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSelectColumn.Properties.AutoHeight")));
			this.checkEditSelectColumn.Properties.Caption = resources.GetString("checkEditSelectColumn.Properties.Caption");
			this.checkEditSelectColumn.Properties.DisplayValueChecked = resources.GetString("checkEditSelectColumn.Properties.DisplayValueChecked");
			this.checkEditSelectColumn.Properties.DisplayValueGrayed = resources.GetString("checkEditSelectColumn.Properties.DisplayValueGrayed");
			this.checkEditSelectColumn.Properties.DisplayValueUnchecked = resources.GetString("checkEditSelectColumn.Properties.DisplayValueUnchecked");
			this.checkEditSelectColumn.CheckedChanged += new System.EventHandler(this.checkEditSelectColumn_CheckedChanged);
			// 
			// radioGroupDirection
			// 
			resources.ApplyResources(this.radioGroupDirection, "radioGroupDirection");
			this.radioGroupDirection.Name = "radioGroupDirection";
			this.radioGroupDirection.Properties.AccessibleDescription = resources.GetString("radioGroupDirection.Properties.AccessibleDescription");
			this.radioGroupDirection.Properties.AccessibleName = resources.GetString("radioGroupDirection.Properties.AccessibleName");
			this.radioGroupDirection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radioGroupDirection.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupDirection.Properties.Items"))), resources.GetString("radioGroupDirection.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupDirection.Properties.Items2"))), resources.GetString("radioGroupDirection.Properties.Items3"))});
			// 
			// checkEditMatchWholeWord
			// 
			resources.ApplyResources(this.checkEditMatchWholeWord, "checkEditMatchWholeWord");
			this.checkEditMatchWholeWord.Name = "checkEditMatchWholeWord";
			this.checkEditMatchWholeWord.Properties.AccessibleDescription = resources.GetString("checkEditMatchWholeWord.Properties.AccessibleDescription");
			this.checkEditMatchWholeWord.Properties.AccessibleName = resources.GetString("checkEditMatchWholeWord.Properties.AccessibleName");
			this.checkEditMatchWholeWord.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditMatchWholeWord.Properties.AutoHeight")));
			this.checkEditMatchWholeWord.Properties.Caption = resources.GetString("checkEditMatchWholeWord.Properties.Caption");
			this.checkEditMatchWholeWord.Properties.DisplayValueChecked = resources.GetString("checkEditMatchWholeWord.Properties.DisplayValueChecked");
			this.checkEditMatchWholeWord.Properties.DisplayValueGrayed = resources.GetString("checkEditMatchWholeWord.Properties.DisplayValueGrayed");
			this.checkEditMatchWholeWord.Properties.DisplayValueUnchecked = resources.GetString("checkEditMatchWholeWord.Properties.DisplayValueUnchecked");
			// 
			// mruEditReplaceText
			// 
			resources.ApplyResources(this.mruEditReplaceText, "mruEditReplaceText");
			this.mruEditReplaceText.Name = "mruEditReplaceText";
			this.mruEditReplaceText.Properties.AccessibleDescription = resources.GetString("mruEditReplaceText.Properties.AccessibleDescription");
			this.mruEditReplaceText.Properties.AccessibleName = resources.GetString("mruEditReplaceText.Properties.AccessibleName");
			this.mruEditReplaceText.Properties.AutoHeight = ((bool)(resources.GetObject("mruEditReplaceText.Properties.AutoHeight")));
			this.mruEditReplaceText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEditReplaceText.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEditReplaceText.Properties.Buttons1"))), resources.GetString("mruEditReplaceText.Properties.Buttons2"), ((int)(resources.GetObject("mruEditReplaceText.Properties.Buttons3"))), ((bool)(resources.GetObject("mruEditReplaceText.Properties.Buttons4"))), ((bool)(resources.GetObject("mruEditReplaceText.Properties.Buttons5"))), ((bool)(resources.GetObject("mruEditReplaceText.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("mruEditReplaceText.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("mruEditReplaceText.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("mruEditReplaceText.Properties.Buttons9"), resources.GetObject("mruEditReplaceText.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("mruEditReplaceText.Properties.Buttons11"))), ((bool)(resources.GetObject("mruEditReplaceText.Properties.Buttons12"))))});
			this.mruEditReplaceText.Properties.NullText = resources.GetString("mruEditReplaceText.Properties.NullText");
			this.mruEditReplaceText.Properties.NullValuePrompt = resources.GetString("mruEditReplaceText.Properties.NullValuePrompt");
			this.mruEditReplaceText.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("mruEditReplaceText.Properties.NullValuePromptShowForEmptyValue")));
			this.mruEditReplaceText.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.mruEditReplaceText_Properties_ButtonClick);
			this.mruEditReplaceText.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mruEditReplaceText_EditValueChanging);
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.Image")));
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			// 
			// simpleButtonReplaceAll
			// 
			resources.ApplyResources(this.simpleButtonReplaceAll, "simpleButtonReplaceAll");
			this.simpleButtonReplaceAll.ImageIndex = 0;
			this.simpleButtonReplaceAll.Name = "simpleButtonReplaceAll";
			this.simpleButtonReplaceAll.Click += new System.EventHandler(this.simpleButtonReplaceAll_Click);
			// 
			// simpleButtonReplace
			// 
			resources.ApplyResources(this.simpleButtonReplace, "simpleButtonReplace");
			this.simpleButtonReplace.ImageIndex = 0;
			this.simpleButtonReplace.Name = "simpleButtonReplace";
			this.simpleButtonReplace.Click += new System.EventHandler(this.simpleButtonReplace_Click);
			// 
			// dxErrorProvider
			// 
			this.dxErrorProvider.ContainerControl = this;
			// 
			// labelControlVSplite
			// 
			resources.ApplyResources(this.labelControlVSplite, "labelControlVSplite");
			this.labelControlVSplite.LineVisible = true;
			this.labelControlVSplite.Name = "labelControlVSplite";
			// 
			// XtraFormGridReplaceData
			// 
			this.AcceptButton = this.simpleButtonReplace;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.labelControlVSplite);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonReplaceAll);
			this.Controls.Add(this.simpleButtonReplace);
			this.Controls.Add(this.mruEditReplaceText);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.checkedListBoxControlFindColumns);
			this.Controls.Add(this.mruEditFindText);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.checkEditMatchCase);
			this.Controls.Add(this.checkEditSearchInSelection);
			this.Controls.Add(this.checkEditSelectColumn);
			this.Controls.Add(this.radioGroupDirection);
			this.Controls.Add(this.checkEditMatchWholeWord);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFormGridReplaceData";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.XtraFormGridReplaceData_Load);
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlFindColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mruEditFindText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMatchCase.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSearchInSelection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSelectColumn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDirection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditMatchWholeWord.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mruEditReplaceText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion Windows Form 디자이너에서 생성한 코드

        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlFindColumns;
        private DevExpress.XtraEditors.MRUEdit mruEditFindText;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.CheckEdit checkEditMatchCase;
        private DevExpress.XtraEditors.CheckEdit checkEditSearchInSelection;
        private DevExpress.XtraEditors.CheckEdit checkEditSelectColumn;
        private DevExpress.XtraEditors.RadioGroup radioGroupDirection;
        private DevExpress.XtraEditors.CheckEdit checkEditMatchWholeWord;
        private DevExpress.XtraEditors.MRUEdit mruEditReplaceText;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Common.Button.ButtonCancel simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReplaceAll;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReplace;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.LabelControl labelControlVSplite;

    }
}
