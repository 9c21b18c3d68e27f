namespace WELVIVIKSchema.ObjectBrowser {
    partial class XtraUserControlTableInfo
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (DataPreviewDataTable != null)
            {
                DataPreviewDataTable.Dispose();
                DataPreviewDataTable = null;
            }

            if (OracleSchema != null)
            {
                OracleSchema.Dispose();
                OracleSchema = null;
            }

            if (Connection != null)
            {
                if (Connection.State == System.Data.ConnectionState.Open)
                    Connection.Close();
                Connection.Dispose();
                Connection = null;
            }

            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlTableInfo));
            dataSetObjects = new WELVIVIKSchema.ObjectBrowser.DataSetObjects();
            dataTableColumnsBindingSource = new System.Windows.Forms.BindingSource();
            dataTablePartitionsBindingSource = new System.Windows.Forms.BindingSource();
            dataTableIndexColumnsBindingSource = new System.Windows.Forms.BindingSource();
            dataTableIndexsBindingSource = new System.Windows.Forms.BindingSource();
            dataTableConsColumnsBindingSource = new System.Windows.Forms.BindingSource();
            dataTableConstranintsBindingSource = new System.Windows.Forms.BindingSource();
            textEditPartitionColumns = new DevExpress.XtraEditors.TextEdit();
            gridControlColumn = new DevExpress.XtraGrid.GridControl();
            gridViewColumn = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCOLUMN_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            colCOMMENTS = new DevExpress.XtraGrid.Columns.GridColumn();
            colDATA_DEFAULT = new DevExpress.XtraGrid.Columns.GridColumn();
            colLENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            colTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            colPK = new DevExpress.XtraGrid.Columns.GridColumn();
            colNULLABLE = new DevExpress.XtraGrid.Columns.GridColumn();
            colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            barManagerMenu = new DevExpress.XtraBars.BarManager();
            barMenu = new DevExpress.XtraBars.Bar();
            barCheckItemColumn = new DevExpress.XtraBars.BarCheckItem();
            barCheckItemIndex = new DevExpress.XtraBars.BarCheckItem();
            barCheckItemConstraints = new DevExpress.XtraBars.BarCheckItem();
            barCheckItemPartitions = new DevExpress.XtraBars.BarCheckItem();
            barCheckItemView = new DevExpress.XtraBars.BarCheckItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            gridControlConstraints = new DevExpress.XtraGrid.GridControl();
            gridViewConstraints = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCONSTRAINT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colCONSTRAINT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBoxConstraintType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            colSEARCH_CONDITION = new DevExpress.XtraGrid.Columns.GridColumn();
            colDELETE_RULE = new DevExpress.XtraGrid.Columns.GridColumn();
            colSTATUS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            listBoxControlConsColumns = new DevExpress.XtraEditors.ListBoxControl();
            panelControlColumn = new DevExpress.XtraEditors.PanelControl();
            panelControlIndex = new DevExpress.XtraEditors.PanelControl();
            splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            gridControlIndex = new DevExpress.XtraGrid.GridControl();
            gridViewIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            colINDEX_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControlIndexColumn = new DevExpress.XtraGrid.GridControl();
            gridViewIndexColumn = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCOLUMN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colDESCEND = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControlConstraints = new DevExpress.XtraEditors.PanelControl();
            splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            panelControlPartition = new DevExpress.XtraEditors.PanelControl();
            gridControlPartitions = new DevExpress.XtraGrid.GridControl();
            gridViewPartitions = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCOMPOSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            colPARTITION_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colSUBPARTITION_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            colHIGH_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            colHIGH_VALUE_LENGTH = new DevExpress.XtraGrid.Columns.GridColumn();
            colPARTITION_POSITION = new DevExpress.XtraGrid.Columns.GridColumn();
            colTABLESPACE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            colPCT_FREE = new DevExpress.XtraGrid.Columns.GridColumn();
            colPCT_USED = new DevExpress.XtraGrid.Columns.GridColumn();
            colINI_TRANS = new DevExpress.XtraGrid.Columns.GridColumn();
            colMAX_TRANS = new DevExpress.XtraGrid.Columns.GridColumn();
            colINITIAL_EXTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            colNEXT_EXTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            colMIN_EXTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            colMAX_EXTENTS = new DevExpress.XtraGrid.Columns.GridColumn();
            colMAX_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            colPCT_INCREASE = new DevExpress.XtraGrid.Columns.GridColumn();
            colFREELISTS = new DevExpress.XtraGrid.Columns.GridColumn();
            colFREELIST_GROUPS = new DevExpress.XtraGrid.Columns.GridColumn();
            colLOGGING = new DevExpress.XtraGrid.Columns.GridColumn();
            colCOMPRESSION = new DevExpress.XtraGrid.Columns.GridColumn();
            colCOMPRESS_FOR = new DevExpress.XtraGrid.Columns.GridColumn();
            colNUM_ROWS = new DevExpress.XtraGrid.Columns.GridColumn();
            colBLOCKS = new DevExpress.XtraGrid.Columns.GridColumn();
            colEMPTY_BLOCKS = new DevExpress.XtraGrid.Columns.GridColumn();
            colAVG_SPACE = new DevExpress.XtraGrid.Columns.GridColumn();
            colCHAIN_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            colAVG_ROW_LEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colSAMPLE_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            colLAST_ANALYZED = new DevExpress.XtraGrid.Columns.GridColumn();
            colBUFFER_POOL = new DevExpress.XtraGrid.Columns.GridColumn();
            colGLOBAL_STATS = new DevExpress.XtraGrid.Columns.GridColumn();
            colUSER_STATS = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControlView = new DevExpress.XtraEditors.PanelControl();
            xtraUserControlCherryEditViewText = new SQLEdit.XtraUserControlCherryEdit();
            dataTableViewsBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)dataSetObjects).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTableColumnsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTablePartitionsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTableIndexColumnsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTableIndexsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTableConsColumnsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTableConstranintsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPartitionColumns.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManagerMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlConstraints).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewConstraints).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxConstraintType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listBoxControlConsColumns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlColumn).BeginInit();
            panelControlColumn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlIndex).BeginInit();
            panelControlIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlIndex).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewIndex).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlIndexColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewIndexColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlConstraints).BeginInit();
            panelControlConstraints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlPartition).BeginInit();
            panelControlPartition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlPartitions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPartitions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlView).BeginInit();
            panelControlView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataTableViewsBindingSource).BeginInit();
            SuspendLayout();
            // 
            // dataSetObjects
            // 
            dataSetObjects.DataSetName = "DataSetObjects";
            dataSetObjects.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataTableColumnsBindingSource
            // 
            dataTableColumnsBindingSource.DataMember = "DataTableColumns";
            dataTableColumnsBindingSource.DataSource = dataSetObjects;
            // 
            // dataTablePartitionsBindingSource
            // 
            dataTablePartitionsBindingSource.DataMember = "DataTablePartitions";
            dataTablePartitionsBindingSource.DataSource = dataSetObjects;
            // 
            // dataTableIndexColumnsBindingSource
            // 
            dataTableIndexColumnsBindingSource.DataMember = "DataTableIndexColumns";
            dataTableIndexColumnsBindingSource.DataSource = dataSetObjects;
            // 
            // dataTableIndexsBindingSource
            // 
            dataTableIndexsBindingSource.DataMember = "DataTableIndexs";
            dataTableIndexsBindingSource.DataSource = dataSetObjects;
            dataTableIndexsBindingSource.Sort = "";
            // 
            // dataTableConsColumnsBindingSource
            // 
            dataTableConsColumnsBindingSource.DataMember = "DataTableConsColumns";
            dataTableConsColumnsBindingSource.DataSource = dataSetObjects;
            // 
            // dataTableConstranintsBindingSource
            // 
            dataTableConstranintsBindingSource.DataMember = "DataTableConstranints";
            dataTableConstranintsBindingSource.DataSource = dataSetObjects;
            // 
            // textEditPartitionColumns
            // 
            textEditPartitionColumns.Dock = System.Windows.Forms.DockStyle.Top;
            textEditPartitionColumns.Location = new System.Drawing.Point(0, 0);
            textEditPartitionColumns.Name = "textEditPartitionColumns";
            textEditPartitionColumns.Properties.ReadOnly = true;
            textEditPartitionColumns.Size = new System.Drawing.Size(298, 21);
            textEditPartitionColumns.TabIndex = 28;
            // 
            // gridControlColumn
            // 
            gridControlColumn.DataSource = dataTableColumnsBindingSource;
            gridControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlColumn.Location = new System.Drawing.Point(0, 0);
            gridControlColumn.MainView = gridViewColumn;
            gridControlColumn.Margin = new System.Windows.Forms.Padding(0);
            gridControlColumn.Name = "gridControlColumn";
            gridControlColumn.Size = new System.Drawing.Size(376, 246);
            gridControlColumn.TabIndex = 11;
            gridControlColumn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewColumn });
            // 
            // gridViewColumn
            // 
            gridViewColumn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewColumn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCOLUMN_ID, colCOMMENTS, colDATA_DEFAULT, colLENGTH, colTYPE, colPK, colNULLABLE, colNAME });
            gridViewColumn.GridControl = gridControlColumn;
            gridViewColumn.Name = "gridViewColumn";
            gridViewColumn.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewColumn.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridViewColumn.OptionsBehavior.Editable = false;
            gridViewColumn.OptionsSelection.MultiSelect = true;
            gridViewColumn.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewColumn.OptionsView.ColumnAutoWidth = false;
            gridViewColumn.OptionsView.EnableAppearanceEvenRow = true;
            gridViewColumn.OptionsView.ShowGroupPanel = false;
            gridViewColumn.FocusedRowChanged += gridViewColumn_FocusedRowChanged;
            gridViewColumn.DoubleClick += gridViewColumn_DoubleClick;
            gridViewColumn.GotFocus += gridViewColumn_GotFocus;
            // 
            // colCOLUMN_ID
            // 
            colCOLUMN_ID.FieldName = "COLUMN_ID";
            colCOLUMN_ID.Name = "colCOLUMN_ID";
            colCOLUMN_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colCOLUMN_ID.OptionsColumn.ReadOnly = true;
            colCOLUMN_ID.Visible = true;
            colCOLUMN_ID.VisibleIndex = 0;
            colCOLUMN_ID.Width = 101;
            // 
            // colCOMMENTS
            // 
            colCOMMENTS.FieldName = "COMMENTS";
            colCOMMENTS.Name = "colCOMMENTS";
            colCOMMENTS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colCOMMENTS.OptionsColumn.ReadOnly = true;
            colCOMMENTS.Visible = true;
            colCOMMENTS.VisibleIndex = 7;
            colCOMMENTS.Width = 97;
            // 
            // colDATA_DEFAULT
            // 
            colDATA_DEFAULT.FieldName = "DATA_DEFAULT";
            colDATA_DEFAULT.Name = "colDATA_DEFAULT";
            colDATA_DEFAULT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colDATA_DEFAULT.OptionsColumn.ReadOnly = true;
            colDATA_DEFAULT.Visible = true;
            colDATA_DEFAULT.VisibleIndex = 6;
            colDATA_DEFAULT.Width = 123;
            // 
            // colLENGTH
            // 
            colLENGTH.FieldName = "LENGTH";
            colLENGTH.Name = "colLENGTH";
            colLENGTH.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colLENGTH.OptionsColumn.ReadOnly = true;
            colLENGTH.Visible = true;
            colLENGTH.VisibleIndex = 3;
            colLENGTH.Width = 74;
            // 
            // colTYPE
            // 
            colTYPE.FieldName = "TYPE";
            colTYPE.Name = "colTYPE";
            colTYPE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colTYPE.OptionsColumn.ReadOnly = true;
            colTYPE.Visible = true;
            colTYPE.VisibleIndex = 2;
            colTYPE.Width = 57;
            // 
            // colPK
            // 
            colPK.Caption = "PK";
            colPK.FieldName = "PK";
            colPK.Name = "colPK";
            colPK.Visible = true;
            colPK.VisibleIndex = 5;
            colPK.Width = 47;
            // 
            // colNULLABLE
            // 
            colNULLABLE.FieldName = "NULLABLE";
            colNULLABLE.Name = "colNULLABLE";
            colNULLABLE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colNULLABLE.OptionsColumn.ReadOnly = true;
            colNULLABLE.Visible = true;
            colNULLABLE.VisibleIndex = 4;
            colNULLABLE.Width = 89;
            // 
            // colNAME
            // 
            colNAME.FieldName = "NAME";
            colNAME.Name = "colNAME";
            colNAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colNAME.OptionsColumn.ReadOnly = true;
            colNAME.Visible = true;
            colNAME.VisibleIndex = 1;
            colNAME.Width = 63;
            // 
            // barManagerMenu
            // 
            barManagerMenu.AllowCustomization = false;
            barManagerMenu.AllowQuickCustomization = false;
            barManagerMenu.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barMenu });
            barManagerMenu.CloseButtonAffectAllTabs = false;
            barManagerMenu.DockControls.Add(barDockControlTop);
            barManagerMenu.DockControls.Add(barDockControlBottom);
            barManagerMenu.DockControls.Add(barDockControlLeft);
            barManagerMenu.DockControls.Add(barDockControlRight);
            barManagerMenu.Form = this;
            barManagerMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItem3, barCheckItemColumn, barCheckItemIndex, barCheckItemConstraints, barCheckItemPartitions, barButtonItemView, barCheckItemView });
            barManagerMenu.MaxItemId = 11;
            barManagerMenu.ShowFullMenusAfterDelay = false;
            barManagerMenu.ShowShortcutInScreenTips = false;
            barManagerMenu.UseAltKeyForMenu = false;
            barManagerMenu.UseF10KeyForMenu = false;
            // 
            // barMenu
            // 
            barMenu.BarName = "Main menu";
            barMenu.DockCol = 0;
            barMenu.DockRow = 0;
            barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barCheckItemColumn), new DevExpress.XtraBars.LinkPersistInfo(barCheckItemIndex, true), new DevExpress.XtraBars.LinkPersistInfo(barCheckItemConstraints, true), new DevExpress.XtraBars.LinkPersistInfo(barCheckItemPartitions, true), new DevExpress.XtraBars.LinkPersistInfo(barCheckItemView, true) });
            barMenu.OptionsBar.AllowQuickCustomization = false;
            barMenu.OptionsBar.DisableClose = true;
            barMenu.OptionsBar.DisableCustomization = true;
            barMenu.OptionsBar.MultiLine = true;
            barMenu.OptionsBar.UseWholeRow = true;
            barMenu.Text = "Main menu";
            // 
            // barCheckItemColumn
            // 
            barCheckItemColumn.Caption = "Column";
            barCheckItemColumn.Checked = true;
            barCheckItemColumn.Glyph = (System.Drawing.Image)resources.GetObject("barCheckItemColumn.Glyph");
            barCheckItemColumn.Id = 5;
            barCheckItemColumn.Name = "barCheckItemColumn";
            barCheckItemColumn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barCheckItemColumn.CheckedChanged += barCheckItemColumn_CheckedChanged;
            // 
            // barCheckItemIndex
            // 
            barCheckItemIndex.Caption = "Index";
            barCheckItemIndex.Glyph = (System.Drawing.Image)resources.GetObject("barCheckItemIndex.Glyph");
            barCheckItemIndex.Id = 6;
            barCheckItemIndex.Name = "barCheckItemIndex";
            barCheckItemIndex.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barCheckItemIndex.CheckedChanged += barCheckItemIndex_CheckedChanged;
            // 
            // barCheckItemConstraints
            // 
            barCheckItemConstraints.Caption = "Constraints";
            barCheckItemConstraints.Glyph = (System.Drawing.Image)resources.GetObject("barCheckItemConstraints.Glyph");
            barCheckItemConstraints.Id = 7;
            barCheckItemConstraints.Name = "barCheckItemConstraints";
            barCheckItemConstraints.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barCheckItemConstraints.CheckedChanged += barCheckItemConstraints_CheckedChanged;
            // 
            // barCheckItemPartitions
            // 
            barCheckItemPartitions.Caption = "Partitions";
            barCheckItemPartitions.Glyph = (System.Drawing.Image)resources.GetObject("barCheckItemPartitions.Glyph");
            barCheckItemPartitions.Id = 8;
            barCheckItemPartitions.Name = "barCheckItemPartitions";
            barCheckItemPartitions.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barCheckItemPartitions.CheckedChanged += barCheckItemPartitions_CheckedChanged;
            // 
            // barCheckItemView
            // 
            barCheckItemView.Caption = "View";
            barCheckItemView.Glyph = (System.Drawing.Image)resources.GetObject("barCheckItemView.Glyph");
            barCheckItemView.Id = 10;
            barCheckItemView.Name = "barCheckItemView";
            barCheckItemView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barCheckItemView.CheckedChanged += barCheckItemView_CheckedChanged;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(897, 26);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 571);
            barDockControlBottom.Size = new System.Drawing.Size(897, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            barDockControlLeft.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(897, 26);
            barDockControlRight.Size = new System.Drawing.Size(0, 545);
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "Constraints";
            barButtonItem3.Id = 2;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItemView
            // 
            barButtonItemView.Caption = "View Script";
            barButtonItemView.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItemView.Glyph");
            barButtonItemView.Id = 9;
            barButtonItemView.Name = "barButtonItemView";
            barButtonItemView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // gridControlConstraints
            // 
            gridControlConstraints.DataSource = dataTableConstranintsBindingSource;
            gridControlConstraints.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlConstraints.Location = new System.Drawing.Point(0, 0);
            gridControlConstraints.MainView = gridViewConstraints;
            gridControlConstraints.Name = "gridControlConstraints";
            gridControlConstraints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBoxConstraintType });
            gridControlConstraints.Size = new System.Drawing.Size(234, 243);
            gridControlConstraints.TabIndex = 25;
            gridControlConstraints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewConstraints });
            // 
            // gridViewConstraints
            // 
            gridViewConstraints.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewConstraints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCONSTRAINT_NAME, colCONSTRAINT_TYPE, colSEARCH_CONDITION, colDELETE_RULE, colSTATUS1 });
            gridViewConstraints.GridControl = gridControlConstraints;
            gridViewConstraints.Name = "gridViewConstraints";
            gridViewConstraints.OptionsBehavior.Editable = false;
            gridViewConstraints.OptionsSelection.MultiSelect = true;
            gridViewConstraints.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewConstraints.OptionsView.ColumnAutoWidth = false;
            gridViewConstraints.OptionsView.EnableAppearanceEvenRow = true;
            gridViewConstraints.OptionsView.ShowGroupPanel = false;
            gridViewConstraints.FocusedRowChanged += gridViewConstraints_FocusedRowChanged;
            // 
            // colCONSTRAINT_NAME
            // 
            colCONSTRAINT_NAME.Caption = "Name";
            colCONSTRAINT_NAME.FieldName = "CONSTRAINT_NAME";
            colCONSTRAINT_NAME.Name = "colCONSTRAINT_NAME";
            colCONSTRAINT_NAME.Visible = true;
            colCONSTRAINT_NAME.VisibleIndex = 0;
            colCONSTRAINT_NAME.Width = 53;
            // 
            // colCONSTRAINT_TYPE
            // 
            colCONSTRAINT_TYPE.Caption = "Type";
            colCONSTRAINT_TYPE.ColumnEdit = repositoryItemImageComboBoxConstraintType;
            colCONSTRAINT_TYPE.FieldName = "CONSTRAINT_TYPE";
            colCONSTRAINT_TYPE.Name = "colCONSTRAINT_TYPE";
            colCONSTRAINT_TYPE.Visible = true;
            colCONSTRAINT_TYPE.VisibleIndex = 1;
            colCONSTRAINT_TYPE.Width = 50;
            // 
            // repositoryItemImageComboBoxConstraintType
            // 
            repositoryItemImageComboBoxConstraintType.AutoHeight = false;
            repositoryItemImageComboBoxConstraintType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CHECK", "C", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PRIMARY KEY", "P", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UNIQUE", "U", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("REFERENTIAL", "R", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("READ ONLY VIEW", "O", -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("VIEW WITH CHECK OPTION", "V", -1) });
            repositoryItemImageComboBoxConstraintType.Name = "repositoryItemImageComboBoxConstraintType";
            // 
            // colSEARCH_CONDITION
            // 
            colSEARCH_CONDITION.Caption = "Condition";
            colSEARCH_CONDITION.FieldName = "SEARCH_CONDITION";
            colSEARCH_CONDITION.Name = "colSEARCH_CONDITION";
            colSEARCH_CONDITION.Visible = true;
            colSEARCH_CONDITION.VisibleIndex = 2;
            colSEARCH_CONDITION.Width = 73;
            // 
            // colDELETE_RULE
            // 
            colDELETE_RULE.Caption = "Delete rule";
            colDELETE_RULE.FieldName = "DELETE_RULE";
            colDELETE_RULE.Name = "colDELETE_RULE";
            colDELETE_RULE.Visible = true;
            colDELETE_RULE.VisibleIndex = 3;
            colDELETE_RULE.Width = 82;
            // 
            // colSTATUS1
            // 
            colSTATUS1.Caption = "Status";
            colSTATUS1.FieldName = "STATUS";
            colSTATUS1.Name = "colSTATUS1";
            colSTATUS1.Visible = true;
            colSTATUS1.VisibleIndex = 4;
            colSTATUS1.Width = 57;
            // 
            // listBoxControlConsColumns
            // 
            listBoxControlConsColumns.DataSource = dataTableConsColumnsBindingSource;
            listBoxControlConsColumns.DisplayMember = "COLUMN_NAME";
            listBoxControlConsColumns.Dock = System.Windows.Forms.DockStyle.Right;
            listBoxControlConsColumns.Location = new System.Drawing.Point(234, 0);
            listBoxControlConsColumns.Name = "listBoxControlConsColumns";
            listBoxControlConsColumns.Size = new System.Drawing.Size(142, 243);
            listBoxControlConsColumns.TabIndex = 26;
            // 
            // panelControlColumn
            // 
            panelControlColumn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlColumn.Controls.Add(gridControlColumn);
            panelControlColumn.Location = new System.Drawing.Point(3, 30);
            panelControlColumn.Name = "panelControlColumn";
            panelControlColumn.Size = new System.Drawing.Size(376, 246);
            panelControlColumn.TabIndex = 34;
            // 
            // panelControlIndex
            // 
            panelControlIndex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlIndex.Controls.Add(splitterControl1);
            panelControlIndex.Controls.Add(gridControlIndex);
            panelControlIndex.Controls.Add(gridControlIndexColumn);
            panelControlIndex.Location = new System.Drawing.Point(385, 30);
            panelControlIndex.Name = "panelControlIndex";
            panelControlIndex.Size = new System.Drawing.Size(407, 246);
            panelControlIndex.TabIndex = 35;
            // 
            // splitterControl1
            // 
            splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            splitterControl1.Location = new System.Drawing.Point(146, 0);
            splitterControl1.Name = "splitterControl1";
            splitterControl1.Size = new System.Drawing.Size(6, 246);
            splitterControl1.TabIndex = 22;
            splitterControl1.TabStop = false;
            // 
            // gridControlIndex
            // 
            gridControlIndex.DataSource = dataTableIndexsBindingSource;
            gridControlIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlIndex.Location = new System.Drawing.Point(0, 0);
            gridControlIndex.MainView = gridViewIndex;
            gridControlIndex.Name = "gridControlIndex";
            gridControlIndex.Size = new System.Drawing.Size(152, 246);
            gridControlIndex.TabIndex = 21;
            gridControlIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewIndex });
            // 
            // gridViewIndex
            // 
            gridViewIndex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewIndex.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colINDEX_NAME, colSTATUS });
            gridViewIndex.GridControl = gridControlIndex;
            gridViewIndex.Name = "gridViewIndex";
            gridViewIndex.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewIndex.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridViewIndex.OptionsBehavior.Editable = false;
            gridViewIndex.OptionsSelection.MultiSelect = true;
            gridViewIndex.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewIndex.OptionsView.EnableAppearanceEvenRow = true;
            gridViewIndex.OptionsView.ShowGroupPanel = false;
            gridViewIndex.FocusedRowChanged += gridViewIndex_FocusedRowChanged;
            gridViewIndex.RowCountChanged += gridViewIndex_RowCountChanged;
            // 
            // colINDEX_NAME
            // 
            colINDEX_NAME.FieldName = "INDEX_NAME";
            colINDEX_NAME.Name = "colINDEX_NAME";
            colINDEX_NAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colINDEX_NAME.Visible = true;
            colINDEX_NAME.VisibleIndex = 0;
            colINDEX_NAME.Width = 196;
            // 
            // colSTATUS
            // 
            colSTATUS.FieldName = "STATUS";
            colSTATUS.Name = "colSTATUS";
            colSTATUS.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colSTATUS.Visible = true;
            colSTATUS.VisibleIndex = 1;
            colSTATUS.Width = 86;
            // 
            // gridControlIndexColumn
            // 
            gridControlIndexColumn.DataSource = dataTableIndexColumnsBindingSource;
            gridControlIndexColumn.Dock = System.Windows.Forms.DockStyle.Right;
            gridControlIndexColumn.Location = new System.Drawing.Point(152, 0);
            gridControlIndexColumn.MainView = gridViewIndexColumn;
            gridControlIndexColumn.Name = "gridControlIndexColumn";
            gridControlIndexColumn.Size = new System.Drawing.Size(255, 246);
            gridControlIndexColumn.TabIndex = 20;
            gridControlIndexColumn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewIndexColumn });
            // 
            // gridViewIndexColumn
            // 
            gridViewIndexColumn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewIndexColumn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCOLUMN_NAME, colDESCEND });
            gridViewIndexColumn.GridControl = gridControlIndexColumn;
            gridViewIndexColumn.Name = "gridViewIndexColumn";
            gridViewIndexColumn.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewIndexColumn.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridViewIndexColumn.OptionsBehavior.Editable = false;
            gridViewIndexColumn.OptionsSelection.MultiSelect = true;
            gridViewIndexColumn.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewIndexColumn.OptionsView.EnableAppearanceEvenRow = true;
            gridViewIndexColumn.OptionsView.ShowGroupPanel = false;
            gridViewIndexColumn.OptionsView.ShowIndicator = false;
            // 
            // colCOLUMN_NAME
            // 
            colCOLUMN_NAME.FieldName = "COLUMN_NAME";
            colCOLUMN_NAME.Name = "colCOLUMN_NAME";
            colCOLUMN_NAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colCOLUMN_NAME.Visible = true;
            colCOLUMN_NAME.VisibleIndex = 0;
            colCOLUMN_NAME.Width = 108;
            // 
            // colDESCEND
            // 
            colDESCEND.FieldName = "DESCEND";
            colDESCEND.Name = "colDESCEND";
            colDESCEND.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colDESCEND.Visible = true;
            colDESCEND.VisibleIndex = 1;
            colDESCEND.Width = 74;
            // 
            // panelControlConstraints
            // 
            panelControlConstraints.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlConstraints.Controls.Add(splitterControl2);
            panelControlConstraints.Controls.Add(gridControlConstraints);
            panelControlConstraints.Controls.Add(listBoxControlConsColumns);
            panelControlConstraints.Location = new System.Drawing.Point(3, 304);
            panelControlConstraints.Name = "panelControlConstraints";
            panelControlConstraints.Size = new System.Drawing.Size(376, 243);
            panelControlConstraints.TabIndex = 36;
            // 
            // splitterControl2
            // 
            splitterControl2.Dock = System.Windows.Forms.DockStyle.Right;
            splitterControl2.Location = new System.Drawing.Point(228, 0);
            splitterControl2.Name = "splitterControl2";
            splitterControl2.Size = new System.Drawing.Size(6, 243);
            splitterControl2.TabIndex = 27;
            splitterControl2.TabStop = false;
            // 
            // panelControlPartition
            // 
            panelControlPartition.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlPartition.Controls.Add(gridControlPartitions);
            panelControlPartition.Controls.Add(textEditPartitionColumns);
            panelControlPartition.Location = new System.Drawing.Point(390, 304);
            panelControlPartition.Name = "panelControlPartition";
            panelControlPartition.Size = new System.Drawing.Size(298, 243);
            panelControlPartition.TabIndex = 37;
            // 
            // gridControlPartitions
            // 
            gridControlPartitions.DataSource = dataTablePartitionsBindingSource;
            gridControlPartitions.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlPartitions.Location = new System.Drawing.Point(0, 21);
            gridControlPartitions.MainView = gridViewPartitions;
            gridControlPartitions.Name = "gridControlPartitions";
            gridControlPartitions.Size = new System.Drawing.Size(298, 222);
            gridControlPartitions.TabIndex = 30;
            gridControlPartitions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPartitions });
            // 
            // gridViewPartitions
            // 
            gridViewPartitions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewPartitions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCOMPOSITE, colPARTITION_NAME, colSUBPARTITION_COUNT, colHIGH_VALUE, colHIGH_VALUE_LENGTH, colPARTITION_POSITION, colTABLESPACE_NAME, colPCT_FREE, colPCT_USED, colINI_TRANS, colMAX_TRANS, colINITIAL_EXTENT, colNEXT_EXTENT, colMIN_EXTENT, colMAX_EXTENTS, colMAX_SIZE, colPCT_INCREASE, colFREELISTS, colFREELIST_GROUPS, colLOGGING, colCOMPRESSION, colCOMPRESS_FOR, colNUM_ROWS, colBLOCKS, colEMPTY_BLOCKS, colAVG_SPACE, colCHAIN_CNT, colAVG_ROW_LEN, colSAMPLE_SIZE, colLAST_ANALYZED, colBUFFER_POOL, colGLOBAL_STATS, colUSER_STATS });
            gridViewPartitions.GridControl = gridControlPartitions;
            gridViewPartitions.Name = "gridViewPartitions";
            gridViewPartitions.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridViewPartitions.OptionsBehavior.Editable = false;
            gridViewPartitions.OptionsSelection.MultiSelect = true;
            gridViewPartitions.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridViewPartitions.OptionsView.ColumnAutoWidth = false;
            gridViewPartitions.OptionsView.EnableAppearanceEvenRow = true;
            gridViewPartitions.OptionsView.ShowGroupPanel = false;
            // 
            // colCOMPOSITE
            // 
            colCOMPOSITE.FieldName = "COMPOSITE";
            colCOMPOSITE.Name = "colCOMPOSITE";
            colCOMPOSITE.Visible = true;
            colCOMPOSITE.VisibleIndex = 0;
            colCOMPOSITE.Width = 79;
            // 
            // colPARTITION_NAME
            // 
            colPARTITION_NAME.FieldName = "PARTITION_NAME";
            colPARTITION_NAME.Name = "colPARTITION_NAME";
            colPARTITION_NAME.Visible = true;
            colPARTITION_NAME.VisibleIndex = 1;
            colPARTITION_NAME.Width = 102;
            // 
            // colSUBPARTITION_COUNT
            // 
            colSUBPARTITION_COUNT.FieldName = "SUBPARTITION_COUNT";
            colSUBPARTITION_COUNT.Name = "colSUBPARTITION_COUNT";
            colSUBPARTITION_COUNT.Visible = true;
            colSUBPARTITION_COUNT.VisibleIndex = 2;
            colSUBPARTITION_COUNT.Width = 125;
            // 
            // colHIGH_VALUE
            // 
            colHIGH_VALUE.FieldName = "HIGH_VALUE";
            colHIGH_VALUE.Name = "colHIGH_VALUE";
            colHIGH_VALUE.Visible = true;
            colHIGH_VALUE.VisibleIndex = 3;
            colHIGH_VALUE.Width = 80;
            // 
            // colHIGH_VALUE_LENGTH
            // 
            colHIGH_VALUE_LENGTH.FieldName = "HIGH_VALUE_LENGTH";
            colHIGH_VALUE_LENGTH.Name = "colHIGH_VALUE_LENGTH";
            colHIGH_VALUE_LENGTH.Visible = true;
            colHIGH_VALUE_LENGTH.VisibleIndex = 4;
            colHIGH_VALUE_LENGTH.Width = 123;
            // 
            // colPARTITION_POSITION
            // 
            colPARTITION_POSITION.FieldName = "PARTITION_POSITION";
            colPARTITION_POSITION.Name = "colPARTITION_POSITION";
            colPARTITION_POSITION.Visible = true;
            colPARTITION_POSITION.VisibleIndex = 5;
            colPARTITION_POSITION.Width = 113;
            // 
            // colTABLESPACE_NAME
            // 
            colTABLESPACE_NAME.FieldName = "TABLESPACE_NAME";
            colTABLESPACE_NAME.Name = "colTABLESPACE_NAME";
            colTABLESPACE_NAME.Visible = true;
            colTABLESPACE_NAME.VisibleIndex = 6;
            colTABLESPACE_NAME.Width = 118;
            // 
            // colPCT_FREE
            // 
            colPCT_FREE.FieldName = "PCT_FREE";
            colPCT_FREE.Name = "colPCT_FREE";
            colPCT_FREE.Visible = true;
            colPCT_FREE.VisibleIndex = 7;
            colPCT_FREE.Width = 68;
            // 
            // colPCT_USED
            // 
            colPCT_USED.FieldName = "PCT_USED";
            colPCT_USED.Name = "colPCT_USED";
            colPCT_USED.Visible = true;
            colPCT_USED.VisibleIndex = 8;
            colPCT_USED.Width = 71;
            // 
            // colINI_TRANS
            // 
            colINI_TRANS.FieldName = "INI_TRANS";
            colINI_TRANS.Name = "colINI_TRANS";
            colINI_TRANS.Visible = true;
            colINI_TRANS.VisibleIndex = 9;
            colINI_TRANS.Width = 69;
            // 
            // colMAX_TRANS
            // 
            colMAX_TRANS.FieldName = "MAX_TRANS";
            colMAX_TRANS.Name = "colMAX_TRANS";
            colMAX_TRANS.Visible = true;
            colMAX_TRANS.VisibleIndex = 10;
            colMAX_TRANS.Width = 77;
            // 
            // colINITIAL_EXTENT
            // 
            colINITIAL_EXTENT.FieldName = "INITIAL_EXTENT";
            colINITIAL_EXTENT.Name = "colINITIAL_EXTENT";
            colINITIAL_EXTENT.Visible = true;
            colINITIAL_EXTENT.VisibleIndex = 11;
            colINITIAL_EXTENT.Width = 91;
            // 
            // colNEXT_EXTENT
            // 
            colNEXT_EXTENT.FieldName = "NEXT_EXTENT";
            colNEXT_EXTENT.Name = "colNEXT_EXTENT";
            colNEXT_EXTENT.Visible = true;
            colNEXT_EXTENT.VisibleIndex = 12;
            colNEXT_EXTENT.Width = 89;
            // 
            // colMIN_EXTENT
            // 
            colMIN_EXTENT.FieldName = "MIN_EXTENT";
            colMIN_EXTENT.Name = "colMIN_EXTENT";
            colMIN_EXTENT.Visible = true;
            colMIN_EXTENT.VisibleIndex = 13;
            colMIN_EXTENT.Width = 81;
            // 
            // colMAX_EXTENTS
            // 
            colMAX_EXTENTS.FieldName = "MAX_EXTENTS";
            colMAX_EXTENTS.Name = "colMAX_EXTENTS";
            colMAX_EXTENTS.Visible = true;
            colMAX_EXTENTS.VisibleIndex = 14;
            colMAX_EXTENTS.Width = 89;
            // 
            // colMAX_SIZE
            // 
            colMAX_SIZE.FieldName = "MAX_SIZE";
            colMAX_SIZE.Name = "colMAX_SIZE";
            colMAX_SIZE.Visible = true;
            colMAX_SIZE.VisibleIndex = 15;
            colMAX_SIZE.Width = 68;
            // 
            // colPCT_INCREASE
            // 
            colPCT_INCREASE.FieldName = "PCT_INCREASE";
            colPCT_INCREASE.Name = "colPCT_INCREASE";
            colPCT_INCREASE.Visible = true;
            colPCT_INCREASE.VisibleIndex = 16;
            colPCT_INCREASE.Width = 90;
            // 
            // colFREELISTS
            // 
            colFREELISTS.FieldName = "FREELISTS";
            colFREELISTS.Name = "colFREELISTS";
            colFREELISTS.Visible = true;
            colFREELISTS.VisibleIndex = 17;
            colFREELISTS.Width = 65;
            // 
            // colFREELIST_GROUPS
            // 
            colFREELIST_GROUPS.FieldName = "FREELIST_GROUPS";
            colFREELIST_GROUPS.Name = "colFREELIST_GROUPS";
            colFREELIST_GROUPS.Visible = true;
            colFREELIST_GROUPS.VisibleIndex = 18;
            colFREELIST_GROUPS.Width = 102;
            // 
            // colLOGGING
            // 
            colLOGGING.FieldName = "LOGGING";
            colLOGGING.Name = "colLOGGING";
            colLOGGING.Visible = true;
            colLOGGING.VisibleIndex = 19;
            colLOGGING.Width = 65;
            // 
            // colCOMPRESSION
            // 
            colCOMPRESSION.FieldName = "COMPRESSION";
            colCOMPRESSION.Name = "colCOMPRESSION";
            colCOMPRESSION.Visible = true;
            colCOMPRESSION.VisibleIndex = 20;
            colCOMPRESSION.Width = 90;
            // 
            // colCOMPRESS_FOR
            // 
            colCOMPRESS_FOR.FieldName = "COMPRESS_FOR";
            colCOMPRESS_FOR.Name = "colCOMPRESS_FOR";
            colCOMPRESS_FOR.Visible = true;
            colCOMPRESS_FOR.VisibleIndex = 21;
            colCOMPRESS_FOR.Width = 95;
            // 
            // colNUM_ROWS
            // 
            colNUM_ROWS.FieldName = "NUM_ROWS";
            colNUM_ROWS.Name = "colNUM_ROWS";
            colNUM_ROWS.Visible = true;
            colNUM_ROWS.VisibleIndex = 22;
            colNUM_ROWS.Width = 80;
            // 
            // colBLOCKS
            // 
            colBLOCKS.FieldName = "BLOCKS";
            colBLOCKS.Name = "colBLOCKS";
            colBLOCKS.Visible = true;
            colBLOCKS.VisibleIndex = 23;
            colBLOCKS.Width = 55;
            // 
            // colEMPTY_BLOCKS
            // 
            colEMPTY_BLOCKS.FieldName = "EMPTY_BLOCKS";
            colEMPTY_BLOCKS.Name = "colEMPTY_BLOCKS";
            colEMPTY_BLOCKS.Visible = true;
            colEMPTY_BLOCKS.VisibleIndex = 24;
            colEMPTY_BLOCKS.Width = 94;
            // 
            // colAVG_SPACE
            // 
            colAVG_SPACE.FieldName = "AVG_SPACE";
            colAVG_SPACE.Name = "colAVG_SPACE";
            colAVG_SPACE.Visible = true;
            colAVG_SPACE.VisibleIndex = 25;
            colAVG_SPACE.Width = 80;
            // 
            // colCHAIN_CNT
            // 
            colCHAIN_CNT.FieldName = "CHAIN_CNT";
            colCHAIN_CNT.Name = "colCHAIN_CNT";
            colCHAIN_CNT.Visible = true;
            colCHAIN_CNT.VisibleIndex = 26;
            colCHAIN_CNT.Width = 74;
            // 
            // colAVG_ROW_LEN
            // 
            colAVG_ROW_LEN.FieldName = "AVG_ROW_LEN";
            colAVG_ROW_LEN.Name = "colAVG_ROW_LEN";
            colAVG_ROW_LEN.Visible = true;
            colAVG_ROW_LEN.VisibleIndex = 27;
            colAVG_ROW_LEN.Width = 95;
            // 
            // colSAMPLE_SIZE
            // 
            colSAMPLE_SIZE.FieldName = "SAMPLE_SIZE";
            colSAMPLE_SIZE.Name = "colSAMPLE_SIZE";
            colSAMPLE_SIZE.Visible = true;
            colSAMPLE_SIZE.VisibleIndex = 28;
            colSAMPLE_SIZE.Width = 86;
            // 
            // colLAST_ANALYZED
            // 
            colLAST_ANALYZED.FieldName = "LAST_ANALYZED";
            colLAST_ANALYZED.Name = "colLAST_ANALYZED";
            colLAST_ANALYZED.Visible = true;
            colLAST_ANALYZED.VisibleIndex = 29;
            colLAST_ANALYZED.Width = 96;
            // 
            // colBUFFER_POOL
            // 
            colBUFFER_POOL.FieldName = "BUFFER_POOL";
            colBUFFER_POOL.Name = "colBUFFER_POOL";
            colBUFFER_POOL.Visible = true;
            colBUFFER_POOL.VisibleIndex = 30;
            colBUFFER_POOL.Width = 82;
            // 
            // colGLOBAL_STATS
            // 
            colGLOBAL_STATS.FieldName = "GLOBAL_STATS";
            colGLOBAL_STATS.Name = "colGLOBAL_STATS";
            colGLOBAL_STATS.Visible = true;
            colGLOBAL_STATS.VisibleIndex = 31;
            colGLOBAL_STATS.Width = 86;
            // 
            // colUSER_STATS
            // 
            colUSER_STATS.FieldName = "USER_STATS";
            colUSER_STATS.Name = "colUSER_STATS";
            colUSER_STATS.Visible = true;
            colUSER_STATS.VisibleIndex = 32;
            colUSER_STATS.Width = 78;
            // 
            // panelControlView
            // 
            panelControlView.Controls.Add(xtraUserControlCherryEditViewText);
            panelControlView.Location = new System.Drawing.Point(694, 304);
            panelControlView.Name = "panelControlView";
            panelControlView.Size = new System.Drawing.Size(200, 243);
            panelControlView.TabIndex = 42;
            // 
            // xtraUserControlCherryEditViewText
            // 
            xtraUserControlCherryEditViewText.CanExecute = false;
            xtraUserControlCherryEditViewText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", dataTableViewsBindingSource, "TEXT", true));
            xtraUserControlCherryEditViewText.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraUserControlCherryEditViewText.EditValue = "";
            xtraUserControlCherryEditViewText.Location = new System.Drawing.Point(2, 2);
            xtraUserControlCherryEditViewText.Margin = new System.Windows.Forms.Padding(0);
            xtraUserControlCherryEditViewText.Modified = false;
            xtraUserControlCherryEditViewText.Name = "xtraUserControlCherryEditViewText";
            xtraUserControlCherryEditViewText.ReadOnly = true;
            xtraUserControlCherryEditViewText.Size = new System.Drawing.Size(196, 239);
            xtraUserControlCherryEditViewText.TabIndex = 14;
            // 
            // dataTableViewsBindingSource
            // 
            dataTableViewsBindingSource.DataMember = "DataTableViews";
            dataTableViewsBindingSource.DataSource = dataSetObjects;
            // 
            // XtraUserControlTableInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControlView);
            Controls.Add(panelControlPartition);
            Controls.Add(panelControlConstraints);
            Controls.Add(panelControlColumn);
            Controls.Add(panelControlIndex);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "XtraUserControlTableInfo";
            Size = new System.Drawing.Size(897, 571);
            ((System.ComponentModel.ISupportInitialize)dataSetObjects).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTableColumnsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTablePartitionsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTableIndexColumnsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTableIndexsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTableConsColumnsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTableConstranintsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPartitionColumns.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManagerMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlConstraints).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewConstraints).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxConstraintType).EndInit();
            ((System.ComponentModel.ISupportInitialize)listBoxControlConsColumns).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlColumn).EndInit();
            panelControlColumn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlIndex).EndInit();
            panelControlIndex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlIndex).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewIndex).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlIndexColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewIndexColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlConstraints).EndInit();
            panelControlConstraints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlPartition).EndInit();
            panelControlPartition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlPartitions).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPartitions).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlView).EndInit();
            panelControlView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataTableViewsBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DataSetObjects dataSetObjects;
        private System.Windows.Forms.BindingSource dataTableColumnsBindingSource;
        private System.Windows.Forms.BindingSource dataTablePartitionsBindingSource;
        private System.Windows.Forms.BindingSource dataTableIndexColumnsBindingSource;
        private System.Windows.Forms.BindingSource dataTableIndexsBindingSource;
        private System.Windows.Forms.BindingSource dataTableConsColumnsBindingSource;
        private System.Windows.Forms.BindingSource dataTableConstranintsBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colCOLUMN_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMMENTS;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_DEFAULT;
        private DevExpress.XtraGrid.Columns.GridColumn colLENGTH;
        private DevExpress.XtraGrid.Columns.GridColumn colTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colNULLABLE;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraEditors.TextEdit textEditPartitionColumns;
        private DevExpress.XtraBars.BarManager barManagerMenu;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlConsColumns;
        private DevExpress.XtraGrid.GridControl gridControlConstraints;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConstraints;
        private DevExpress.XtraGrid.Columns.GridColumn colCONSTRAINT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCONSTRAINT_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxConstraintType;
        private DevExpress.XtraGrid.Columns.GridColumn colSEARCH_CONDITION;
        private DevExpress.XtraGrid.Columns.GridColumn colDELETE_RULE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS1;
        private DevExpress.XtraEditors.PanelControl panelControlColumn;
        private DevExpress.XtraEditors.PanelControl panelControlConstraints;
        private DevExpress.XtraEditors.PanelControl panelControlIndex;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.GridControl gridControlIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colINDEX_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS;
        private DevExpress.XtraGrid.GridControl gridControlIndexColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIndexColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colCOLUMN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCEND;
        private DevExpress.XtraEditors.PanelControl panelControlPartition;
        private DevExpress.XtraGrid.GridControl gridControlPartitions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPartitions;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMPOSITE;
        private DevExpress.XtraGrid.Columns.GridColumn colPARTITION_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSUBPARTITION_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colHIGH_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn colHIGH_VALUE_LENGTH;
        private DevExpress.XtraGrid.Columns.GridColumn colPARTITION_POSITION;
        private DevExpress.XtraGrid.Columns.GridColumn colTABLESPACE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPCT_FREE;
        private DevExpress.XtraGrid.Columns.GridColumn colPCT_USED;
        private DevExpress.XtraGrid.Columns.GridColumn colINI_TRANS;
        private DevExpress.XtraGrid.Columns.GridColumn colMAX_TRANS;
        private DevExpress.XtraGrid.Columns.GridColumn colINITIAL_EXTENT;
        private DevExpress.XtraGrid.Columns.GridColumn colNEXT_EXTENT;
        private DevExpress.XtraGrid.Columns.GridColumn colMIN_EXTENT;
        private DevExpress.XtraGrid.Columns.GridColumn colMAX_EXTENTS;
        private DevExpress.XtraGrid.Columns.GridColumn colMAX_SIZE;
        private DevExpress.XtraGrid.Columns.GridColumn colPCT_INCREASE;
        private DevExpress.XtraGrid.Columns.GridColumn colFREELISTS;
        private DevExpress.XtraGrid.Columns.GridColumn colFREELIST_GROUPS;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGGING;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMPRESS_FOR;
        private DevExpress.XtraGrid.Columns.GridColumn colNUM_ROWS;
        private DevExpress.XtraGrid.Columns.GridColumn colBLOCKS;
        private DevExpress.XtraGrid.Columns.GridColumn colEMPTY_BLOCKS;
        private DevExpress.XtraGrid.Columns.GridColumn colAVG_SPACE;
        private DevExpress.XtraGrid.Columns.GridColumn colCHAIN_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn colAVG_ROW_LEN;
        private DevExpress.XtraGrid.Columns.GridColumn colSAMPLE_SIZE;
        private DevExpress.XtraGrid.Columns.GridColumn colLAST_ANALYZED;
        private DevExpress.XtraGrid.Columns.GridColumn colBUFFER_POOL;
        private DevExpress.XtraGrid.Columns.GridColumn colGLOBAL_STATS;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_STATS;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemColumn;
        private DevExpress.XtraBars.BarCheckItem barCheckItemIndex;
        private DevExpress.XtraBars.BarCheckItem barCheckItemConstraints;
        private DevExpress.XtraBars.BarCheckItem barCheckItemPartitions;
        private DevExpress.XtraGrid.Columns.GridColumn colPK;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraEditors.PanelControl panelControlView;
        private SQLEdit.XtraUserControlCherryEdit xtraUserControlCherryEditViewText;
        private DevExpress.XtraBars.BarCheckItem barCheckItemView;
        private System.Windows.Forms.BindingSource dataTableViewsBindingSource;
    }
}
