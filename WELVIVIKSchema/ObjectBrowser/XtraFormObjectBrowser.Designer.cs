using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;

using Devart.Data.Oracle;

using Common;

namespace WELVIVIKSchema.ObjectBrowser
{
    public partial class XtraFormObjectBrowser : XtraForm
    {
        #region Events

        #endregion

        #region Constructors

        public XtraFormObjectBrowser()
        {
            InitializeComponent();
            // The designed size becomes the smallest size the user can shrink the form to.
            this.MinimumSize = this.Size;

            // None keeps the form open until a handler sets OK or a Cancel button closes it.
            this.DialogResult = DialogResult.None;
        }

        #endregion

        #region Variables

        #endregion

        #region Private Methods

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the server and user into the status label, replacing the placeholder text set in
        /// the designer.
        /// </summary>
        public void DisplayConnectInfo(string dataSource, string userId)
        {
            this.simpleLabelItemConnectInfo.Text = string.Format("서버 {0}에 사용자 {1}로 접속했습니다.", dataSource, userId);
        }

        #endregion

        #region Override Methods

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormObjectBrowser));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.buttonEditFilter = new DevExpress.XtraEditors.ButtonEdit();
            this.dateEditCreated = new DevExpress.XtraEditors.DateEdit();
            this.dataTableUsersBindingSource = new System.Windows.Forms.BindingSource();
            this.dataSetObjects = new DataSetObjects();
            this.listBoxControlUser = new DevExpress.XtraEditors.ListBoxControl();
            this.gridControlTables = new DevExpress.XtraGrid.GridControl();
            this.dataTableTablesBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewTables = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTABLE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOMMENTS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPARTITIONED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEMPORARY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSECONDARY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDROPPED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREAD_ONLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlColumn = new DevExpress.XtraGrid.GridControl();
            this.dataTableColumnsBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewColumn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOLUMN_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOMMENTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA_DEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNULLABLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlViewDataPreView = new DevExpress.XtraGrid.GridControl();
            this.gridViewViewDataPreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.listBoxControlViewName = new DevExpress.XtraEditors.ListBoxControl();
            this.dataTableViewsBindingSource = new System.Windows.Forms.BindingSource();
            this.xtraUserControlCherryEditViewText = new SQLEdit.XtraUserControlCherryEdit();
            this.gridControlPartitions = new DevExpress.XtraGrid.GridControl();
            this.dataTablePartitionsBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewPartitions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOMPOSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPARTITION_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSUBPARTITION_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHIGH_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHIGH_VALUE_LENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPARTITION_POSITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTABLESPACE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCT_FREE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCT_USED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINI_TRANS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAX_TRANS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colINITIAL_EXTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNEXT_EXTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMIN_EXTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAX_EXTENTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAX_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCT_INCREASE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFREELISTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFREELIST_GROUPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGGING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOMPRESSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOMPRESS_FOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNUM_ROWS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBLOCKS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMPTY_BLOCKS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAVG_SPACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHAIN_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAVG_ROW_LEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSAMPLE_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLAST_ANALYZED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBUFFER_POOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGLOBAL_STATS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_STATS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditPartitionColumns = new DevExpress.XtraEditors.TextEdit();
            this.gridControlConstraints = new DevExpress.XtraGrid.GridControl();
            this.dataTableConstranintsBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewConstraints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCONSTRAINT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONSTRAINT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxConstraintType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSEARCH_CONDITION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDELETE_RULE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.listBoxControlConsColumns = new DevExpress.XtraEditors.ListBoxControl();
            this.dataTableConsColumnsBindingSource = new System.Windows.Forms.BindingSource();
            this.gridControlDbLinks = new DevExpress.XtraGrid.GridControl();
            this.dataTableDbLinksBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewDbLinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOWNER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDB_LINK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREATED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditSequnceIncrementBy = new DevExpress.XtraEditors.TextEdit();
            this.dataTableSequncesBindingSource = new System.Windows.Forms.BindingSource();
            this.textEditSequnceMax = new DevExpress.XtraEditors.TextEdit();
            this.textEditSequnceLastNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditSequnceCacheSize = new DevExpress.XtraEditors.TextEdit();
            this.checkEditSequnceCycle = new DevExpress.XtraEditors.CheckEdit();
            this.textEditSequnceMin = new DevExpress.XtraEditors.TextEdit();
            this.checkEditSequnceOrder = new DevExpress.XtraEditors.CheckEdit();
            this.textEditSequnceName = new DevExpress.XtraEditors.TextEdit();
            this.textEditSequnceOwner = new DevExpress.XtraEditors.TextEdit();
            this.listBoxControlSequnce = new DevExpress.XtraEditors.ListBoxControl();
            this.gridControlDataPreview = new DevExpress.XtraGrid.GridControl();
            this.gridViewDataPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlIndexColumn = new DevExpress.XtraGrid.GridControl();
            this.dataTableIndexColumnsBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewIndexColumn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOLUMN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCEND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlIndex = new DevExpress.XtraGrid.GridControl();
            this.dataTableIndexsBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colINDEX_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItemConnectInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItemMessage = new DevExpress.XtraLayout.SimpleLabelItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.tabbedControlGroupObjects = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupTable = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupTableDetail = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupColumn = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupIndex = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDataPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupConstraints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPartitions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupSynonyms = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupViews = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupViewDataPreview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSequence = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSequnceCacheSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDbLink = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonOK = new Common.Button.ButtonOK();
            this.buttonCancel = new Common.Button.ButtonCancel();
            this.labelControlSelectTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSelect = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new Common.Button.ButtonClose();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreated.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableUsersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableTablesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableColumnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlViewDataPreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewViewDataPreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlViewName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableViewsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPartitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTablePartitionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPartitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPartitionColumns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConstraints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableConstranintsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConstraints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxConstraintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConsColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableConsColumnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDbLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableDbLinksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDbLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceIncrementBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSequncesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceLastNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceCacheSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSequnceCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSequnceOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlSequnce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDataPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIndexColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableIndexColumnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndexColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableIndexsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemConnectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDataPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConstraints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPartitions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSynonyms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupViews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupViewDataPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSequnceCacheSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDbLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControlMain.Controls.Add(this.buttonEditFilter);
            this.layoutControlMain.Controls.Add(this.dateEditCreated);
            this.layoutControlMain.Controls.Add(this.listBoxControlUser);
            this.layoutControlMain.Controls.Add(this.gridControlTables);
            this.layoutControlMain.Controls.Add(this.gridControlColumn);
            this.layoutControlMain.Controls.Add(this.gridControlViewDataPreView);
            this.layoutControlMain.Controls.Add(this.listBoxControlViewName);
            this.layoutControlMain.Controls.Add(this.xtraUserControlCherryEditViewText);
            this.layoutControlMain.Controls.Add(this.gridControlPartitions);
            this.layoutControlMain.Controls.Add(this.textEditPartitionColumns);
            this.layoutControlMain.Controls.Add(this.gridControlConstraints);
            this.layoutControlMain.Controls.Add(this.listBoxControlConsColumns);
            this.layoutControlMain.Controls.Add(this.gridControlDbLinks);
            this.layoutControlMain.Controls.Add(this.textEditSequnceIncrementBy);
            this.layoutControlMain.Controls.Add(this.textEditSequnceMax);
            this.layoutControlMain.Controls.Add(this.textEditSequnceLastNumber);
            this.layoutControlMain.Controls.Add(this.textEditSequnceCacheSize);
            this.layoutControlMain.Controls.Add(this.checkEditSequnceCycle);
            this.layoutControlMain.Controls.Add(this.textEditSequnceMin);
            this.layoutControlMain.Controls.Add(this.checkEditSequnceOrder);
            this.layoutControlMain.Controls.Add(this.textEditSequnceName);
            this.layoutControlMain.Controls.Add(this.textEditSequnceOwner);
            this.layoutControlMain.Controls.Add(this.listBoxControlSequnce);
            this.layoutControlMain.Controls.Add(this.gridControlDataPreview);
            this.layoutControlMain.Controls.Add(this.gridControlIndexColumn);
            this.layoutControlMain.Controls.Add(this.gridControlIndex);
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(967, 547);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // buttonEditFilter
            // 
            this.buttonEditFilter.Location = new System.Drawing.Point(43, 505);
            this.buttonEditFilter.Name = "buttonEditFilter";
            this.buttonEditFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditFilter.Size = new System.Drawing.Size(164, 21);
            this.buttonEditFilter.StyleController = this.layoutControlMain;
            this.buttonEditFilter.TabIndex = 30;
            this.buttonEditFilter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFilter_ButtonClick);
            this.buttonEditFilter.EditValueChanged += new System.EventHandler(this.buttonEditFilter_EditValueChanged);
            // 
            // dateEditCreated
            // 
            this.dateEditCreated.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableUsersBindingSource, "CREATED", true));
            this.dateEditCreated.EditValue = null;
            this.dateEditCreated.Location = new System.Drawing.Point(60, 480);
            this.dateEditCreated.Name = "dateEditCreated";
            this.dateEditCreated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCreated.Properties.ReadOnly = true;
            this.dateEditCreated.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditCreated.Size = new System.Drawing.Size(147, 21);
            this.dateEditCreated.StyleController = this.layoutControlMain;
            this.dateEditCreated.TabIndex = 21;
            // 
            // dataTableUsersBindingSource
            // 
            this.dataTableUsersBindingSource.DataMember = "DataTableUsers";
            this.dataTableUsersBindingSource.DataSource = this.dataSetObjects;
            // 
            // dataSetObjects
            // 
            this.dataSetObjects.DataSetName = "DataSetObjects";
            this.dataSetObjects.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // listBoxControlUser
            // 
            this.listBoxControlUser.DataSource = this.dataTableUsersBindingSource;
            this.listBoxControlUser.DisplayMember = "USERNAME";
            this.listBoxControlUser.Location = new System.Drawing.Point(12, 33);
            this.listBoxControlUser.Name = "listBoxControlUser";
            this.listBoxControlUser.Size = new System.Drawing.Size(195, 443);
            this.listBoxControlUser.StyleController = this.layoutControlMain;
            this.listBoxControlUser.TabIndex = 0;
            this.listBoxControlUser.SelectedValueChanged += new System.EventHandler(this.listBoxControlUser_SelectedValueChanged);
            this.listBoxControlUser.DoubleClick += new System.EventHandler(this.listBoxControlUser_DoubleClick);
            this.listBoxControlUser.Enter += new System.EventHandler(this.listBoxControlUser_Enter);
            // 
            // gridControlTables
            // 
            this.gridControlTables.DataSource = this.dataTableTablesBindingSource;
            this.gridControlTables.Location = new System.Drawing.Point(229, 48);
            this.gridControlTables.MainView = this.gridViewTables;
            this.gridControlTables.Name = "gridControlTables";
            this.gridControlTables.Size = new System.Drawing.Size(714, 176);
            this.gridControlTables.TabIndex = 1;
            this.gridControlTables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTables});
            // 
            // dataTableTablesBindingSource
            // 
            this.dataTableTablesBindingSource.DataMember = "DataTableTables";
            this.dataTableTablesBindingSource.DataSource = this.dataSetObjects;
            // 
            // gridViewTables
            // 
            this.gridViewTables.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewTables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTABLE_NAME,
            this.colCOMMENTS1,
            this.colSTATUS2,
            this.colPARTITIONED,
            this.colTEMPORARY,
            this.colSECONDARY,
            this.colDROPPED,
            this.colREAD_ONLY});
            this.gridViewTables.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewTables.GridControl = this.gridControlTables;
            this.gridViewTables.Name = "gridViewTables";
            this.gridViewTables.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewTables.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewTables.OptionsBehavior.Editable = false;
            this.gridViewTables.OptionsSelection.MultiSelect = true;
            this.gridViewTables.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewTables.OptionsView.ColumnAutoWidth = false;
            this.gridViewTables.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTables.OptionsView.ShowGroupPanel = false;
            this.gridViewTables.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewTables_FocusedRowChanged);
            this.gridViewTables.DoubleClick += new System.EventHandler(this.gridViewObjects_DoubleClick);
            this.gridViewTables.GotFocus += new System.EventHandler(this.gridViewObjects_GotFocus);
            this.gridViewTables.RowCountChanged += new System.EventHandler(this.gridViewTables_RowCountChanged);
            // 
            // colTABLE_NAME
            // 
            this.colTABLE_NAME.FieldName = "TABLE_NAME";
            this.colTABLE_NAME.Name = "colTABLE_NAME";
            this.colTABLE_NAME.OptionsColumn.ReadOnly = true;
            this.colTABLE_NAME.Visible = true;
            this.colTABLE_NAME.VisibleIndex = 0;
            // 
            // colCOMMENTS1
            // 
            this.colCOMMENTS1.FieldName = "COMMENTS";
            this.colCOMMENTS1.Name = "colCOMMENTS1";
            this.colCOMMENTS1.Visible = true;
            this.colCOMMENTS1.VisibleIndex = 1;
            // 
            // colSTATUS2
            // 
            this.colSTATUS2.FieldName = "STATUS";
            this.colSTATUS2.Name = "colSTATUS2";
            this.colSTATUS2.Visible = true;
            this.colSTATUS2.VisibleIndex = 2;
            // 
            // colPARTITIONED
            // 
            this.colPARTITIONED.FieldName = "PARTITIONED";
            this.colPARTITIONED.Name = "colPARTITIONED";
            this.colPARTITIONED.Visible = true;
            this.colPARTITIONED.VisibleIndex = 3;
            // 
            // colTEMPORARY
            // 
            this.colTEMPORARY.FieldName = "TEMPORARY";
            this.colTEMPORARY.Name = "colTEMPORARY";
            this.colTEMPORARY.Visible = true;
            this.colTEMPORARY.VisibleIndex = 4;
            // 
            // colSECONDARY
            // 
            this.colSECONDARY.FieldName = "SECONDARY";
            this.colSECONDARY.Name = "colSECONDARY";
            this.colSECONDARY.Visible = true;
            this.colSECONDARY.VisibleIndex = 5;
            // 
            // colDROPPED
            // 
            this.colDROPPED.FieldName = "DROPPED";
            this.colDROPPED.Name = "colDROPPED";
            this.colDROPPED.Visible = true;
            this.colDROPPED.VisibleIndex = 6;
            // 
            // colREAD_ONLY
            // 
            this.colREAD_ONLY.FieldName = "READ_ONLY";
            this.colREAD_ONLY.Name = "colREAD_ONLY";
            this.colREAD_ONLY.Visible = true;
            this.colREAD_ONLY.VisibleIndex = 7;
            // 
            // gridControlColumn
            // 
            this.gridControlColumn.DataSource = this.dataTableColumnsBindingSource;
            this.gridControlColumn.Location = new System.Drawing.Point(241, 270);
            this.gridControlColumn.MainView = this.gridViewColumn;
            this.gridControlColumn.Name = "gridControlColumn";
            this.gridControlColumn.Size = new System.Drawing.Size(690, 230);
            this.gridControlColumn.TabIndex = 2;
            this.gridControlColumn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColumn});
            // 
            // dataTableColumnsBindingSource
            // 
            this.dataTableColumnsBindingSource.DataMember = "DataTableColumns";
            this.dataTableColumnsBindingSource.DataSource = this.dataSetObjects;
            // 
            // gridViewColumn
            // 
            this.gridViewColumn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCOLUMN_ID,
            this.colCOMMENTS,
            this.colDATA_DEFAULT,
            this.colLENGTH,
            this.colTYPE,
            this.colNULLABLE,
            this.colNAME});
            this.gridViewColumn.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewColumn.GridControl = this.gridControlColumn;
            this.gridViewColumn.Name = "gridViewColumn";
            this.gridViewColumn.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewColumn.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewColumn.OptionsBehavior.Editable = false;
            this.gridViewColumn.OptionsSelection.MultiSelect = true;
            this.gridViewColumn.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewColumn.OptionsView.ColumnAutoWidth = false;
            this.gridViewColumn.OptionsView.ShowGroupPanel = false;
            this.gridViewColumn.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewColumn_FocusedRowChanged);
            this.gridViewColumn.DoubleClick += new System.EventHandler(this.gridViewColumn_DoubleClick);
            this.gridViewColumn.GotFocus += new System.EventHandler(this.gridViewColumn_GotFocus);
            // 
            // colCOLUMN_ID
            // 
            this.colCOLUMN_ID.FieldName = "COLUMN_ID";
            this.colCOLUMN_ID.Name = "colCOLUMN_ID";
            this.colCOLUMN_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCOLUMN_ID.OptionsColumn.ReadOnly = true;
            this.colCOLUMN_ID.Visible = true;
            this.colCOLUMN_ID.VisibleIndex = 0;
            this.colCOLUMN_ID.Width = 34;
            // 
            // colCOMMENTS
            // 
            this.colCOMMENTS.FieldName = "COMMENTS";
            this.colCOMMENTS.Name = "colCOMMENTS";
            this.colCOMMENTS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCOMMENTS.OptionsColumn.ReadOnly = true;
            this.colCOMMENTS.Visible = true;
            this.colCOMMENTS.VisibleIndex = 6;
            this.colCOMMENTS.Width = 80;
            // 
            // colDATA_DEFAULT
            // 
            this.colDATA_DEFAULT.FieldName = "DATA_DEFAULT";
            this.colDATA_DEFAULT.Name = "colDATA_DEFAULT";
            this.colDATA_DEFAULT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDATA_DEFAULT.OptionsColumn.ReadOnly = true;
            this.colDATA_DEFAULT.Visible = true;
            this.colDATA_DEFAULT.VisibleIndex = 5;
            this.colDATA_DEFAULT.Width = 61;
            // 
            // colLENGTH
            // 
            this.colLENGTH.FieldName = "LENGTH";
            this.colLENGTH.Name = "colLENGTH";
            this.colLENGTH.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colLENGTH.OptionsColumn.ReadOnly = true;
            this.colLENGTH.Visible = true;
            this.colLENGTH.VisibleIndex = 3;
            this.colLENGTH.Width = 61;
            // 
            // colTYPE
            // 
            this.colTYPE.FieldName = "TYPE";
            this.colTYPE.Name = "colTYPE";
            this.colTYPE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTYPE.OptionsColumn.ReadOnly = true;
            this.colTYPE.Visible = true;
            this.colTYPE.VisibleIndex = 2;
            this.colTYPE.Width = 50;
            // 
            // colNULLABLE
            // 
            this.colNULLABLE.FieldName = "NULLABLE";
            this.colNULLABLE.Name = "colNULLABLE";
            this.colNULLABLE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNULLABLE.OptionsColumn.ReadOnly = true;
            this.colNULLABLE.Visible = true;
            this.colNULLABLE.VisibleIndex = 4;
            this.colNULLABLE.Width = 63;
            // 
            // colNAME
            // 
            this.colNAME.FieldName = "NAME";
            this.colNAME.Name = "colNAME";
            this.colNAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNAME.OptionsColumn.ReadOnly = true;
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 1;
            this.colNAME.Width = 53;
            // 
            // gridControlViewDataPreView
            // 
            this.gridControlViewDataPreView.Location = new System.Drawing.Point(440, 316);
            this.gridControlViewDataPreView.MainView = this.gridViewViewDataPreView;
            this.gridControlViewDataPreView.Name = "gridControlViewDataPreView";
            this.gridControlViewDataPreView.Size = new System.Drawing.Size(491, 184);
            this.gridControlViewDataPreView.TabIndex = 24;
            this.gridControlViewDataPreView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewViewDataPreView});
            // 
            // gridViewViewDataPreView
            // 
            this.gridViewViewDataPreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewViewDataPreView.GridControl = this.gridControlViewDataPreView;
            this.gridViewViewDataPreView.Name = "gridViewViewDataPreView";
            this.gridViewViewDataPreView.OptionsBehavior.Editable = false;
            this.gridViewViewDataPreView.OptionsView.ColumnAutoWidth = false;
            this.gridViewViewDataPreView.OptionsView.ShowGroupPanel = false;
            // 
            // listBoxControlViewName
            // 
            this.listBoxControlViewName.DataSource = this.dataTableViewsBindingSource;
            this.listBoxControlViewName.DisplayMember = "VIEW_NAME";
            this.listBoxControlViewName.Location = new System.Drawing.Point(229, 48);
            this.listBoxControlViewName.Name = "listBoxControlViewName";
            this.listBoxControlViewName.Size = new System.Drawing.Size(195, 464);
            this.listBoxControlViewName.StyleController = this.layoutControlMain;
            this.listBoxControlViewName.TabIndex = 15;
            this.listBoxControlViewName.SelectedIndexChanged += new System.EventHandler(this.listBoxControlViewName_SelectedIndexChanged);
            // 
            // dataTableViewsBindingSource
            // 
            this.dataTableViewsBindingSource.DataMember = "DataTableViews";
            this.dataTableViewsBindingSource.DataSource = this.dataSetObjects;
            // 
            // xtraUserControlCherryEditViewText
            // 
            this.xtraUserControlCherryEditViewText.CanExecute = false;
            this.xtraUserControlCherryEditViewText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableViewsBindingSource, "TEXT", true));
            this.xtraUserControlCherryEditViewText.EditValue = "";
            this.xtraUserControlCherryEditViewText.Location = new System.Drawing.Point(428, 67);
            this.xtraUserControlCherryEditViewText.Margin = new System.Windows.Forms.Padding(0);
            this.xtraUserControlCherryEditViewText.Modified = false;
            this.xtraUserControlCherryEditViewText.Name = "xtraUserControlCherryEditViewText";
            this.xtraUserControlCherryEditViewText.ReadOnly = true;
            this.xtraUserControlCherryEditViewText.Size = new System.Drawing.Size(515, 208);
            this.xtraUserControlCherryEditViewText.TabIndex = 13;
            // 
            // gridControlPartitions
            // 
            this.gridControlPartitions.DataSource = this.dataTablePartitionsBindingSource;
            this.gridControlPartitions.Location = new System.Drawing.Point(241, 295);
            this.gridControlPartitions.MainView = this.gridViewPartitions;
            this.gridControlPartitions.Name = "gridControlPartitions";
            this.gridControlPartitions.Size = new System.Drawing.Size(690, 205);
            this.gridControlPartitions.TabIndex = 28;
            this.gridControlPartitions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPartitions});
            // 
            // dataTablePartitionsBindingSource
            // 
            this.dataTablePartitionsBindingSource.DataMember = "DataTablePartitions";
            this.dataTablePartitionsBindingSource.DataSource = this.dataSetObjects;
            // 
            // gridViewPartitions
            // 
            this.gridViewPartitions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCOMPOSITE,
            this.colPARTITION_NAME,
            this.colSUBPARTITION_COUNT,
            this.colHIGH_VALUE,
            this.colHIGH_VALUE_LENGTH,
            this.colPARTITION_POSITION,
            this.colTABLESPACE_NAME,
            this.colPCT_FREE,
            this.colPCT_USED,
            this.colINI_TRANS,
            this.colMAX_TRANS,
            this.colINITIAL_EXTENT,
            this.colNEXT_EXTENT,
            this.colMIN_EXTENT,
            this.colMAX_EXTENTS,
            this.colMAX_SIZE,
            this.colPCT_INCREASE,
            this.colFREELISTS,
            this.colFREELIST_GROUPS,
            this.colLOGGING,
            this.colCOMPRESSION,
            this.colCOMPRESS_FOR,
            this.colNUM_ROWS,
            this.colBLOCKS,
            this.colEMPTY_BLOCKS,
            this.colAVG_SPACE,
            this.colCHAIN_CNT,
            this.colAVG_ROW_LEN,
            this.colSAMPLE_SIZE,
            this.colLAST_ANALYZED,
            this.colBUFFER_POOL,
            this.colGLOBAL_STATS,
            this.colUSER_STATS});
            this.gridViewPartitions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPartitions.GridControl = this.gridControlPartitions;
            this.gridViewPartitions.Name = "gridViewPartitions";
            this.gridViewPartitions.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewPartitions.OptionsBehavior.Editable = false;
            this.gridViewPartitions.OptionsSelection.MultiSelect = true;
            this.gridViewPartitions.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPartitions.OptionsView.ColumnAutoWidth = false;
            this.gridViewPartitions.OptionsView.ShowGroupPanel = false;
            // 
            // colCOMPOSITE
            // 
            this.colCOMPOSITE.FieldName = "COMPOSITE";
            this.colCOMPOSITE.Name = "colCOMPOSITE";
            this.colCOMPOSITE.Visible = true;
            this.colCOMPOSITE.VisibleIndex = 0;
            this.colCOMPOSITE.Width = 79;
            // 
            // colPARTITION_NAME
            // 
            this.colPARTITION_NAME.FieldName = "PARTITION_NAME";
            this.colPARTITION_NAME.Name = "colPARTITION_NAME";
            this.colPARTITION_NAME.Visible = true;
            this.colPARTITION_NAME.VisibleIndex = 1;
            this.colPARTITION_NAME.Width = 102;
            // 
            // colSUBPARTITION_COUNT
            // 
            this.colSUBPARTITION_COUNT.FieldName = "SUBPARTITION_COUNT";
            this.colSUBPARTITION_COUNT.Name = "colSUBPARTITION_COUNT";
            this.colSUBPARTITION_COUNT.Visible = true;
            this.colSUBPARTITION_COUNT.VisibleIndex = 2;
            this.colSUBPARTITION_COUNT.Width = 125;
            // 
            // colHIGH_VALUE
            // 
            this.colHIGH_VALUE.FieldName = "HIGH_VALUE";
            this.colHIGH_VALUE.Name = "colHIGH_VALUE";
            this.colHIGH_VALUE.Visible = true;
            this.colHIGH_VALUE.VisibleIndex = 3;
            this.colHIGH_VALUE.Width = 80;
            // 
            // colHIGH_VALUE_LENGTH
            // 
            this.colHIGH_VALUE_LENGTH.FieldName = "HIGH_VALUE_LENGTH";
            this.colHIGH_VALUE_LENGTH.Name = "colHIGH_VALUE_LENGTH";
            this.colHIGH_VALUE_LENGTH.Visible = true;
            this.colHIGH_VALUE_LENGTH.VisibleIndex = 4;
            this.colHIGH_VALUE_LENGTH.Width = 123;
            // 
            // colPARTITION_POSITION
            // 
            this.colPARTITION_POSITION.FieldName = "PARTITION_POSITION";
            this.colPARTITION_POSITION.Name = "colPARTITION_POSITION";
            this.colPARTITION_POSITION.Visible = true;
            this.colPARTITION_POSITION.VisibleIndex = 5;
            this.colPARTITION_POSITION.Width = 113;
            // 
            // colTABLESPACE_NAME
            // 
            this.colTABLESPACE_NAME.FieldName = "TABLESPACE_NAME";
            this.colTABLESPACE_NAME.Name = "colTABLESPACE_NAME";
            this.colTABLESPACE_NAME.Visible = true;
            this.colTABLESPACE_NAME.VisibleIndex = 6;
            this.colTABLESPACE_NAME.Width = 118;
            // 
            // colPCT_FREE
            // 
            this.colPCT_FREE.FieldName = "PCT_FREE";
            this.colPCT_FREE.Name = "colPCT_FREE";
            this.colPCT_FREE.Visible = true;
            this.colPCT_FREE.VisibleIndex = 7;
            this.colPCT_FREE.Width = 68;
            // 
            // colPCT_USED
            // 
            this.colPCT_USED.FieldName = "PCT_USED";
            this.colPCT_USED.Name = "colPCT_USED";
            this.colPCT_USED.Visible = true;
            this.colPCT_USED.VisibleIndex = 8;
            this.colPCT_USED.Width = 71;
            // 
            // colINI_TRANS
            // 
            this.colINI_TRANS.FieldName = "INI_TRANS";
            this.colINI_TRANS.Name = "colINI_TRANS";
            this.colINI_TRANS.Visible = true;
            this.colINI_TRANS.VisibleIndex = 9;
            this.colINI_TRANS.Width = 69;
            // 
            // colMAX_TRANS
            // 
            this.colMAX_TRANS.FieldName = "MAX_TRANS";
            this.colMAX_TRANS.Name = "colMAX_TRANS";
            this.colMAX_TRANS.Visible = true;
            this.colMAX_TRANS.VisibleIndex = 10;
            this.colMAX_TRANS.Width = 77;
            // 
            // colINITIAL_EXTENT
            // 
            this.colINITIAL_EXTENT.FieldName = "INITIAL_EXTENT";
            this.colINITIAL_EXTENT.Name = "colINITIAL_EXTENT";
            this.colINITIAL_EXTENT.Visible = true;
            this.colINITIAL_EXTENT.VisibleIndex = 11;
            this.colINITIAL_EXTENT.Width = 91;
            // 
            // colNEXT_EXTENT
            // 
            this.colNEXT_EXTENT.FieldName = "NEXT_EXTENT";
            this.colNEXT_EXTENT.Name = "colNEXT_EXTENT";
            this.colNEXT_EXTENT.Visible = true;
            this.colNEXT_EXTENT.VisibleIndex = 12;
            this.colNEXT_EXTENT.Width = 89;
            // 
            // colMIN_EXTENT
            // 
            this.colMIN_EXTENT.FieldName = "MIN_EXTENT";
            this.colMIN_EXTENT.Name = "colMIN_EXTENT";
            this.colMIN_EXTENT.Visible = true;
            this.colMIN_EXTENT.VisibleIndex = 13;
            this.colMIN_EXTENT.Width = 81;
            // 
            // colMAX_EXTENTS
            // 
            this.colMAX_EXTENTS.FieldName = "MAX_EXTENTS";
            this.colMAX_EXTENTS.Name = "colMAX_EXTENTS";
            this.colMAX_EXTENTS.Visible = true;
            this.colMAX_EXTENTS.VisibleIndex = 14;
            this.colMAX_EXTENTS.Width = 89;
            // 
            // colMAX_SIZE
            // 
            this.colMAX_SIZE.FieldName = "MAX_SIZE";
            this.colMAX_SIZE.Name = "colMAX_SIZE";
            this.colMAX_SIZE.Visible = true;
            this.colMAX_SIZE.VisibleIndex = 15;
            this.colMAX_SIZE.Width = 68;
            // 
            // colPCT_INCREASE
            // 
            this.colPCT_INCREASE.FieldName = "PCT_INCREASE";
            this.colPCT_INCREASE.Name = "colPCT_INCREASE";
            this.colPCT_INCREASE.Visible = true;
            this.colPCT_INCREASE.VisibleIndex = 16;
            this.colPCT_INCREASE.Width = 90;
            // 
            // colFREELISTS
            // 
            this.colFREELISTS.FieldName = "FREELISTS";
            this.colFREELISTS.Name = "colFREELISTS";
            this.colFREELISTS.Visible = true;
            this.colFREELISTS.VisibleIndex = 17;
            this.colFREELISTS.Width = 65;
            // 
            // colFREELIST_GROUPS
            // 
            this.colFREELIST_GROUPS.FieldName = "FREELIST_GROUPS";
            this.colFREELIST_GROUPS.Name = "colFREELIST_GROUPS";
            this.colFREELIST_GROUPS.Visible = true;
            this.colFREELIST_GROUPS.VisibleIndex = 18;
            this.colFREELIST_GROUPS.Width = 102;
            // 
            // colLOGGING
            // 
            this.colLOGGING.FieldName = "LOGGING";
            this.colLOGGING.Name = "colLOGGING";
            this.colLOGGING.Visible = true;
            this.colLOGGING.VisibleIndex = 19;
            this.colLOGGING.Width = 65;
            // 
            // colCOMPRESSION
            // 
            this.colCOMPRESSION.FieldName = "COMPRESSION";
            this.colCOMPRESSION.Name = "colCOMPRESSION";
            this.colCOMPRESSION.Visible = true;
            this.colCOMPRESSION.VisibleIndex = 20;
            this.colCOMPRESSION.Width = 90;
            // 
            // colCOMPRESS_FOR
            // 
            this.colCOMPRESS_FOR.FieldName = "COMPRESS_FOR";
            this.colCOMPRESS_FOR.Name = "colCOMPRESS_FOR";
            this.colCOMPRESS_FOR.Visible = true;
            this.colCOMPRESS_FOR.VisibleIndex = 21;
            this.colCOMPRESS_FOR.Width = 95;
            // 
            // colNUM_ROWS
            // 
            this.colNUM_ROWS.FieldName = "NUM_ROWS";
            this.colNUM_ROWS.Name = "colNUM_ROWS";
            this.colNUM_ROWS.Visible = true;
            this.colNUM_ROWS.VisibleIndex = 22;
            this.colNUM_ROWS.Width = 80;
            // 
            // colBLOCKS
            // 
            this.colBLOCKS.FieldName = "BLOCKS";
            this.colBLOCKS.Name = "colBLOCKS";
            this.colBLOCKS.Visible = true;
            this.colBLOCKS.VisibleIndex = 23;
            this.colBLOCKS.Width = 55;
            // 
            // colEMPTY_BLOCKS
            // 
            this.colEMPTY_BLOCKS.FieldName = "EMPTY_BLOCKS";
            this.colEMPTY_BLOCKS.Name = "colEMPTY_BLOCKS";
            this.colEMPTY_BLOCKS.Visible = true;
            this.colEMPTY_BLOCKS.VisibleIndex = 24;
            this.colEMPTY_BLOCKS.Width = 94;
            // 
            // colAVG_SPACE
            // 
            this.colAVG_SPACE.FieldName = "AVG_SPACE";
            this.colAVG_SPACE.Name = "colAVG_SPACE";
            this.colAVG_SPACE.Visible = true;
            this.colAVG_SPACE.VisibleIndex = 25;
            this.colAVG_SPACE.Width = 80;
            // 
            // colCHAIN_CNT
            // 
            this.colCHAIN_CNT.FieldName = "CHAIN_CNT";
            this.colCHAIN_CNT.Name = "colCHAIN_CNT";
            this.colCHAIN_CNT.Visible = true;
            this.colCHAIN_CNT.VisibleIndex = 26;
            this.colCHAIN_CNT.Width = 74;
            // 
            // colAVG_ROW_LEN
            // 
            this.colAVG_ROW_LEN.FieldName = "AVG_ROW_LEN";
            this.colAVG_ROW_LEN.Name = "colAVG_ROW_LEN";
            this.colAVG_ROW_LEN.Visible = true;
            this.colAVG_ROW_LEN.VisibleIndex = 27;
            this.colAVG_ROW_LEN.Width = 95;
            // 
            // colSAMPLE_SIZE
            // 
            this.colSAMPLE_SIZE.FieldName = "SAMPLE_SIZE";
            this.colSAMPLE_SIZE.Name = "colSAMPLE_SIZE";
            this.colSAMPLE_SIZE.Visible = true;
            this.colSAMPLE_SIZE.VisibleIndex = 28;
            this.colSAMPLE_SIZE.Width = 86;
            // 
            // colLAST_ANALYZED
            // 
            this.colLAST_ANALYZED.FieldName = "LAST_ANALYZED";
            this.colLAST_ANALYZED.Name = "colLAST_ANALYZED";
            this.colLAST_ANALYZED.Visible = true;
            this.colLAST_ANALYZED.VisibleIndex = 29;
            this.colLAST_ANALYZED.Width = 96;
            // 
            // colBUFFER_POOL
            // 
            this.colBUFFER_POOL.FieldName = "BUFFER_POOL";
            this.colBUFFER_POOL.Name = "colBUFFER_POOL";
            this.colBUFFER_POOL.Visible = true;
            this.colBUFFER_POOL.VisibleIndex = 30;
            this.colBUFFER_POOL.Width = 82;
            // 
            // colGLOBAL_STATS
            // 
            this.colGLOBAL_STATS.FieldName = "GLOBAL_STATS";
            this.colGLOBAL_STATS.Name = "colGLOBAL_STATS";
            this.colGLOBAL_STATS.Visible = true;
            this.colGLOBAL_STATS.VisibleIndex = 31;
            this.colGLOBAL_STATS.Width = 86;
            // 
            // colUSER_STATS
            // 
            this.colUSER_STATS.FieldName = "USER_STATS";
            this.colUSER_STATS.Name = "colUSER_STATS";
            this.colUSER_STATS.Visible = true;
            this.colUSER_STATS.VisibleIndex = 32;
            this.colUSER_STATS.Width = 78;
            // 
            // textEditPartitionColumns
            // 
            this.textEditPartitionColumns.Location = new System.Drawing.Point(320, 270);
            this.textEditPartitionColumns.Name = "textEditPartitionColumns";
            this.textEditPartitionColumns.Properties.ReadOnly = true;
            this.textEditPartitionColumns.Size = new System.Drawing.Size(611, 21);
            this.textEditPartitionColumns.StyleController = this.layoutControlMain;
            this.textEditPartitionColumns.TabIndex = 29;
            // 
            // gridControlConstraints
            // 
            this.gridControlConstraints.DataSource = this.dataTableConstranintsBindingSource;
            this.gridControlConstraints.Location = new System.Drawing.Point(241, 270);
            this.gridControlConstraints.MainView = this.gridViewConstraints;
            this.gridControlConstraints.Name = "gridControlConstraints";
            this.gridControlConstraints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxConstraintType});
            this.gridControlConstraints.Size = new System.Drawing.Size(530, 230);
            this.gridControlConstraints.TabIndex = 23;
            this.gridControlConstraints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConstraints});
            // 
            // dataTableConstranintsBindingSource
            // 
            this.dataTableConstranintsBindingSource.DataMember = "DataTableConstranints";
            this.dataTableConstranintsBindingSource.DataSource = this.dataSetObjects;
            // 
            // gridViewConstraints
            // 
            this.gridViewConstraints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCONSTRAINT_NAME,
            this.colCONSTRAINT_TYPE,
            this.colSEARCH_CONDITION,
            this.colDELETE_RULE,
            this.colSTATUS1});
            this.gridViewConstraints.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewConstraints.GridControl = this.gridControlConstraints;
            this.gridViewConstraints.Name = "gridViewConstraints";
            this.gridViewConstraints.OptionsBehavior.Editable = false;
            this.gridViewConstraints.OptionsSelection.MultiSelect = true;
            this.gridViewConstraints.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewConstraints.OptionsView.ColumnAutoWidth = false;
            this.gridViewConstraints.OptionsView.ShowGroupPanel = false;
            this.gridViewConstraints.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewConstraints_FocusedRowChanged);
            // 
            // colCONSTRAINT_NAME
            // 
            this.colCONSTRAINT_NAME.Caption = "Name";
            this.colCONSTRAINT_NAME.FieldName = "CONSTRAINT_NAME";
            this.colCONSTRAINT_NAME.Name = "colCONSTRAINT_NAME";
            this.colCONSTRAINT_NAME.Visible = true;
            this.colCONSTRAINT_NAME.VisibleIndex = 0;
            this.colCONSTRAINT_NAME.Width = 53;
            // 
            // colCONSTRAINT_TYPE
            // 
            this.colCONSTRAINT_TYPE.Caption = "Type";
            this.colCONSTRAINT_TYPE.ColumnEdit = this.repositoryItemImageComboBoxConstraintType;
            this.colCONSTRAINT_TYPE.FieldName = "CONSTRAINT_TYPE";
            this.colCONSTRAINT_TYPE.Name = "colCONSTRAINT_TYPE";
            this.colCONSTRAINT_TYPE.Visible = true;
            this.colCONSTRAINT_TYPE.VisibleIndex = 1;
            this.colCONSTRAINT_TYPE.Width = 50;
            // 
            // repositoryItemImageComboBoxConstraintType
            // 
            this.repositoryItemImageComboBoxConstraintType.AutoHeight = false;
            this.repositoryItemImageComboBoxConstraintType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CHECK", "C", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PRIMARY KEY", "P", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UNIQUE", "U", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("REFERENTIAL", "R", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("READ ONLY VIEW", "O", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("VIEW WITH CHECK OPTION", "V", -1)});
            this.repositoryItemImageComboBoxConstraintType.Name = "repositoryItemImageComboBoxConstraintType";
            // 
            // colSEARCH_CONDITION
            // 
            this.colSEARCH_CONDITION.Caption = "Condition";
            this.colSEARCH_CONDITION.FieldName = "SEARCH_CONDITION";
            this.colSEARCH_CONDITION.Name = "colSEARCH_CONDITION";
            this.colSEARCH_CONDITION.Visible = true;
            this.colSEARCH_CONDITION.VisibleIndex = 2;
            this.colSEARCH_CONDITION.Width = 73;
            // 
            // colDELETE_RULE
            // 
            this.colDELETE_RULE.Caption = "Delete rule";
            this.colDELETE_RULE.FieldName = "DELETE_RULE";
            this.colDELETE_RULE.Name = "colDELETE_RULE";
            this.colDELETE_RULE.Visible = true;
            this.colDELETE_RULE.VisibleIndex = 3;
            this.colDELETE_RULE.Width = 82;
            // 
            // colSTATUS1
            // 
            this.colSTATUS1.Caption = "Status";
            this.colSTATUS1.FieldName = "STATUS";
            this.colSTATUS1.Name = "colSTATUS1";
            this.colSTATUS1.Visible = true;
            this.colSTATUS1.VisibleIndex = 4;
            this.colSTATUS1.Width = 57;
            // 
            // listBoxControlConsColumns
            // 
            this.listBoxControlConsColumns.DataSource = this.dataTableConsColumnsBindingSource;
            this.listBoxControlConsColumns.DisplayMember = "COLUMN_NAME";
            this.listBoxControlConsColumns.Location = new System.Drawing.Point(775, 289);
            this.listBoxControlConsColumns.Name = "listBoxControlConsColumns";
            this.listBoxControlConsColumns.Size = new System.Drawing.Size(156, 211);
            this.listBoxControlConsColumns.StyleController = this.layoutControlMain;
            this.listBoxControlConsColumns.TabIndex = 22;
            // 
            // dataTableConsColumnsBindingSource
            // 
            this.dataTableConsColumnsBindingSource.DataMember = "DataTableConsColumns";
            this.dataTableConsColumnsBindingSource.DataSource = this.dataSetObjects;
            // 
            // gridControlDbLinks
            // 
            this.gridControlDbLinks.DataSource = this.dataTableDbLinksBindingSource;
            this.gridControlDbLinks.Location = new System.Drawing.Point(229, 48);
            this.gridControlDbLinks.MainView = this.gridViewDbLinks;
            this.gridControlDbLinks.Name = "gridControlDbLinks";
            this.gridControlDbLinks.Size = new System.Drawing.Size(714, 464);
            this.gridControlDbLinks.TabIndex = 16;
            this.gridControlDbLinks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDbLinks});
            // 
            // dataTableDbLinksBindingSource
            // 
            this.dataTableDbLinksBindingSource.DataMember = "DataTableDbLinks";
            this.dataTableDbLinksBindingSource.DataSource = this.dataSetObjects;
            // 
            // gridViewDbLinks
            // 
            this.gridViewDbLinks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOWNER,
            this.colDB_LINK,
            this.colUSERNAME,
            this.colHOST,
            this.colCREATED});
            this.gridViewDbLinks.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDbLinks.GridControl = this.gridControlDbLinks;
            this.gridViewDbLinks.Name = "gridViewDbLinks";
            this.gridViewDbLinks.OptionsBehavior.Editable = false;
            this.gridViewDbLinks.OptionsView.AllowCellMerge = true;
            this.gridViewDbLinks.OptionsView.ColumnAutoWidth = false;
            this.gridViewDbLinks.OptionsView.ShowGroupPanel = false;
            // 
            // colOWNER
            // 
            this.colOWNER.Caption = "Owner";
            this.colOWNER.FieldName = "OWNER";
            this.colOWNER.Name = "colOWNER";
            this.colOWNER.Visible = true;
            this.colOWNER.VisibleIndex = 0;
            this.colOWNER.Width = 59;
            // 
            // colDB_LINK
            // 
            this.colDB_LINK.Caption = "DB Link";
            this.colDB_LINK.FieldName = "DB_LINK";
            this.colDB_LINK.Name = "colDB_LINK";
            this.colDB_LINK.Visible = true;
            this.colDB_LINK.VisibleIndex = 1;
            this.colDB_LINK.Width = 62;
            // 
            // colUSERNAME
            // 
            this.colUSERNAME.Caption = "User name";
            this.colUSERNAME.FieldName = "USERNAME";
            this.colUSERNAME.Name = "colUSERNAME";
            this.colUSERNAME.Visible = true;
            this.colUSERNAME.VisibleIndex = 2;
            this.colUSERNAME.Width = 80;
            // 
            // colHOST
            // 
            this.colHOST.Caption = "Host";
            this.colHOST.FieldName = "HOST";
            this.colHOST.Name = "colHOST";
            this.colHOST.Visible = true;
            this.colHOST.VisibleIndex = 3;
            this.colHOST.Width = 47;
            // 
            // colCREATED
            // 
            this.colCREATED.Caption = "Created";
            this.colCREATED.FieldName = "CREATED";
            this.colCREATED.Name = "colCREATED";
            this.colCREATED.Visible = true;
            this.colCREATED.VisibleIndex = 4;
            this.colCREATED.Width = 65;
            // 
            // textEditSequnceIncrementBy
            // 
            this.textEditSequnceIncrementBy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "INCREMENT_BY", true));
            this.textEditSequnceIncrementBy.EditValue = "";
            this.textEditSequnceIncrementBy.Location = new System.Drawing.Point(695, 148);
            this.textEditSequnceIncrementBy.Name = "textEditSequnceIncrementBy";
            this.textEditSequnceIncrementBy.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSequnceIncrementBy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditSequnceIncrementBy.Properties.Mask.EditMask = "N0";
            this.textEditSequnceIncrementBy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditSequnceIncrementBy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSequnceIncrementBy.Properties.ReadOnly = true;
            this.textEditSequnceIncrementBy.Size = new System.Drawing.Size(248, 21);
            this.textEditSequnceIncrementBy.StyleController = this.layoutControlMain;
            this.textEditSequnceIncrementBy.TabIndex = 5;
            // 
            // dataTableSequncesBindingSource
            // 
            this.dataTableSequncesBindingSource.DataMember = "DataTableSequnces";
            this.dataTableSequncesBindingSource.DataSource = this.dataSetObjects;
            // 
            // textEditSequnceMax
            // 
            this.textEditSequnceMax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "MAX_VALUE", true));
            this.textEditSequnceMax.Location = new System.Drawing.Point(695, 123);
            this.textEditSequnceMax.Name = "textEditSequnceMax";
            this.textEditSequnceMax.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSequnceMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditSequnceMax.Properties.Mask.EditMask = "N0";
            this.textEditSequnceMax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditSequnceMax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSequnceMax.Properties.ReadOnly = true;
            this.textEditSequnceMax.Size = new System.Drawing.Size(248, 21);
            this.textEditSequnceMax.StyleController = this.layoutControlMain;
            this.textEditSequnceMax.TabIndex = 4;
            // 
            // textEditSequnceLastNumber
            // 
            this.textEditSequnceLastNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "LAST_NUMBER", true));
            this.textEditSequnceLastNumber.Location = new System.Drawing.Point(695, 244);
            this.textEditSequnceLastNumber.Name = "textEditSequnceLastNumber";
            this.textEditSequnceLastNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSequnceLastNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditSequnceLastNumber.Properties.Mask.EditMask = "N0";
            this.textEditSequnceLastNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditSequnceLastNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSequnceLastNumber.Properties.ReadOnly = true;
            this.textEditSequnceLastNumber.Size = new System.Drawing.Size(248, 21);
            this.textEditSequnceLastNumber.StyleController = this.layoutControlMain;
            this.textEditSequnceLastNumber.TabIndex = 9;
            // 
            // textEditSequnceCacheSize
            // 
            this.textEditSequnceCacheSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "CACHE_SIZE", true));
            this.textEditSequnceCacheSize.Location = new System.Drawing.Point(695, 219);
            this.textEditSequnceCacheSize.Name = "textEditSequnceCacheSize";
            this.textEditSequnceCacheSize.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSequnceCacheSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditSequnceCacheSize.Properties.Mask.EditMask = "N0";
            this.textEditSequnceCacheSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditSequnceCacheSize.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSequnceCacheSize.Properties.ReadOnly = true;
            this.textEditSequnceCacheSize.Size = new System.Drawing.Size(248, 21);
            this.textEditSequnceCacheSize.StyleController = this.layoutControlMain;
            this.textEditSequnceCacheSize.TabIndex = 8;
            // 
            // checkEditSequnceCycle
            // 
            this.checkEditSequnceCycle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "CYCLE_FLAG", true));
            this.checkEditSequnceCycle.Location = new System.Drawing.Point(616, 173);
            this.checkEditSequnceCycle.Name = "checkEditSequnceCycle";
            this.checkEditSequnceCycle.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditSequnceCycle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditSequnceCycle.Properties.Caption = "Cycle";
            this.checkEditSequnceCycle.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditSequnceCycle.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEditSequnceCycle.Properties.ReadOnly = true;
            this.checkEditSequnceCycle.Properties.ValueChecked = "Y";
            this.checkEditSequnceCycle.Properties.ValueUnchecked = "N";
            this.checkEditSequnceCycle.Size = new System.Drawing.Size(327, 19);
            this.checkEditSequnceCycle.StyleController = this.layoutControlMain;
            this.checkEditSequnceCycle.TabIndex = 6;
            // 
            // textEditSequnceMin
            // 
            this.textEditSequnceMin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "MIN_VALUE", true));
            this.textEditSequnceMin.Location = new System.Drawing.Point(695, 98);
            this.textEditSequnceMin.Name = "textEditSequnceMin";
            this.textEditSequnceMin.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSequnceMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditSequnceMin.Properties.Mask.EditMask = "N0";
            this.textEditSequnceMin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditSequnceMin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditSequnceMin.Properties.ReadOnly = true;
            this.textEditSequnceMin.Size = new System.Drawing.Size(248, 21);
            this.textEditSequnceMin.StyleController = this.layoutControlMain;
            this.textEditSequnceMin.TabIndex = 3;
            // 
            // checkEditSequnceOrder
            // 
            this.checkEditSequnceOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "ORDER_FLAG", true));
            this.checkEditSequnceOrder.Location = new System.Drawing.Point(616, 196);
            this.checkEditSequnceOrder.Name = "checkEditSequnceOrder";
            this.checkEditSequnceOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditSequnceOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditSequnceOrder.Properties.Caption = "Order";
            this.checkEditSequnceOrder.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditSequnceOrder.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEditSequnceOrder.Properties.ReadOnly = true;
            this.checkEditSequnceOrder.Properties.ValueChecked = "Y";
            this.checkEditSequnceOrder.Properties.ValueUnchecked = "N";
            this.checkEditSequnceOrder.Size = new System.Drawing.Size(327, 19);
            this.checkEditSequnceOrder.StyleController = this.layoutControlMain;
            this.checkEditSequnceOrder.TabIndex = 7;
            // 
            // textEditSequnceName
            // 
            this.textEditSequnceName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "SEQUENCE_NAME", true));
            this.textEditSequnceName.Location = new System.Drawing.Point(695, 73);
            this.textEditSequnceName.Name = "textEditSequnceName";
            this.textEditSequnceName.Properties.ReadOnly = true;
            this.textEditSequnceName.Size = new System.Drawing.Size(248, 21);
            this.textEditSequnceName.StyleController = this.layoutControlMain;
            this.textEditSequnceName.TabIndex = 2;
            // 
            // textEditSequnceOwner
            // 
            this.textEditSequnceOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dataTableSequncesBindingSource, "SEQUENCE_OWNER", true));
            this.textEditSequnceOwner.Location = new System.Drawing.Point(695, 48);
            this.textEditSequnceOwner.Name = "textEditSequnceOwner";
            this.textEditSequnceOwner.Properties.ReadOnly = true;
            this.textEditSequnceOwner.Size = new System.Drawing.Size(248, 21);
            this.textEditSequnceOwner.StyleController = this.layoutControlMain;
            this.textEditSequnceOwner.TabIndex = 1;
            // 
            // listBoxControlSequnce
            // 
            this.listBoxControlSequnce.DataSource = this.dataTableSequncesBindingSource;
            this.listBoxControlSequnce.DisplayMember = "SEQUENCE_NAME";
            this.listBoxControlSequnce.Location = new System.Drawing.Point(229, 48);
            this.listBoxControlSequnce.Name = "listBoxControlSequnce";
            this.listBoxControlSequnce.Size = new System.Drawing.Size(383, 464);
            this.listBoxControlSequnce.StyleController = this.layoutControlMain;
            this.listBoxControlSequnce.TabIndex = 0;
            // 
            // gridControlDataPreview
            // 
            this.gridControlDataPreview.Location = new System.Drawing.Point(241, 270);
            this.gridControlDataPreview.MainView = this.gridViewDataPreview;
            this.gridControlDataPreview.Name = "gridControlDataPreview";
            this.gridControlDataPreview.Size = new System.Drawing.Size(690, 230);
            this.gridControlDataPreview.TabIndex = 12;
            this.gridControlDataPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDataPreview});
            // 
            // gridViewDataPreview
            // 
            this.gridViewDataPreview.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDataPreview.GridControl = this.gridControlDataPreview;
            this.gridViewDataPreview.Name = "gridViewDataPreview";
            this.gridViewDataPreview.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewDataPreview.OptionsBehavior.Editable = false;
            this.gridViewDataPreview.OptionsSelection.MultiSelect = true;
            this.gridViewDataPreview.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDataPreview.OptionsView.ColumnAutoWidth = false;
            this.gridViewDataPreview.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlIndexColumn
            // 
            this.gridControlIndexColumn.DataSource = this.dataTableIndexColumnsBindingSource;
            this.gridControlIndexColumn.Location = new System.Drawing.Point(644, 270);
            this.gridControlIndexColumn.MainView = this.gridViewIndexColumn;
            this.gridControlIndexColumn.Name = "gridControlIndexColumn";
            this.gridControlIndexColumn.Size = new System.Drawing.Size(287, 230);
            this.gridControlIndexColumn.TabIndex = 10;
            this.gridControlIndexColumn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIndexColumn});
            // 
            // dataTableIndexColumnsBindingSource
            // 
            this.dataTableIndexColumnsBindingSource.DataMember = "DataTableIndexColumns";
            this.dataTableIndexColumnsBindingSource.DataSource = this.dataSetObjects;
            // 
            // gridViewIndexColumn
            // 
            this.gridViewIndexColumn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewIndexColumn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCOLUMN_NAME,
            this.colDESCEND});
            this.gridViewIndexColumn.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewIndexColumn.GridControl = this.gridControlIndexColumn;
            this.gridViewIndexColumn.Name = "gridViewIndexColumn";
            this.gridViewIndexColumn.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewIndexColumn.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewIndexColumn.OptionsBehavior.Editable = false;
            this.gridViewIndexColumn.OptionsCustomization.AllowFilter = false;
            this.gridViewIndexColumn.OptionsCustomization.AllowGroup = false;
            this.gridViewIndexColumn.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewIndexColumn.OptionsCustomization.AllowSort = false;
            this.gridViewIndexColumn.OptionsMenu.EnableColumnMenu = false;
            this.gridViewIndexColumn.OptionsSelection.MultiSelect = true;
            this.gridViewIndexColumn.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewIndexColumn.OptionsView.AllowCellMerge = true;
            this.gridViewIndexColumn.OptionsView.ShowGroupPanel = false;
            this.gridViewIndexColumn.OptionsView.ShowIndicator = false;
            this.gridViewIndexColumn.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewIndexColumn_FocusedRowChanged);
            this.gridViewIndexColumn.DoubleClick += new System.EventHandler(this.gridViewIndexColumn_DoubleClick);
            this.gridViewIndexColumn.GotFocus += new System.EventHandler(this.gridViewIndexColumn_GotFocus);
            // 
            // colCOLUMN_NAME
            // 
            this.colCOLUMN_NAME.FieldName = "COLUMN_NAME";
            this.colCOLUMN_NAME.Name = "colCOLUMN_NAME";
            this.colCOLUMN_NAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCOLUMN_NAME.Visible = true;
            this.colCOLUMN_NAME.VisibleIndex = 0;
            this.colCOLUMN_NAME.Width = 108;
            // 
            // colDESCEND
            // 
            this.colDESCEND.FieldName = "DESCEND";
            this.colDESCEND.Name = "colDESCEND";
            this.colDESCEND.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDESCEND.Visible = true;
            this.colDESCEND.VisibleIndex = 1;
            this.colDESCEND.Width = 74;
            // 
            // gridControlIndex
            // 
            this.gridControlIndex.DataSource = this.dataTableIndexsBindingSource;
            this.gridControlIndex.Location = new System.Drawing.Point(241, 270);
            this.gridControlIndex.MainView = this.gridViewIndex;
            this.gridControlIndex.Name = "gridControlIndex";
            this.gridControlIndex.Size = new System.Drawing.Size(399, 230);
            this.gridControlIndex.TabIndex = 9;
            this.gridControlIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIndex});
            // 
            // dataTableIndexsBindingSource
            // 
            this.dataTableIndexsBindingSource.DataMember = "DataTableIndexs";
            this.dataTableIndexsBindingSource.DataSource = this.dataSetObjects;
            // 
            // gridViewIndex
            // 
            this.gridViewIndex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewIndex.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colINDEX_NAME,
            this.colSTATUS});
            this.gridViewIndex.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewIndex.GridControl = this.gridControlIndex;
            this.gridViewIndex.Name = "gridViewIndex";
            this.gridViewIndex.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewIndex.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewIndex.OptionsBehavior.Editable = false;
            this.gridViewIndex.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewIndex.OptionsCustomization.AllowRowSizing = true;
            this.gridViewIndex.OptionsView.ShowGroupPanel = false;
            this.gridViewIndex.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewIndex_FocusedRowChanged);
            this.gridViewIndex.DoubleClick += new System.EventHandler(this.gridViewIndex_DoubleClick);
            this.gridViewIndex.GotFocus += new System.EventHandler(this.gridViewIndex_GotFocus);
            this.gridViewIndex.RowCountChanged += new System.EventHandler(this.gridViewIndex_RowCountChanged);
            // 
            // colINDEX_NAME
            // 
            this.colINDEX_NAME.FieldName = "INDEX_NAME";
            this.colINDEX_NAME.Name = "colINDEX_NAME";
            this.colINDEX_NAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colINDEX_NAME.Visible = true;
            this.colINDEX_NAME.VisibleIndex = 0;
            this.colINDEX_NAME.Width = 196;
            // 
            // colSTATUS
            // 
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.Name = "colSTATUS";
            this.colSTATUS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSTATUS.Visible = true;
            this.colSTATUS.VisibleIndex = 1;
            this.colSTATUS.Width = 86;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItemConnectInfo,
            this.simpleLabelItemMessage,
            this.splitterItem1,
            this.layoutControlItem4,
            this.simpleSeparator1,
            this.tabbedControlGroupObjects,
            this.layoutControlItem24,
            this.layoutControlItem25});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(967, 547);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // simpleLabelItemConnectInfo
            // 
            this.simpleLabelItemConnectInfo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Brown;
            this.simpleLabelItemConnectInfo.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItemConnectInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItemConnectInfo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItemConnectInfo.CustomizationFormText = "서버 xx에 사용자 xx로 접속했습니다.";
            this.simpleLabelItemConnectInfo.Location = new System.Drawing.Point(483, 518);
            this.simpleLabelItemConnectInfo.Name = "simpleLabelItemConnectInfo";
            this.simpleLabelItemConnectInfo.ShowInCustomizationForm = false;
            this.simpleLabelItemConnectInfo.Size = new System.Drawing.Size(464, 18);
            this.simpleLabelItemConnectInfo.Text = "서버 xx에 사용자 xx로 접속했습니다.";
            this.simpleLabelItemConnectInfo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItemConnectInfo.TextSize = new System.Drawing.Size(200, 14);
            // 
            // simpleLabelItemMessage
            // 
            this.simpleLabelItemMessage.CustomizationFormText = "Message";
            this.simpleLabelItemMessage.Location = new System.Drawing.Point(0, 518);
            this.simpleLabelItemMessage.Name = "simpleLabelItemMessage";
            this.simpleLabelItemMessage.Size = new System.Drawing.Size(483, 18);
            this.simpleLabelItemMessage.Text = "Ready.";
            this.simpleLabelItemMessage.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItemMessage.TextSize = new System.Drawing.Size(37, 14);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(199, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 518);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.listBoxControlUser;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem4.Image")));
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(199, 468);
            this.layoutControlItem4.Text = "User";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(74, 16);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(205, 516);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(742, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // tabbedControlGroupObjects
            // 
            this.tabbedControlGroupObjects.CustomizationFormText = "Objects";
            this.tabbedControlGroupObjects.Location = new System.Drawing.Point(205, 0);
            this.tabbedControlGroupObjects.Name = "tabbedControlGroupObjects";
            this.tabbedControlGroupObjects.SelectedTabPage = this.layoutControlGroupTable;
            this.tabbedControlGroupObjects.SelectedTabPageIndex = 0;
            this.tabbedControlGroupObjects.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroupObjects.Size = new System.Drawing.Size(742, 516);
            this.tabbedControlGroupObjects.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTable,
            this.layoutControlGroupSynonyms,
            this.layoutControlGroupViews,
            this.layoutControlGroupSequence,
            this.layoutControlGroupDbLink});
            this.tabbedControlGroupObjects.Text = "Objects";
            this.tabbedControlGroupObjects.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroupObjects_SelectedPageChanged);
            // 
            // layoutControlGroupTable
            // 
            this.layoutControlGroupTable.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupTable.CaptionImage")));
            this.layoutControlGroupTable.CustomizationFormText = "Tables";
            this.layoutControlGroupTable.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.tabbedControlGroupTableDetail,
            this.splitterItem2});
            this.layoutControlGroupTable.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTable.Name = "layoutControlGroupTable";
            this.layoutControlGroupTable.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupTable.Size = new System.Drawing.Size(718, 468);
            this.layoutControlGroupTable.Text = "Tables";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlTables;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(718, 180);
            this.layoutControlItem2.Text = "Table";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabbedControlGroupTableDetail
            // 
            this.tabbedControlGroupTableDetail.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroupTableDetail.Location = new System.Drawing.Point(0, 186);
            this.tabbedControlGroupTableDetail.Name = "tabbedControlGroupTableDetail";
            this.tabbedControlGroupTableDetail.SelectedTabPage = this.layoutControlGroupColumn;
            this.tabbedControlGroupTableDetail.SelectedTabPageIndex = 0;
            this.tabbedControlGroupTableDetail.Size = new System.Drawing.Size(718, 282);
            this.tabbedControlGroupTableDetail.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupColumn,
            this.layoutControlGroupIndex,
            this.layoutControlGroupDataPreview,
            this.layoutControlGroupConstraints,
            this.layoutControlGroupPartitions});
            this.tabbedControlGroupTableDetail.Text = "tabbedControlGroupTableDetail";
            this.tabbedControlGroupTableDetail.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroupTableDetail_SelectedPageChanged);
            // 
            // layoutControlGroupColumn
            // 
            this.layoutControlGroupColumn.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupColumn.CaptionImage")));
            this.layoutControlGroupColumn.CustomizationFormText = "Column";
            this.layoutControlGroupColumn.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroupColumn.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupColumn.Name = "layoutControlGroupColumn";
            this.layoutControlGroupColumn.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupColumn.Size = new System.Drawing.Size(694, 234);
            this.layoutControlGroupColumn.Text = "Column";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControlColumn;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(694, 234);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroupIndex
            // 
            this.layoutControlGroupIndex.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupIndex.CaptionImage")));
            this.layoutControlGroupIndex.CustomizationFormText = "Index";
            this.layoutControlGroupIndex.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroupIndex.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupIndex.Name = "layoutControlGroupIndex";
            this.layoutControlGroupIndex.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupIndex.Size = new System.Drawing.Size(694, 234);
            this.layoutControlGroupIndex.Text = "Index";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlIndex;
            this.layoutControlItem1.CustomizationFormText = "Index";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(403, 234);
            this.layoutControlItem1.Text = "Index";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlIndexColumn;
            this.layoutControlItem3.CustomizationFormText = "Index Column";
            this.layoutControlItem3.Location = new System.Drawing.Point(403, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(291, 234);
            this.layoutControlItem3.Text = "Index Column";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupDataPreview
            // 
            this.layoutControlGroupDataPreview.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupDataPreview.CaptionImage")));
            this.layoutControlGroupDataPreview.CustomizationFormText = "Data Prevew";
            this.layoutControlGroupDataPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroupDataPreview.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDataPreview.Name = "layoutControlGroupDataPreview";
            this.layoutControlGroupDataPreview.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupDataPreview.Size = new System.Drawing.Size(694, 234);
            this.layoutControlGroupDataPreview.Text = "Data Preview";
            this.layoutControlGroupDataPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlDataPreview;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(694, 234);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroupConstraints
            // 
            this.layoutControlGroupConstraints.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupConstraints.CaptionImage")));
            this.layoutControlGroupConstraints.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroupConstraints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21});
            this.layoutControlGroupConstraints.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConstraints.Name = "layoutControlGroupConstraints";
            this.layoutControlGroupConstraints.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupConstraints.Size = new System.Drawing.Size(694, 234);
            this.layoutControlGroupConstraints.Text = "Constraints";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.listBoxControlConsColumns;
            this.layoutControlItem20.CustomizationFormText = "Columns";
            this.layoutControlItem20.Location = new System.Drawing.Point(534, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(160, 234);
            this.layoutControlItem20.Text = "Columns";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.gridControlConstraints;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(534, 234);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlGroupPartitions
            // 
            this.layoutControlGroupPartitions.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupPartitions.CaptionImage")));
            this.layoutControlGroupPartitions.CustomizationFormText = "Partitions";
            this.layoutControlGroupPartitions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem23});
            this.layoutControlGroupPartitions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPartitions.Name = "layoutControlGroupPartitions";
            this.layoutControlGroupPartitions.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupPartitions.Size = new System.Drawing.Size(694, 234);
            this.layoutControlGroupPartitions.Text = "Partitions";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEditPartitionColumns;
            this.layoutControlItem17.CustomizationFormText = "Columns";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(694, 25);
            this.layoutControlItem17.Text = "Columns";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.gridControlPartitions;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(694, 209);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 180);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(718, 6);
            // 
            // layoutControlGroupSynonyms
            // 
            this.layoutControlGroupSynonyms.CustomizationFormText = "Synonyms";
            this.layoutControlGroupSynonyms.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSynonyms.Name = "layoutControlGroupSynonyms";
            this.layoutControlGroupSynonyms.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupSynonyms.Size = new System.Drawing.Size(718, 468);
            this.layoutControlGroupSynonyms.Text = "Synonyms";
            // 
            // layoutControlGroupViews
            // 
            this.layoutControlGroupViews.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupViews.CaptionImage")));
            this.layoutControlGroupViews.CustomizationFormText = "Views";
            this.layoutControlGroupViews.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem18,
            this.layoutControlGroupViewDataPreview});
            this.layoutControlGroupViews.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupViews.Name = "layoutControlGroupViews";
            this.layoutControlGroupViews.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupViews.Size = new System.Drawing.Size(718, 468);
            this.layoutControlGroupViews.Text = "Views";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.xtraUserControlCherryEditViewText;
            this.layoutControlItem12.CustomizationFormText = "Text";
            this.layoutControlItem12.Location = new System.Drawing.Point(199, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(519, 231);
            this.layoutControlItem12.Text = "Text";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.listBoxControlViewName;
            this.layoutControlItem18.CustomizationFormText = "Views";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(199, 468);
            this.layoutControlItem18.Text = "Views";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlGroupViewDataPreview
            // 
            this.layoutControlGroupViewDataPreview.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupViewDataPreview.CaptionImage")));
            this.layoutControlGroupViewDataPreview.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroupViewDataPreview.ExpandButtonVisible = true;
            this.layoutControlGroupViewDataPreview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22});
            this.layoutControlGroupViewDataPreview.Location = new System.Drawing.Point(199, 231);
            this.layoutControlGroupViewDataPreview.Name = "layoutControlGroupViewDataPreview";
            this.layoutControlGroupViewDataPreview.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupViewDataPreview.Size = new System.Drawing.Size(519, 237);
            this.layoutControlGroupViewDataPreview.Text = "Data Preview";
            this.layoutControlGroupViewDataPreview.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.gridControlViewDataPreView;
            this.layoutControlItem22.CustomizationFormText = "Data Preview";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(495, 188);
            this.layoutControlItem22.Text = "Data Preview";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlGroupSequence
            // 
            this.layoutControlGroupSequence.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupSequence.CaptionImage")));
            this.layoutControlGroupSequence.CustomizationFormText = "Sequence";
            this.layoutControlGroupSequence.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItemSequnceCacheSize,
            this.layoutControlItem13,
            this.emptySpaceItem1,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem14});
            this.layoutControlGroupSequence.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSequence.Name = "layoutControlGroupSequence";
            this.layoutControlGroupSequence.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupSequence.Size = new System.Drawing.Size(718, 468);
            this.layoutControlGroupSequence.Text = "Sequence";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.listBoxControlSequnce;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(387, 468);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.textEditSequnceOwner;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(387, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(331, 25);
            this.layoutControlItem8.Text = "Owner";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.textEditSequnceName;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(387, 25);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(331, 25);
            this.layoutControlItem9.Text = "Name";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.textEditSequnceMin;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(387, 50);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(331, 25);
            this.layoutControlItem10.Text = "Min";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEditSequnceCycle;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(387, 125);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(331, 23);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItemSequnceCacheSize
            // 
            this.layoutControlItemSequnceCacheSize.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemSequnceCacheSize.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemSequnceCacheSize.Control = this.textEditSequnceCacheSize;
            this.layoutControlItemSequnceCacheSize.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemSequnceCacheSize.Location = new System.Drawing.Point(387, 171);
            this.layoutControlItemSequnceCacheSize.Name = "layoutControlItemSequnceCacheSize";
            this.layoutControlItemSequnceCacheSize.Size = new System.Drawing.Size(331, 25);
            this.layoutControlItemSequnceCacheSize.Text = "Cache size";
            this.layoutControlItemSequnceCacheSize.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItemSequnceCacheSize.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem13.Control = this.textEditSequnceLastNumber;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(387, 196);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(331, 25);
            this.layoutControlItem13.Text = "Last number";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(387, 221);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(331, 247);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem15.Control = this.textEditSequnceMax;
            this.layoutControlItem15.CustomizationFormText = "Max";
            this.layoutControlItem15.Location = new System.Drawing.Point(387, 75);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(331, 25);
            this.layoutControlItem15.Text = "Max";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem16.Control = this.textEditSequnceIncrementBy;
            this.layoutControlItem16.CustomizationFormText = "Increment by";
            this.layoutControlItem16.Location = new System.Drawing.Point(387, 100);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(331, 25);
            this.layoutControlItem16.Text = "Increment by";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.checkEditSequnceOrder;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(387, 148);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(331, 23);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlGroupDbLink
            // 
            this.layoutControlGroupDbLink.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroupDbLink.CaptionImage")));
            this.layoutControlGroupDbLink.CustomizationFormText = "DB Link";
            this.layoutControlGroupDbLink.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19});
            this.layoutControlGroupDbLink.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDbLink.Name = "layoutControlGroupDbLink";
            this.layoutControlGroupDbLink.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupDbLink.Size = new System.Drawing.Size(718, 468);
            this.layoutControlGroupDbLink.Text = "DB Link";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.gridControlDbLinks;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(718, 468);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem24.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem24.Control = this.dateEditCreated;
            this.layoutControlItem24.CustomizationFormText = "Created";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 468);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(199, 25);
            this.layoutControlItem24.Text = "Created";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(43, 14);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem25.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem25.Control = this.buttonEditFilter;
            this.layoutControlItem25.CustomizationFormText = "Filter";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 493);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(199, 25);
            this.layoutControlItem25.Text = "Filter";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(26, 14);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(799, 555);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "확인";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(880, 555);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "취소";
            // 
            // labelControlSelectTitle
            // 
            this.labelControlSelectTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlSelectTitle.Location = new System.Drawing.Point(12, 564);
            this.labelControlSelectTitle.Name = "labelControlSelectTitle";
            this.labelControlSelectTitle.Size = new System.Drawing.Size(32, 14);
            this.labelControlSelectTitle.TabIndex = 6;
            this.labelControlSelectTitle.Text = "선택 :";
            // 
            // labelControlSelect
            // 
            this.labelControlSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlSelect.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlSelect.Appearance.Options.UseBackColor = true;
            this.labelControlSelect.Location = new System.Drawing.Point(50, 564);
            this.labelControlSelect.Name = "labelControlSelect";
            this.labelControlSelect.Size = new System.Drawing.Size(29, 14);
            this.labelControlSelect.TabIndex = 6;
            this.labelControlSelect.Text = "None";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.Location = new System.Drawing.Point(718, 555);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "닫기";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // XtraFormObjectBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(967, 590);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelControlSelect);
            this.Controls.Add(this.labelControlSelectTitle);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.layoutControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XtraFormObjectBrowser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Object Browser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormObjectBrowser_FormClosing);
            this.Load += new System.EventHandler(this.XtraFormObjectBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreated.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableUsersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableTablesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableColumnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlViewDataPreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewViewDataPreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlViewName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableViewsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPartitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTablePartitionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPartitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPartitionColumns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConstraints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableConstranintsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConstraints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxConstraintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConsColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableConsColumnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDbLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableDbLinksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDbLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceIncrementBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSequncesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceLastNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceCacheSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSequnceCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSequnceOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSequnceOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlSequnce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDataPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIndexColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableIndexColumnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndexColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableIndexsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemConnectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDataPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConstraints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPartitions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSynonyms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupViews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupViewDataPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSequnceCacheSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDbLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
