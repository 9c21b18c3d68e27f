namespace SQLEdit
{
    partial class XtraFormInputLoaderWizard
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                DataTableInputLoader.Dispose();
                DataTablePreview.Dispose();
                if (DataTableTemp != null) DataTableTemp.Dispose();

                DataTableInputLoader = null;
                DataTablePreview = null;
                DataTableTemp = null;
                cultureInfo = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormInputLoaderWizard));
            this.wizardControlLoader = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPageSelectFile = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.memoEditPreviewData = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditTrim = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFirstRowHeader = new DevExpress.XtraEditors.CheckEdit();
            this.textEditSplit = new DevExpress.XtraEditors.TextEdit();
            this.imageComboBoxEditInputType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.radioGroupSplit = new DevExpress.XtraEditors.RadioGroup();
            this.buttonEditInputFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageMapping = new DevExpress.XtraWizard.WizardPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlMapping = new DevExpress.XtraGrid.GridControl();
            this.gridViewMapping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInputVar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxFileColumn = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colBegin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditBegin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditEnd = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditFormat = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.completionWizardPageComplet = new DevExpress.XtraWizard.CompletionWizardPage();
            this.gridControlError = new DevExpress.XtraGrid.GridControl();
            this.gridViewError = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.progressBarControlLoad = new DevExpress.XtraEditors.ProgressBarControl();
            this.textEditSplit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditErrCnt = new DevExpress.XtraEditors.TextEdit();
            this.textEditLoadCnt = new DevExpress.XtraEditors.TextEdit();
            this.textEditTrim = new DevExpress.XtraEditors.TextEdit();
            this.textEditFirstRowHeader = new DevExpress.XtraEditors.TextEdit();
            this.textEditInputType = new DevExpress.XtraEditors.TextEdit();
            this.textEditFile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSprit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProviderLoader = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPreview = new DevExpress.XtraGrid.GridControl();
            this.gridViewPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlLoader)).BeginInit();
            this.wizardControlLoader.SuspendLayout();
            this.welcomeWizardPageSelectFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPreviewData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTrim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstRowHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSplit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditInputType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSplit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditInputFile.Properties)).BeginInit();
            this.wizardPageMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxFileColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditFormat)).BeginInit();
            this.completionWizardPageComplet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSplit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErrCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoadCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstRowHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInputType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControlLoader
            // 
            this.wizardControlLoader.Controls.Add(this.welcomeWizardPageSelectFile);
            this.wizardControlLoader.Controls.Add(this.wizardPageMapping);
            this.wizardControlLoader.Controls.Add(this.completionWizardPageComplet);
            this.wizardControlLoader.Image = ((System.Drawing.Image)(resources.GetObject("wizardControlLoader.Image")));
            this.wizardControlLoader.Name = "wizardControlLoader";
            this.wizardControlLoader.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPageSelectFile,
            this.wizardPageMapping,
            this.completionWizardPageComplet});
            this.wizardControlLoader.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControlLoader_FinishClick);
            this.wizardControlLoader.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControlLoader_NextClick);
            // 
            // welcomeWizardPageSelectFile
            // 
            this.welcomeWizardPageSelectFile.AllowNext = false;
            this.welcomeWizardPageSelectFile.Controls.Add(this.memoEditPreviewData);
            this.welcomeWizardPageSelectFile.Controls.Add(this.checkEditTrim);
            this.welcomeWizardPageSelectFile.Controls.Add(this.checkEditFirstRowHeader);
            this.welcomeWizardPageSelectFile.Controls.Add(this.textEditSplit);
            this.welcomeWizardPageSelectFile.Controls.Add(this.imageComboBoxEditInputType);
            this.welcomeWizardPageSelectFile.Controls.Add(this.radioGroupSplit);
            this.welcomeWizardPageSelectFile.Controls.Add(this.buttonEditInputFile);
            this.welcomeWizardPageSelectFile.Controls.Add(this.labelControl2);
            this.welcomeWizardPageSelectFile.Controls.Add(this.labelControl1);
            this.welcomeWizardPageSelectFile.IntroductionText = "압력값 마법사는 파일로부터 입력값을 입력하도록 도와드립니다. 아래에 입력File을 선택하" +
    "시고 입력유형을 입력하세요.";
            this.welcomeWizardPageSelectFile.Name = "welcomeWizardPageSelectFile";
            this.welcomeWizardPageSelectFile.Size = new System.Drawing.Size(420, 327);
            this.welcomeWizardPageSelectFile.Text = "입력값 마법사에 오신것을 환영합니다.";
            // 
            // memoEditPreviewData
            // 
            this.memoEditPreviewData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditPreviewData.Location = new System.Drawing.Point(3, 158);
            this.memoEditPreviewData.Name = "memoEditPreviewData";
            this.memoEditPreviewData.Properties.ReadOnly = true;
            this.memoEditPreviewData.Properties.WordWrap = false;
            this.memoEditPreviewData.Size = new System.Drawing.Size(414, 146);
            this.memoEditPreviewData.TabIndex = 6;
            this.memoEditPreviewData.TabStop = false;
            // 
            // checkEditTrim
            // 
            this.checkEditTrim.Enabled = false;
            this.checkEditTrim.Location = new System.Drawing.Point(241, 112);
            this.checkEditTrim.Name = "checkEditTrim";
            this.checkEditTrim.Properties.Caption = "공백자동제거";
            this.checkEditTrim.Size = new System.Drawing.Size(107, 19);
            this.checkEditTrim.TabIndex = 5;
            this.checkEditTrim.ToolTip = "입력값에 포함된 공백을 자동으로 제거합니다.";
            // 
            // checkEditFirstRowHeader
            // 
            this.checkEditFirstRowHeader.Enabled = false;
            this.checkEditFirstRowHeader.Location = new System.Drawing.Point(89, 112);
            this.checkEditFirstRowHeader.Name = "checkEditFirstRowHeader";
            this.checkEditFirstRowHeader.Properties.Caption = "처음행은해더";
            this.checkEditFirstRowHeader.Size = new System.Drawing.Size(102, 19);
            this.checkEditFirstRowHeader.TabIndex = 4;
            this.checkEditFirstRowHeader.ToolTip = "파일의 처음 행을 자료의 컬럼해더로 판단하여 입력자료에서 제외됩니다.";
            // 
            // textEditSplit
            // 
            this.textEditSplit.EditValue = ",";
            this.textEditSplit.Enabled = false;
            this.textEditSplit.Location = new System.Drawing.Point(318, 81);
            this.textEditSplit.Name = "textEditSplit";
            this.textEditSplit.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSplit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditSplit.Properties.MaxLength = 1;
            this.textEditSplit.Size = new System.Drawing.Size(40, 21);
            this.textEditSplit.TabIndex = 3;
            this.textEditSplit.ToolTip = "자료를 구분하는 구분자를 입력 합니다.";
            // 
            // imageComboBoxEditInputType
            // 
            this.imageComboBoxEditInputType.Enabled = false;
            this.imageComboBoxEditInputType.Location = new System.Drawing.Point(91, 81);
            this.imageComboBoxEditInputType.Name = "imageComboBoxEditInputType";
            this.imageComboBoxEditInputType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditInputType.Size = new System.Drawing.Size(100, 21);
            this.imageComboBoxEditInputType.TabIndex = 1;
            this.imageComboBoxEditInputType.ToolTip = "특정 구분자로 분리된 파일인지 고정길이로 분리된 파일지지를 선택합니다.";
            this.imageComboBoxEditInputType.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditInputType_SelectedIndexChanged);
            // 
            // radioGroupSplit
            // 
            this.radioGroupSplit.EditValue = "T";
            this.radioGroupSplit.Enabled = false;
            this.radioGroupSplit.Location = new System.Drawing.Point(197, 81);
            this.radioGroupSplit.Name = "radioGroupSplit";
            this.radioGroupSplit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupSplit.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSplit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupSplit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Tab"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("O", "Other")});
            this.radioGroupSplit.Size = new System.Drawing.Size(129, 25);
            this.radioGroupSplit.TabIndex = 2;
            this.radioGroupSplit.SelectedIndexChanged += new System.EventHandler(this.radioGroupSplit_SelectedIndexChanged);
            // 
            // buttonEditInputFile
            // 
            this.buttonEditInputFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditInputFile.EnterMoveNextControl = true;
            this.dxErrorProviderLoader.SetError(this.buttonEditInputFile, "입력파일을 확인하세요.");
            this.dxErrorProviderLoader.SetErrorType(this.buttonEditInputFile, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
            this.buttonEditInputFile.Location = new System.Drawing.Point(91, 54);
            this.buttonEditInputFile.Name = "buttonEditInputFile";
            this.buttonEditInputFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditInputFile.Size = new System.Drawing.Size(281, 21);
            this.buttonEditInputFile.TabIndex = 0;
            this.buttonEditInputFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditInputFile_ButtonClick);
            this.buttonEditInputFile.EditValueChanged += new System.EventHandler(this.buttonEditInputFile_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 14);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "입력유형 :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(32, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "입력 File :";
            // 
            // wizardPageMapping
            // 
            this.wizardPageMapping.Controls.Add(this.splitContainerControl1);
            this.wizardPageMapping.DescriptionText = "입력변수와 파일컬럼을 매핑합니다.";
            this.wizardPageMapping.Name = "wizardPageMapping";
            this.wizardPageMapping.Size = new System.Drawing.Size(605, 315);
            this.wizardPageMapping.Text = "Input value mapping";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlMapping);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(605, 315);
            this.splitContainerControl1.SplitterPosition = 152;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControlMapping
            // 
            this.gridControlMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMapping.Location = new System.Drawing.Point(0, 0);
            this.gridControlMapping.MainView = this.gridViewMapping;
            this.gridControlMapping.Name = "gridControlMapping";
            this.gridControlMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxFileColumn,
            this.repositoryItemSpinEditBegin,
            this.repositoryItemSpinEditEnd,
            this.repositoryItemButtonEditFormat});
            this.gridControlMapping.Size = new System.Drawing.Size(605, 152);
            this.gridControlMapping.TabIndex = 0;
            this.gridControlMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMapping});
            // 
            // gridViewMapping
            // 
            this.gridViewMapping.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewMapping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInputVar,
            this.gridColumnType,
            this.colFileColumn,
            this.colBegin,
            this.colEnd,
            this.colFormat});
            this.gridViewMapping.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMapping.GridControl = this.gridControlMapping;
            this.gridViewMapping.Name = "gridViewMapping";
            this.gridViewMapping.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewMapping.OptionsCustomization.AllowFilter = false;
            this.gridViewMapping.OptionsCustomization.AllowGroup = false;
            this.gridViewMapping.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMapping.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMapping.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMapping.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMapping.OptionsView.ShowGroupPanel = false;
            this.gridViewMapping.OptionsView.ShowIndicator = false;
            this.gridViewMapping.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewMapping_CellValueChanged);
            this.gridViewMapping.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewMapping_ShowingEditor);
            this.gridViewMapping.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewMapping_ValidateRow);
            // 
            // colInputVar
            // 
            this.colInputVar.Caption = "입력변수";
            this.colInputVar.FieldName = "input_var";
            this.colInputVar.Name = "colInputVar";
            this.colInputVar.OptionsColumn.ReadOnly = true;
            this.colInputVar.Visible = true;
            this.colInputVar.VisibleIndex = 0;
            // 
            // gridColumnType
            // 
            this.gridColumnType.Caption = "Type";
            this.gridColumnType.FieldName = "type";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.OptionsColumn.AllowEdit = false;
            this.gridColumnType.Visible = true;
            this.gridColumnType.VisibleIndex = 1;
            // 
            // colFileColumn
            // 
            this.colFileColumn.Caption = "File Column";
            this.colFileColumn.ColumnEdit = this.repositoryItemImageComboBoxFileColumn;
            this.colFileColumn.FieldName = "file_column";
            this.colFileColumn.Name = "colFileColumn";
            this.colFileColumn.Visible = true;
            this.colFileColumn.VisibleIndex = 2;
            // 
            // repositoryItemImageComboBoxFileColumn
            // 
            this.repositoryItemImageComboBoxFileColumn.AutoHeight = false;
            this.repositoryItemImageComboBoxFileColumn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxFileColumn.Name = "repositoryItemImageComboBoxFileColumn";
            // 
            // colBegin
            // 
            this.colBegin.Caption = "Begin";
            this.colBegin.ColumnEdit = this.repositoryItemSpinEditBegin;
            this.colBegin.FieldName = "begin";
            this.colBegin.Name = "colBegin";
            this.colBegin.Visible = true;
            this.colBegin.VisibleIndex = 3;
            // 
            // repositoryItemSpinEditBegin
            // 
            this.repositoryItemSpinEditBegin.AutoHeight = false;
            this.repositoryItemSpinEditBegin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditBegin.Name = "repositoryItemSpinEditBegin";
            // 
            // colEnd
            // 
            this.colEnd.Caption = "End";
            this.colEnd.ColumnEdit = this.repositoryItemSpinEditEnd;
            this.colEnd.FieldName = "end";
            this.colEnd.Name = "colEnd";
            this.colEnd.Visible = true;
            this.colEnd.VisibleIndex = 4;
            // 
            // repositoryItemSpinEditEnd
            // 
            this.repositoryItemSpinEditEnd.AutoHeight = false;
            this.repositoryItemSpinEditEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditEnd.Name = "repositoryItemSpinEditEnd";
            // 
            // colFormat
            // 
            this.colFormat.Caption = "Date Format";
            this.colFormat.ColumnEdit = this.repositoryItemButtonEditFormat;
            this.colFormat.FieldName = "format";
            this.colFormat.Name = "colFormat";
            this.colFormat.Visible = true;
            this.colFormat.VisibleIndex = 5;
            // 
            // repositoryItemButtonEditFormat
            // 
            this.repositoryItemButtonEditFormat.AutoHeight = false;
            this.repositoryItemButtonEditFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditFormat.Name = "repositoryItemButtonEditFormat";
            this.repositoryItemButtonEditFormat.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditFormat.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditFormat_ButtonClick);
            // 
            // completionWizardPageComplet
            // 
            this.completionWizardPageComplet.Controls.Add(this.gridControlError);
            this.completionWizardPageComplet.Controls.Add(this.progressBarControlLoad);
            this.completionWizardPageComplet.Controls.Add(this.textEditSplit2);
            this.completionWizardPageComplet.Controls.Add(this.textEditErrCnt);
            this.completionWizardPageComplet.Controls.Add(this.textEditLoadCnt);
            this.completionWizardPageComplet.Controls.Add(this.textEditTrim);
            this.completionWizardPageComplet.Controls.Add(this.textEditFirstRowHeader);
            this.completionWizardPageComplet.Controls.Add(this.textEditInputType);
            this.completionWizardPageComplet.Controls.Add(this.textEditFile);
            this.completionWizardPageComplet.Controls.Add(this.labelControl7);
            this.completionWizardPageComplet.Controls.Add(this.labelControl4);
            this.completionWizardPageComplet.Controls.Add(this.labelControl6);
            this.completionWizardPageComplet.Controls.Add(this.labelControl8);
            this.completionWizardPageComplet.Controls.Add(this.labelControl5);
            this.completionWizardPageComplet.Controls.Add(this.labelControlSprit);
            this.completionWizardPageComplet.Controls.Add(this.labelControl3);
            this.completionWizardPageComplet.FinishText = "성공적으로 입력자료를 로드했습니다. 처리결과를 확인 하세요.";
            this.completionWizardPageComplet.Name = "completionWizardPageComplet";
            this.completionWizardPageComplet.ProceedText = "Finish버튼을 누르면 입력값을 Load하고 마법사를 종료합니다.";
            this.completionWizardPageComplet.Size = new System.Drawing.Size(420, 327);
            this.completionWizardPageComplet.Text = "입력값 마법사 완료";
            // 
            // gridControlError
            // 
            this.gridControlError.Location = new System.Drawing.Point(17, 135);
            this.gridControlError.MainView = this.gridViewError;
            this.gridControlError.Name = "gridControlError";
            this.gridControlError.Size = new System.Drawing.Size(374, 141);
            this.gridControlError.TabIndex = 7;
            this.gridControlError.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewError});
            // 
            // gridViewError
            // 
            this.gridViewError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewError.GridControl = this.gridControlError;
            this.gridViewError.Name = "gridViewError";
            this.gridViewError.OptionsBehavior.Editable = false;
            this.gridViewError.OptionsCustomization.AllowFilter = false;
            this.gridViewError.OptionsCustomization.AllowGroup = false;
            this.gridViewError.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewError.OptionsMenu.EnableColumnMenu = false;
            this.gridViewError.OptionsMenu.EnableFooterMenu = false;
            this.gridViewError.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewError.OptionsView.ColumnAutoWidth = false;
            this.gridViewError.OptionsView.ShowGroupPanel = false;
            this.gridViewError.OptionsView.ShowIndicator = false;
            // 
            // progressBarControlLoad
            // 
            this.progressBarControlLoad.Location = new System.Drawing.Point(17, 282);
            this.progressBarControlLoad.Name = "progressBarControlLoad";
            this.progressBarControlLoad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progressBarControlLoad.Properties.ShowTitle = true;
            this.progressBarControlLoad.Properties.UseParentBackground = true;
            this.progressBarControlLoad.Size = new System.Drawing.Size(374, 16);
            this.progressBarControlLoad.TabIndex = 8;
            // 
            // textEditSplit2
            // 
            this.textEditSplit2.Location = new System.Drawing.Point(278, 54);
            this.textEditSplit2.Name = "textEditSplit2";
            this.textEditSplit2.Properties.ReadOnly = true;
            this.textEditSplit2.Size = new System.Drawing.Size(45, 21);
            this.textEditSplit2.TabIndex = 2;
            this.textEditSplit2.TabStop = false;
            // 
            // textEditErrCnt
            // 
            this.textEditErrCnt.Location = new System.Drawing.Point(278, 108);
            this.textEditErrCnt.Name = "textEditErrCnt";
            this.textEditErrCnt.Properties.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.textEditErrCnt.Properties.Appearance.Options.UseForeColor = true;
            this.textEditErrCnt.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditErrCnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditErrCnt.Properties.Mask.EditMask = "N0";
            this.textEditErrCnt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditErrCnt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditErrCnt.Properties.ReadOnly = true;
            this.textEditErrCnt.Size = new System.Drawing.Size(74, 21);
            this.textEditErrCnt.TabIndex = 6;
            this.textEditErrCnt.TabStop = false;
            // 
            // textEditLoadCnt
            // 
            this.textEditLoadCnt.Location = new System.Drawing.Point(103, 108);
            this.textEditLoadCnt.Name = "textEditLoadCnt";
            this.textEditLoadCnt.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditLoadCnt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditLoadCnt.Properties.Mask.EditMask = "N0";
            this.textEditLoadCnt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditLoadCnt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditLoadCnt.Properties.ReadOnly = true;
            this.textEditLoadCnt.Size = new System.Drawing.Size(74, 21);
            this.textEditLoadCnt.TabIndex = 5;
            this.textEditLoadCnt.TabStop = false;
            // 
            // textEditTrim
            // 
            this.textEditTrim.Location = new System.Drawing.Point(278, 81);
            this.textEditTrim.Name = "textEditTrim";
            this.textEditTrim.Properties.ReadOnly = true;
            this.textEditTrim.Size = new System.Drawing.Size(74, 21);
            this.textEditTrim.TabIndex = 4;
            this.textEditTrim.TabStop = false;
            // 
            // textEditFirstRowHeader
            // 
            this.textEditFirstRowHeader.Location = new System.Drawing.Point(103, 81);
            this.textEditFirstRowHeader.Name = "textEditFirstRowHeader";
            this.textEditFirstRowHeader.Properties.ReadOnly = true;
            this.textEditFirstRowHeader.Size = new System.Drawing.Size(74, 21);
            this.textEditFirstRowHeader.TabIndex = 3;
            this.textEditFirstRowHeader.TabStop = false;
            // 
            // textEditInputType
            // 
            this.textEditInputType.Location = new System.Drawing.Point(103, 54);
            this.textEditInputType.Name = "textEditInputType";
            this.textEditInputType.Properties.ReadOnly = true;
            this.textEditInputType.Size = new System.Drawing.Size(74, 21);
            this.textEditInputType.TabIndex = 1;
            this.textEditInputType.TabStop = false;
            // 
            // textEditFile
            // 
            this.textEditFile.Location = new System.Drawing.Point(103, 27);
            this.textEditFile.Name = "textEditFile";
            this.textEditFile.Properties.ReadOnly = true;
            this.textEditFile.Size = new System.Drawing.Size(288, 21);
            this.textEditFile.TabIndex = 0;
            this.textEditFile.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(44, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(53, 14);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "입력 File :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(41, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "입력유형 :";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(216, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 14);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "오류건수 :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(41, 111);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 14);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "입력건수 :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(192, 84);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 14);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "공백자동제거 :";
            // 
            // labelControlSprit
            // 
            this.labelControlSprit.Location = new System.Drawing.Point(228, 57);
            this.labelControlSprit.Name = "labelControlSprit";
            this.labelControlSprit.Size = new System.Drawing.Size(44, 14);
            this.labelControlSprit.TabIndex = 15;
            this.labelControlSprit.Text = "구분자 :";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 14);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "처음행은해더 :";
            // 
            // dxErrorProviderLoader
            // 
            this.dxErrorProviderLoader.ContainerControl = this;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlPreview);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(605, 157);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Preview";
            // 
            // gridControlPreview
            // 
            this.gridControlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPreview.Location = new System.Drawing.Point(2, 23);
            this.gridControlPreview.MainView = this.gridViewPreview;
            this.gridControlPreview.Name = "gridControlPreview";
            this.gridControlPreview.Size = new System.Drawing.Size(601, 132);
            this.gridControlPreview.TabIndex = 0;
            this.gridControlPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPreview});
            // 
            // gridViewPreview
            // 
            this.gridViewPreview.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewPreview.GridControl = this.gridControlPreview;
            this.gridViewPreview.Name = "gridViewPreview";
            this.gridViewPreview.OptionsBehavior.Editable = false;
            this.gridViewPreview.OptionsCustomization.AllowFilter = false;
            this.gridViewPreview.OptionsCustomization.AllowGroup = false;
            this.gridViewPreview.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPreview.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPreview.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPreview.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPreview.OptionsView.ColumnAutoWidth = false;
            this.gridViewPreview.OptionsView.ShowGroupPanel = false;
            this.gridViewPreview.OptionsView.ShowIndicator = false;
            // 
            // XtraFormInputLoaderWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 460);
            this.Controls.Add(this.wizardControlLoader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XtraFormInputLoaderWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "입력값 마법사";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlLoader)).EndInit();
            this.wizardControlLoader.ResumeLayout(false);
            this.welcomeWizardPageSelectFile.ResumeLayout(false);
            this.welcomeWizardPageSelectFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPreviewData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTrim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirstRowHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSplit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditInputType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSplit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditInputFile.Properties)).EndInit();
            this.wizardPageMapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxFileColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditFormat)).EndInit();
            this.completionWizardPageComplet.ResumeLayout(false);
            this.completionWizardPageComplet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSplit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErrCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoadCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstRowHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInputType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataTable DataTableSQLInput;
        private System.Data.DataTable DataTableInputLoader;
        private System.Data.DataTable DataTablePreview;
        private System.Data.DataTable DataTableTemp;

        private DevExpress.XtraWizard.WizardControl wizardControlLoader;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPageSelectFile;
        private DevExpress.XtraWizard.WizardPage wizardPageMapping;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPageComplet;
        private DevExpress.XtraEditors.CheckEdit checkEditTrim;
        private DevExpress.XtraEditors.CheckEdit checkEditFirstRowHeader;
        private DevExpress.XtraEditors.TextEdit textEditSplit;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditInputType;
        private DevExpress.XtraEditors.RadioGroup radioGroupSplit;
        private DevExpress.XtraEditors.ButtonEdit buttonEditInputFile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControlMapping;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMapping;
        private DevExpress.XtraGrid.Columns.GridColumn colInputVar;
        private DevExpress.XtraGrid.Columns.GridColumn colFileColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxFileColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colBegin;
        private DevExpress.XtraGrid.Columns.GridColumn colEnd;
        private DevExpress.XtraEditors.MemoEdit memoEditPreviewData;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderLoader;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditBegin;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditEnd;
        private System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("ko-KR");
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControlSprit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditFile;
        private DevExpress.XtraEditors.TextEdit textEditSplit2;
        private DevExpress.XtraEditors.TextEdit textEditTrim;
        private DevExpress.XtraEditors.TextEdit textEditFirstRowHeader;
        private DevExpress.XtraEditors.TextEdit textEditInputType;
        private DevExpress.XtraEditors.TextEdit textEditLoadCnt;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlLoad;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditFormat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnType;
        private DevExpress.XtraGrid.GridControl gridControlError;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewError;
        private DevExpress.XtraEditors.TextEdit textEditErrCnt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPreview;
    }
}
