namespace GarbeLio.Explainplan
{
    partial class XtraUserControlExplainPlanTree
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlExplainPlanTree));
            this.colOptions = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRstCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeViewPlan = new DevExpress.XtraTreeList.TreeList();
            this.colOperation = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOptimizer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colObjectType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colObjectOwner = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colObjectName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEditObject = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOverCost = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBoxOverCost = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListAprv = new System.Windows.Forms.ImageList(this.components);
            this.colCardinality = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBytes = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPartitionStart = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPartitionEnd = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAccess = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFilter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dataTableExplainPllanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetExplainPlan = new GarbeLio.Explainplan.DataSetExplainPlan();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imageListPlan = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeViewPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxOverCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableExplainPllanBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetExplainPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // colOptions
            // 
            this.colOptions.FieldName = "Options";
            this.colOptions.Name = "colOptions";
            this.colOptions.OptionsColumn.AllowEdit = false;
            this.colOptions.OptionsColumn.AllowSort = false;
            this.colOptions.OptionsColumn.ShowInCustomizationForm = false;
            this.colOptions.Visible = true;
            this.colOptions.VisibleIndex = 1;
            this.colOptions.Width = 78;
            // 
            // colRstCost
            // 
            this.colRstCost.Caption = "제한Cost";
            this.colRstCost.FieldName = "RstCost";
            this.colRstCost.Format.FormatString = "N0";
            this.colRstCost.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRstCost.Name = "colRstCost";
            this.colRstCost.OptionsColumn.AllowEdit = false;
            this.colRstCost.OptionsColumn.AllowSort = false;
            this.colRstCost.OptionsColumn.ShowInCustomizationForm = false;
            this.colRstCost.Visible = true;
            this.colRstCost.VisibleIndex = 8;
            this.colRstCost.Width = 61;
            // 
            // treeViewPlan
            // 
            this.treeViewPlan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeViewPlan.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colOperation,
            this.colOptions,
            this.colOptimizer,
            this.colObjectType,
            this.colObjectOwner,
            this.colObjectName,
            this.colCost,
            this.colOverCost,
            this.colRstCost,
            this.colCardinality,
            this.colBytes,
            this.colPartitionStart,
            this.colPartitionEnd,
            this.colAccess,
            this.colFilter});
            this.treeViewPlan.DataSource = this.dataTableExplainPllanBindingSource;
            this.treeViewPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewPlan.KeyFieldName = "Id";
            this.treeViewPlan.Location = new System.Drawing.Point(0, 0);
            this.treeViewPlan.Margin = new System.Windows.Forms.Padding(0);
            this.treeViewPlan.Name = "treeViewPlan";
            this.treeViewPlan.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeViewPlan.OptionsBehavior.PopulateServiceColumns = true;
            this.treeViewPlan.OptionsLayout.AddNewColumns = false;
            this.treeViewPlan.OptionsMenu.EnableColumnMenu = false;
            this.treeViewPlan.OptionsMenu.EnableFooterMenu = false;
            this.treeViewPlan.OptionsSelection.MultiSelect = true;
            this.treeViewPlan.OptionsSelection.UseIndicatorForSelection = true;
            this.treeViewPlan.OptionsView.AutoWidth = false;
            this.treeViewPlan.ParentFieldName = "ParentId";
            this.treeViewPlan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditObject,
            this.repositoryItemTextEdit,
            this.repositoryItemImageComboBoxOverCost});
            this.treeViewPlan.RootValue = null;
            this.treeViewPlan.SelectImageList = this.imageListPlan;
            this.treeViewPlan.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeViewPlan.Size = new System.Drawing.Size(717, 97);
            this.treeViewPlan.TabIndex = 3;
            this.treeViewPlan.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeViewPlan_CustomDrawNodeCell);
            this.treeViewPlan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewPlan_KeyDown);
            this.treeViewPlan.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeViewPlan_CustomNodeCellEdit);
            // 
            // colOperation
            // 
            this.colOperation.FieldName = "Operation";
            this.colOperation.MinWidth = 33;
            this.colOperation.Name = "colOperation";
            this.colOperation.OptionsColumn.AllowEdit = false;
            this.colOperation.OptionsColumn.AllowSort = false;
            this.colOperation.OptionsColumn.ShowInCustomizationForm = false;
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 120;
            // 
            // colOptimizer
            // 
            this.colOptimizer.FieldName = "Optimizer";
            this.colOptimizer.Name = "colOptimizer";
            this.colOptimizer.OptionsColumn.AllowEdit = false;
            this.colOptimizer.OptionsColumn.AllowSort = false;
            this.colOptimizer.OptionsColumn.ShowInCustomizationForm = false;
            this.colOptimizer.Visible = true;
            this.colOptimizer.VisibleIndex = 2;
            this.colOptimizer.Width = 93;
            // 
            // colObjectType
            // 
            this.colObjectType.FieldName = "ObjectType";
            this.colObjectType.Name = "colObjectType";
            this.colObjectType.OptionsColumn.AllowEdit = false;
            this.colObjectType.OptionsColumn.AllowSort = false;
            this.colObjectType.OptionsColumn.ShowInCustomizationForm = false;
            this.colObjectType.Visible = true;
            this.colObjectType.VisibleIndex = 3;
            this.colObjectType.Width = 128;
            // 
            // colObjectOwner
            // 
            this.colObjectOwner.FieldName = "ObjectOwner";
            this.colObjectOwner.Name = "colObjectOwner";
            this.colObjectOwner.OptionsColumn.AllowEdit = false;
            this.colObjectOwner.OptionsColumn.AllowSort = false;
            this.colObjectOwner.OptionsColumn.ShowInCustomizationForm = false;
            this.colObjectOwner.Visible = true;
            this.colObjectOwner.VisibleIndex = 4;
            this.colObjectOwner.Width = 91;
            // 
            // colObjectName
            // 
            this.colObjectName.ColumnEdit = this.repositoryItemButtonEditObject;
            this.colObjectName.FieldName = "ObjectName";
            this.colObjectName.Name = "colObjectName";
            this.colObjectName.OptionsColumn.AllowSort = false;
            this.colObjectName.OptionsColumn.ReadOnly = true;
            this.colObjectName.OptionsColumn.ShowInCustomizationForm = false;
            this.colObjectName.Visible = true;
            this.colObjectName.VisibleIndex = 5;
            this.colObjectName.Width = 130;
            // 
            // repositoryItemButtonEditObject
            // 
            this.repositoryItemButtonEditObject.AutoHeight = false;
            this.repositoryItemButtonEditObject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditObject.Name = "repositoryItemButtonEditObject";
            this.repositoryItemButtonEditObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditObject_ButtonClick);
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Format.FormatString = "N0";
            this.colCost.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.OptionsColumn.AllowSort = false;
            this.colCost.OptionsColumn.ShowInCustomizationForm = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 7;
            this.colCost.Width = 53;
            // 
            // colOverCost
            // 
            this.colOverCost.Caption = "..";
            this.colOverCost.ColumnEdit = this.repositoryItemImageComboBoxOverCost;
            this.colOverCost.FieldName = "OverCost";
            this.colOverCost.Name = "colOverCost";
            this.colOverCost.OptionsColumn.AllowEdit = false;
            this.colOverCost.OptionsColumn.AllowSort = false;
            this.colOverCost.OptionsColumn.ShowInCustomizationForm = false;
            this.colOverCost.Visible = true;
            this.colOverCost.VisibleIndex = 6;
            this.colOverCost.Width = 20;
            // 
            // repositoryItemImageComboBoxOverCost
            // 
            this.repositoryItemImageComboBoxOverCost.AutoHeight = false;
            this.repositoryItemImageComboBoxOverCost.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "Y", 0)});
            this.repositoryItemImageComboBoxOverCost.Name = "repositoryItemImageComboBoxOverCost";
            this.repositoryItemImageComboBoxOverCost.SmallImages = this.imageListAprv;
            // 
            // imageListAprv
            // 
            this.imageListAprv.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAprv.ImageStream")));
            this.imageListAprv.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAprv.Images.SetKeyName(0, "NoGood.png");
            this.imageListAprv.Images.SetKeyName(1, "face16(3).png");
            // 
            // colCardinality
            // 
            this.colCardinality.FieldName = "Cardinality";
            this.colCardinality.Format.FormatString = "N0";
            this.colCardinality.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCardinality.Name = "colCardinality";
            this.colCardinality.OptionsColumn.AllowEdit = false;
            this.colCardinality.OptionsColumn.AllowSort = false;
            this.colCardinality.OptionsColumn.ShowInCustomizationForm = false;
            this.colCardinality.Visible = true;
            this.colCardinality.VisibleIndex = 9;
            this.colCardinality.Width = 67;
            // 
            // colBytes
            // 
            this.colBytes.FieldName = "Bytes";
            this.colBytes.Format.FormatString = "N0";
            this.colBytes.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBytes.Name = "colBytes";
            this.colBytes.OptionsColumn.AllowEdit = false;
            this.colBytes.OptionsColumn.AllowSort = false;
            this.colBytes.OptionsColumn.ShowInCustomizationForm = false;
            this.colBytes.Visible = true;
            this.colBytes.VisibleIndex = 10;
            this.colBytes.Width = 58;
            // 
            // colPartitionStart
            // 
            this.colPartitionStart.FieldName = "PartitionStart";
            this.colPartitionStart.Name = "colPartitionStart";
            this.colPartitionStart.OptionsColumn.AllowEdit = false;
            this.colPartitionStart.OptionsColumn.AllowSort = false;
            this.colPartitionStart.OptionsColumn.ShowInCustomizationForm = false;
            this.colPartitionStart.Visible = true;
            this.colPartitionStart.VisibleIndex = 11;
            this.colPartitionStart.Width = 89;
            // 
            // colPartitionEnd
            // 
            this.colPartitionEnd.FieldName = "PartitionEnd";
            this.colPartitionEnd.Name = "colPartitionEnd";
            this.colPartitionEnd.OptionsColumn.AllowEdit = false;
            this.colPartitionEnd.OptionsColumn.AllowSort = false;
            this.colPartitionEnd.OptionsColumn.ShowInCustomizationForm = false;
            this.colPartitionEnd.Visible = true;
            this.colPartitionEnd.VisibleIndex = 12;
            this.colPartitionEnd.Width = 83;
            // 
            // colAccess
            // 
            this.colAccess.FieldName = "Access";
            this.colAccess.Name = "colAccess";
            this.colAccess.OptionsColumn.AllowEdit = false;
            this.colAccess.OptionsColumn.AllowSort = false;
            this.colAccess.OptionsColumn.ShowInCustomizationForm = false;
            this.colAccess.Visible = true;
            this.colAccess.VisibleIndex = 13;
            this.colAccess.Width = 50;
            // 
            // colFilter
            // 
            this.colFilter.FieldName = "Filter";
            this.colFilter.Name = "colFilter";
            this.colFilter.OptionsColumn.AllowEdit = false;
            this.colFilter.OptionsColumn.AllowSort = false;
            this.colFilter.OptionsColumn.ShowInCustomizationForm = false;
            this.colFilter.Visible = true;
            this.colFilter.VisibleIndex = 14;
            this.colFilter.Width = 39;
            // 
            // dataTableExplainPllanBindingSource
            // 
            this.dataTableExplainPllanBindingSource.DataMember = "DataTableExplainPllan";
            this.dataTableExplainPllanBindingSource.DataSource = this.dataSetExplainPlan;
            // 
            // dataSetExplainPlan
            // 
            this.dataSetExplainPlan.DataSetName = "DataSetExplainPlan";
            this.dataSetExplainPlan.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemTextEdit
            // 
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.ReadOnly = true;
            // 
            // imageListPlan
            // 
            this.imageListPlan.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPlan.ImageStream")));
            this.imageListPlan.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPlan.Images.SetKeyName(0, "");
            this.imageListPlan.Images.SetKeyName(1, "");
            this.imageListPlan.Images.SetKeyName(2, "");
            this.imageListPlan.Images.SetKeyName(3, "");
            this.imageListPlan.Images.SetKeyName(4, "NestedLoop.bmp");
            this.imageListPlan.Images.SetKeyName(5, "");
            this.imageListPlan.Images.SetKeyName(6, "");
            this.imageListPlan.Images.SetKeyName(7, "");
            this.imageListPlan.Images.SetKeyName(8, "FullAccess.bmp");
            this.imageListPlan.Images.SetKeyName(9, "");
            this.imageListPlan.Images.SetKeyName(10, "Sort.bmp");
            this.imageListPlan.Images.SetKeyName(11, "FastFullScan.bmp");
            this.imageListPlan.Images.SetKeyName(12, "Filter.bmp");
            this.imageListPlan.Images.SetKeyName(13, "Partition.bmp");
            this.imageListPlan.Images.SetKeyName(14, "ByLocalIndexRowid.bmp");
            this.imageListPlan.Images.SetKeyName(15, "View.bmp");
            this.imageListPlan.Images.SetKeyName(16, "Window.bmp");
            this.imageListPlan.Images.SetKeyName(17, "ByGlobalIndexRowid.bmp");
            this.imageListPlan.Images.SetKeyName(18, "RangeScanDescending.bmp");
            this.imageListPlan.Images.SetKeyName(19, "Union-All.bmp");
            this.imageListPlan.Images.SetKeyName(20, "BufferSort.bmp");
            this.imageListPlan.Images.SetKeyName(21, "FirstRow.bmp");
            this.imageListPlan.Images.SetKeyName(22, "MargeJoin.bmp");
            this.imageListPlan.Images.SetKeyName(23, "Cluster.bmp");
            this.imageListPlan.Images.SetKeyName(24, "Fix.bmp");
            this.imageListPlan.Images.SetKeyName(25, "Hash.bmp");
            this.imageListPlan.Images.SetKeyName(26, "Concatenation.bmp");
            this.imageListPlan.Images.SetKeyName(27, "FullScan.bmp");
            this.imageListPlan.Images.SetKeyName(28, "InlistIterator.bmp");
            this.imageListPlan.Images.SetKeyName(29, "Count.bmp");
            // 
            // XtraUserControlExplainPlanTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeViewPlan);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XtraUserControlExplainPlanTree";
            this.Size = new System.Drawing.Size(717, 97);
            ((System.ComponentModel.ISupportInitialize)(this.treeViewPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxOverCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableExplainPllanBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetExplainPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditObject;
        private System.Windows.Forms.ImageList imageListPlan;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private System.Windows.Forms.BindingSource dataTableExplainPllanBindingSource;
        private DataSetExplainPlan dataSetExplainPlan;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOperation;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOptions;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOptimizer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colObjectType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colObjectOwner;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colObjectName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCost;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRstCost;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCardinality;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBytes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAccess;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFilter;
        private DevExpress.XtraTreeList.TreeList treeViewPlan;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPartitionStart;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPartitionEnd;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOverCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxOverCost;
        private System.Windows.Forms.ImageList imageListAprv;
    }
}
