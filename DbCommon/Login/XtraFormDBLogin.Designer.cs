namespace DbCommon.Login
{
    partial class XtraFormDBLogin
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormDBLogin));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnListDbUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnListLastLoginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnListDba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnListColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlSBServerList = new DevExpress.XtraGrid.GridControl();
            this.dataSetServerList = new System.Data.DataSet();
            this.dataTableServerList = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.gridViewDBServerList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDB_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxDbType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListDbType = new System.Windows.Forms.ImageList(this.components);
            this.colGROUP_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERVER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERVER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageListGrid = new System.Windows.Forms.ImageList(this.components);
            this.panelControlBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonApply = new Common.Button.ButtonOK();
            this.labelControlHomeInfo = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEditDbHome = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new Common.Button.ButtonCancel();
            this.simpleButtonConnect = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditDefaultServer = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItemNewServer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemModifyServer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteServer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteDbUser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLogonHistory = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.checkEditAutoLogin = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.imageComboBoxEditDbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.textEditProtocol = new DevExpress.XtraEditors.TextEdit();
            this.textEditService = new DevExpress.XtraEditors.TextEdit();
            this.imageComboBoxEditConnectAs = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.textEditConnectType = new DevExpress.XtraEditors.TextEdit();
            this.textEditGroup = new DevExpress.XtraEditors.TextEdit();
            this.textEditServer = new DevExpress.XtraEditors.TextEdit();
            this.textEditIP = new DevExpress.XtraEditors.TextEdit();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.checkEditSavePassword = new DevExpress.XtraEditors.CheckEdit();
            this.textEditPort = new DevExpress.XtraEditors.TextEdit();
            this.colorEditColor = new DevExpress.XtraEditors.ColorEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemServerList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItemConnectAs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServiceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProtocol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSBServerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetServerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableServerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDBServerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxDbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).BeginInit();
            this.panelControlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditDbHome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditDbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditConnectAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConnectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSavePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnListDbUserId,
            this.gridColumnListLastLoginDate,
            this.gridColumnListDba,
            this.gridColumnListColor});
            this.gridView1.GridControl = this.gridControlSBServerList;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumnListDbUserId
            // 
            resources.ApplyResources(this.gridColumnListDbUserId, "gridColumnListDbUserId");
            this.gridColumnListDbUserId.FieldName = "DbUserId";
            this.gridColumnListDbUserId.Name = "gridColumnListDbUserId";
            // 
            // gridColumnListLastLoginDate
            // 
            resources.ApplyResources(this.gridColumnListLastLoginDate, "gridColumnListLastLoginDate");
            this.gridColumnListLastLoginDate.FieldName = "LastLoginDate";
            this.gridColumnListLastLoginDate.Name = "gridColumnListLastLoginDate";
            // 
            // gridColumnListDba
            // 
            resources.ApplyResources(this.gridColumnListDba, "gridColumnListDba");
            this.gridColumnListDba.FieldName = "Dba";
            this.gridColumnListDba.Name = "gridColumnListDba";
            // 
            // gridColumnListColor
            // 
            resources.ApplyResources(this.gridColumnListColor, "gridColumnListColor");
            this.gridColumnListColor.FieldName = "Color";
            this.gridColumnListColor.Name = "gridColumnListColor";
            // 
            // gridControlSBServerList
            // 
            resources.ApplyResources(this.gridControlSBServerList, "gridControlSBServerList");
            this.gridControlSBServerList.DataSource = this.dataSetServerList;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlSBServerList.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridControlSBServerList.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(((int)(resources.GetObject("gridControlSBServerList.EmbeddedNavigator.CustomButtons"))), resources.GetString("gridControlSBServerList.EmbeddedNavigator.CustomButtons1")),
            new DevExpress.XtraEditors.NavigatorCustomButton(((int)(resources.GetObject("gridControlSBServerList.EmbeddedNavigator.CustomButtons2"))), resources.GetString("gridControlSBServerList.EmbeddedNavigator.CustomButtons3"))});
            this.gridControlSBServerList.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlSBServerList.EmbeddedNavigator.TextLocation")));
            this.gridControlSBServerList.MainView = this.gridViewDBServerList;
            this.gridControlSBServerList.Name = "gridControlSBServerList";
            this.gridControlSBServerList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxDbType});
            this.gridControlSBServerList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDBServerList,
            this.gridView1});
            this.gridControlSBServerList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControlSBServerList_MouseDown);
            this.gridControlSBServerList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlSBServerList_MouseUp);
            // 
            // dataSetServerList
            // 
            this.dataSetServerList.DataSetName = "NewDataSet";
            this.dataSetServerList.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableServerList});
            // 
            // dataTableServerList
            // 
            this.dataTableServerList.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTableServerList.TableName = "TableServerList";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "DB";
            this.dataColumn1.ColumnName = "DB_TYPE";
            // 
            // dataColumn2
            // 
            this.dataColumn2.AllowDBNull = false;
            this.dataColumn2.Caption = "Group";
            this.dataColumn2.ColumnName = "GROUP_NAME";
            // 
            // dataColumn3
            // 
            this.dataColumn3.AllowDBNull = false;
            this.dataColumn3.Caption = "Server";
            this.dataColumn3.ColumnName = "SERVER_NAME";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "User ID";
            this.dataColumn4.ColumnName = "USER_ID";
            // 
            // dataColumn5
            // 
            this.dataColumn5.AllowDBNull = false;
            this.dataColumn5.ColumnName = "SERVER_ID";
            // 
            // gridViewDBServerList
            // 
            this.gridViewDBServerList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDB_TYPE,
            this.colGROUP_NAME,
            this.colSERVER_NAME,
            this.colUSER_ID,
            this.colSERVER_ID});
            this.gridViewDBServerList.GridControl = this.gridControlSBServerList;
            this.gridViewDBServerList.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewDBServerList.GroupSummary"))), resources.GetString("gridViewDBServerList.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewDBServerList.GroupSummary2"))), resources.GetString("gridViewDBServerList.GroupSummary3"))});
            this.gridViewDBServerList.Images = this.imageListGrid;
            this.gridViewDBServerList.Name = "gridViewDBServerList";
            this.gridViewDBServerList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDBServerList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDBServerList.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewDBServerList.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDBServerList.OptionsBehavior.Editable = false;
            this.gridViewDBServerList.OptionsBehavior.ReadOnly = true;
            this.gridViewDBServerList.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDBServerList.OptionsCustomization.AllowFilter = false;
            this.gridViewDBServerList.OptionsCustomization.AllowGroup = false;
            this.gridViewDBServerList.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDBServerList.OptionsCustomization.AllowSort = false;
            this.gridViewDBServerList.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDBServerList.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDBServerList.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDBServerList.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewDBServerList.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewDBServerList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDBServerList.OptionsView.AllowCellMerge = true;
            this.gridViewDBServerList.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDBServerList.OptionsView.ShowGroupPanel = false;
            this.gridViewDBServerList.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewDBServerList_ShowGridMenu);
            this.gridViewDBServerList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDBServerList_FocusedRowChanged);
            this.gridViewDBServerList.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewDBServerList_BeforeLeaveRow);
            this.gridViewDBServerList.DoubleClick += new System.EventHandler(this.gridViewDBServerList_DoubleClick);
            // 
            // colDB_TYPE
            // 
            this.colDB_TYPE.ColumnEdit = this.repositoryItemImageComboBoxDbType;
            this.colDB_TYPE.FieldName = "DB_TYPE";
            this.colDB_TYPE.Name = "colDB_TYPE";
            this.colDB_TYPE.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.colDB_TYPE, "colDB_TYPE");
            // 
            // repositoryItemImageComboBoxDbType
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxDbType, "repositoryItemImageComboBoxDbType");
            this.repositoryItemImageComboBoxDbType.Name = "repositoryItemImageComboBoxDbType";
            this.repositoryItemImageComboBoxDbType.SmallImages = this.imageListDbType;
            // 
            // imageListDbType
            // 
            this.imageListDbType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDbType.ImageStream")));
            this.imageListDbType.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListDbType.Images.SetKeyName(0, "Oracle.png");
            this.imageListDbType.Images.SetKeyName(1, "MySql.png");
            this.imageListDbType.Images.SetKeyName(2, "SQLServer.png");
            this.imageListDbType.Images.SetKeyName(3, "Cherry_Tibero_16x16.png");
            // 
            // colGROUP_NAME
            // 
            this.colGROUP_NAME.FieldName = "GROUP_NAME";
            this.colGROUP_NAME.Name = "colGROUP_NAME";
            this.colGROUP_NAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.colGROUP_NAME, "colGROUP_NAME");
            // 
            // colSERVER_NAME
            // 
            this.colSERVER_NAME.FieldName = "SERVER_NAME";
            this.colSERVER_NAME.Name = "colSERVER_NAME";
            this.colSERVER_NAME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.colSERVER_NAME, "colSERVER_NAME");
            // 
            // colUSER_ID
            // 
            this.colUSER_ID.FieldName = "USER_ID";
            this.colUSER_ID.Name = "colUSER_ID";
            this.colUSER_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.colUSER_ID, "colUSER_ID");
            // 
            // colSERVER_ID
            // 
            this.colSERVER_ID.FieldName = "SERVER_ID";
            this.colSERVER_ID.Name = "colSERVER_ID";
            // 
            // imageListGrid
            // 
            this.imageListGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGrid.ImageStream")));
            this.imageListGrid.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListGrid.Images.SetKeyName(0, "DBUser.png");
            this.imageListGrid.Images.SetKeyName(1, "DataBase.png");
            this.imageListGrid.Images.SetKeyName(2, "data.png");
            // 
            // panelControlBottom
            // 
            this.panelControlBottom.Controls.Add(this.buttonApply);
            this.panelControlBottom.Controls.Add(this.labelControlHomeInfo);
            this.panelControlBottom.Controls.Add(this.imageComboBoxEditDbHome);
            this.panelControlBottom.Controls.Add(this.labelControl1);
            this.panelControlBottom.Controls.Add(this.simpleButtonCancel);
            this.panelControlBottom.Controls.Add(this.simpleButtonConnect);
            resources.ApplyResources(this.panelControlBottom, "panelControlBottom");
            this.panelControlBottom.Name = "panelControlBottom";
            // 
            // buttonApply
            // 
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Image = ((System.Drawing.Image)(resources.GetObject("buttonApply.Image")));
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // labelControlHomeInfo
            // 
            resources.ApplyResources(this.labelControlHomeInfo, "labelControlHomeInfo");
            this.labelControlHomeInfo.Name = "labelControlHomeInfo";
            // 
            // imageComboBoxEditDbHome
            // 
            resources.ApplyResources(this.imageComboBoxEditDbHome, "imageComboBoxEditDbHome");
            this.imageComboBoxEditDbHome.Name = "imageComboBoxEditDbHome";
            this.imageComboBoxEditDbHome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons1"))), resources.GetString("imageComboBoxEditDbHome.Properties.Buttons2"), ((int)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons3"))), ((bool)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons4"))), ((bool)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons5"))), ((bool)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("imageComboBoxEditDbHome.Properties.Buttons9"), resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons11"))), ((bool)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons13"))), resources.GetString("imageComboBoxEditDbHome.Properties.Buttons14"), ((int)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons15"))), ((bool)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons16"))), ((bool)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons17"))), ((bool)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons18"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons19"))), ((System.Drawing.Image)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons20"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("imageComboBoxEditDbHome.Properties.Buttons21"), resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons22"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons23"))), ((bool)(resources.GetObject("imageComboBoxEditDbHome.Properties.Buttons24"))))});
            this.imageComboBoxEditDbHome.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.imageComboBoxEditDbHome_Properties_ButtonClick);
            this.imageComboBoxEditDbHome.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditDbHome_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.Image")));
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonConnect
            // 
            resources.ApplyResources(this.simpleButtonConnect, "simpleButtonConnect");
            this.simpleButtonConnect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonConnect.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonConnect.Image")));
            this.simpleButtonConnect.Name = "simpleButtonConnect";
            this.simpleButtonConnect.Click += new System.EventHandler(this.simpleButtonConnect_Click);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.AllowCustomizationMenu = false;
            this.layoutControlMain.Controls.Add(this.checkEditDefaultServer);
            this.layoutControlMain.Controls.Add(this.checkEditAutoLogin);
            this.layoutControlMain.Controls.Add(this.spinEditTimeout);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditDbType);
            this.layoutControlMain.Controls.Add(this.textEditProtocol);
            this.layoutControlMain.Controls.Add(this.textEditService);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditConnectAs);
            this.layoutControlMain.Controls.Add(this.textEditConnectType);
            this.layoutControlMain.Controls.Add(this.textEditGroup);
            this.layoutControlMain.Controls.Add(this.textEditServer);
            this.layoutControlMain.Controls.Add(this.textEditIP);
            this.layoutControlMain.Controls.Add(this.textEditUser);
            this.layoutControlMain.Controls.Add(this.gridControlSBServerList);
            this.layoutControlMain.Controls.Add(this.textEditPassword);
            this.layoutControlMain.Controls.Add(this.checkEditSavePassword);
            this.layoutControlMain.Controls.Add(this.textEditPort);
            this.layoutControlMain.Controls.Add(this.colorEditColor);
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.Images = this.imageListGrid;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.layoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
            this.layoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.layoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
            this.layoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
            this.layoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
            this.layoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
            this.layoutControlMain.OptionsView.AllowItemSkinning = false;
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            // 
            // checkEditDefaultServer
            // 
            resources.ApplyResources(this.checkEditDefaultServer, "checkEditDefaultServer");
            this.checkEditDefaultServer.MenuManager = this.barManager;
            this.checkEditDefaultServer.Name = "checkEditDefaultServer";
            this.checkEditDefaultServer.Properties.Caption = resources.GetString("checkEditDefaultServer.Properties.Caption");
            this.checkEditDefaultServer.StyleController = this.layoutControlMain;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this.panelControlMain;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemNewServer,
            this.barButtonItemDeleteServer,
            this.barButtonItemDeleteDbUser,
            this.barButtonItemModifyServer,
            this.barButtonItemLogonHistory});
            this.barManager.MaxItemId = 6;
            // 
            // bar3
            // 
            this.bar3.BarName = "Menu bar";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(399, 143);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModifyServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteDbUser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLogonHistory, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barButtonItemNewServer
            // 
            resources.ApplyResources(this.barButtonItemNewServer, "barButtonItemNewServer");
            this.barButtonItemNewServer.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewServer.Glyph")));
            this.barButtonItemNewServer.Id = 0;
            this.barButtonItemNewServer.Name = "barButtonItemNewServer";
            this.barButtonItemNewServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewServer_ItemClick);
            // 
            // barButtonItemModifyServer
            // 
            resources.ApplyResources(this.barButtonItemModifyServer, "barButtonItemModifyServer");
            this.barButtonItemModifyServer.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemModifyServer.Glyph")));
            this.barButtonItemModifyServer.Id = 4;
            this.barButtonItemModifyServer.Name = "barButtonItemModifyServer";
            this.barButtonItemModifyServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemModifyServer_ItemClick);
            // 
            // barButtonItemDeleteServer
            // 
            resources.ApplyResources(this.barButtonItemDeleteServer, "barButtonItemDeleteServer");
            this.barButtonItemDeleteServer.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteServer.Glyph")));
            this.barButtonItemDeleteServer.Id = 1;
            this.barButtonItemDeleteServer.Name = "barButtonItemDeleteServer";
            this.barButtonItemDeleteServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteServer_ItemClick);
            // 
            // barButtonItemDeleteDbUser
            // 
            resources.ApplyResources(this.barButtonItemDeleteDbUser, "barButtonItemDeleteDbUser");
            this.barButtonItemDeleteDbUser.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteDbUser.Glyph")));
            this.barButtonItemDeleteDbUser.Id = 2;
            this.barButtonItemDeleteDbUser.Name = "barButtonItemDeleteDbUser";
            this.barButtonItemDeleteDbUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteDbUser_ItemClick);
            // 
            // barButtonItemLogonHistory
            // 
            resources.ApplyResources(this.barButtonItemLogonHistory, "barButtonItemLogonHistory");
            this.barButtonItemLogonHistory.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemLogonHistory.Glyph")));
            this.barButtonItemLogonHistory.Id = 5;
            this.barButtonItemLogonHistory.Name = "barButtonItemLogonHistory";
            this.barButtonItemLogonHistory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.layoutControlMain);
            this.panelControlMain.Controls.Add(this.barDockControlLeft);
            this.panelControlMain.Controls.Add(this.barDockControlRight);
            this.panelControlMain.Controls.Add(this.barDockControlBottom);
            this.panelControlMain.Controls.Add(this.barDockControlTop);
            resources.ApplyResources(this.panelControlMain, "panelControlMain");
            this.panelControlMain.Name = "panelControlMain";
            // 
            // checkEditAutoLogin
            // 
            resources.ApplyResources(this.checkEditAutoLogin, "checkEditAutoLogin");
            this.checkEditAutoLogin.MenuManager = this.barManager;
            this.checkEditAutoLogin.Name = "checkEditAutoLogin";
            this.checkEditAutoLogin.Properties.Caption = resources.GetString("checkEditAutoLogin.Properties.Caption");
            this.checkEditAutoLogin.StyleController = this.layoutControlMain;
            // 
            // spinEditTimeout
            // 
            resources.ApplyResources(this.spinEditTimeout, "spinEditTimeout");
            this.spinEditTimeout.MenuManager = this.barManager;
            this.spinEditTimeout.Name = "spinEditTimeout";
            this.spinEditTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTimeout.Properties.IsFloatValue = false;
            this.spinEditTimeout.Properties.Mask.EditMask = resources.GetString("spinEditTimeout.Properties.Mask.EditMask");
            this.spinEditTimeout.Properties.MaxLength = 3;
            this.spinEditTimeout.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.spinEditTimeout.Properties.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEditTimeout.StyleController = this.layoutControlMain;
            // 
            // imageComboBoxEditDbType
            // 
            resources.ApplyResources(this.imageComboBoxEditDbType, "imageComboBoxEditDbType");
            this.imageComboBoxEditDbType.MenuManager = this.barManager;
            this.imageComboBoxEditDbType.Name = "imageComboBoxEditDbType";
            this.imageComboBoxEditDbType.Properties.ReadOnly = true;
            this.imageComboBoxEditDbType.Properties.SmallImages = this.imageListDbType;
            this.imageComboBoxEditDbType.StyleController = this.layoutControlMain;
            // 
            // textEditProtocol
            // 
            resources.ApplyResources(this.textEditProtocol, "textEditProtocol");
            this.textEditProtocol.MenuManager = this.barManager;
            this.textEditProtocol.Name = "textEditProtocol";
            this.textEditProtocol.Properties.ReadOnly = true;
            this.textEditProtocol.StyleController = this.layoutControlMain;
            // 
            // textEditService
            // 
            resources.ApplyResources(this.textEditService, "textEditService");
            this.textEditService.MenuManager = this.barManager;
            this.textEditService.Name = "textEditService";
            this.textEditService.Properties.ReadOnly = true;
            this.textEditService.StyleController = this.layoutControlMain;
            // 
            // imageComboBoxEditConnectAs
            // 
            resources.ApplyResources(this.imageComboBoxEditConnectAs, "imageComboBoxEditConnectAs");
            this.imageComboBoxEditConnectAs.MenuManager = this.barManager;
            this.imageComboBoxEditConnectAs.Name = "imageComboBoxEditConnectAs";
            this.imageComboBoxEditConnectAs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditConnectAs.Properties.Buttons"))))});
            this.imageComboBoxEditConnectAs.StyleController = this.layoutControlMain;
            // 
            // textEditConnectType
            // 
            resources.ApplyResources(this.textEditConnectType, "textEditConnectType");
            this.textEditConnectType.Name = "textEditConnectType";
            this.textEditConnectType.Properties.ReadOnly = true;
            this.textEditConnectType.StyleController = this.layoutControlMain;
            // 
            // textEditGroup
            // 
            resources.ApplyResources(this.textEditGroup, "textEditGroup");
            this.textEditGroup.Name = "textEditGroup";
            this.textEditGroup.Properties.ReadOnly = true;
            this.textEditGroup.StyleController = this.layoutControlMain;
            this.textEditGroup.TabStop = false;
            // 
            // textEditServer
            // 
            resources.ApplyResources(this.textEditServer, "textEditServer");
            this.textEditServer.Name = "textEditServer";
            this.textEditServer.Properties.ReadOnly = true;
            this.textEditServer.StyleController = this.layoutControlMain;
            this.textEditServer.TabStop = false;
            // 
            // textEditIP
            // 
            resources.ApplyResources(this.textEditIP, "textEditIP");
            this.textEditIP.Name = "textEditIP";
            this.textEditIP.Properties.ReadOnly = true;
            this.textEditIP.StyleController = this.layoutControlMain;
            this.textEditIP.TabStop = false;
            // 
            // textEditUser
            // 
            resources.ApplyResources(this.textEditUser, "textEditUser");
            this.textEditUser.Name = "textEditUser";
            this.textEditUser.StyleController = this.layoutControlMain;
            // 
            // textEditPassword
            // 
            resources.ApplyResources(this.textEditPassword, "textEditPassword");
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.PasswordChar = '*';
            this.textEditPassword.StyleController = this.layoutControlMain;
            // 
            // checkEditSavePassword
            // 
            resources.ApplyResources(this.checkEditSavePassword, "checkEditSavePassword");
            this.checkEditSavePassword.Name = "checkEditSavePassword";
            this.checkEditSavePassword.Properties.Caption = resources.GetString("checkEditSavePassword.Properties.Caption");
            this.checkEditSavePassword.StyleController = this.layoutControlMain;
            // 
            // textEditPort
            // 
            resources.ApplyResources(this.textEditPort, "textEditPort");
            this.textEditPort.Name = "textEditPort";
            this.textEditPort.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPort.Properties.ReadOnly = true;
            this.textEditPort.StyleController = this.layoutControlMain;
            this.textEditPort.TabStop = false;
            // 
            // colorEditColor
            // 
            resources.ApplyResources(this.colorEditColor, "colorEditColor");
            this.colorEditColor.Name = "colorEditColor";
            this.colorEditColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditColor.Properties.Buttons"))))});
            this.colorEditColor.StyleController = this.layoutControlMain;
            // 
            // layoutControlGroupMain
            // 
            resources.ApplyResources(this.layoutControlGroupMain, "layoutControlGroupMain");
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemServerList,
            this.layoutControlGroup1,
            this.splitterItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(890, 370);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemServerList
            // 
            this.layoutControlItemServerList.Control = this.gridControlSBServerList;
            resources.ApplyResources(this.layoutControlItemServerList, "layoutControlItemServerList");
            this.layoutControlItemServerList.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemServerList.Image")));
            this.layoutControlItemServerList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemServerList.Name = "layoutControlItemServerList";
            this.layoutControlItemServerList.Size = new System.Drawing.Size(514, 360);
            this.layoutControlItemServerList.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemServerList.TextSize = new System.Drawing.Size(94, 16);
            this.layoutControlItemServerList.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CaptionImage = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup1.CaptionImage")));
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItemServerName,
            this.layoutControlItem1,
            this.layoutControlItemPort,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.simpleSeparator1,
            this.layoutControlItemConnectAs,
            this.layoutControlItemServiceName,
            this.layoutControlItemProtocol,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItemTimeout});
            this.layoutControlGroup1.Location = new System.Drawing.Point(520, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(350, 360);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.colorEditColor;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 227);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.textEditPassword;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 177);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.textEditUser;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.ImageIndex = 0;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(94, 16);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItemServerName
            // 
            this.layoutControlItemServerName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemServerName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemServerName.Control = this.textEditIP;
            resources.ApplyResources(this.layoutControlItemServerName, "layoutControlItemServerName");
            this.layoutControlItemServerName.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemServerName.Name = "layoutControlItemServerName";
            this.layoutControlItemServerName.Size = new System.Drawing.Size(224, 25);
            this.layoutControlItemServerName.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItemServerName.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.textEditServer;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.ImageIndex = 2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 16);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItemPort
            // 
            this.layoutControlItemPort.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemPort.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemPort.Control = this.textEditPort;
            resources.ApplyResources(this.layoutControlItemPort, "layoutControlItemPort");
            this.layoutControlItemPort.Location = new System.Drawing.Point(224, 100);
            this.layoutControlItemPort.MaxSize = new System.Drawing.Size(102, 0);
            this.layoutControlItemPort.MinSize = new System.Drawing.Size(102, 25);
            this.layoutControlItemPort.Name = "layoutControlItemPort";
            this.layoutControlItemPort.Size = new System.Drawing.Size(102, 25);
            this.layoutControlItemPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemPort.TextSize = new System.Drawing.Size(23, 14);
            this.layoutControlItemPort.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.textEditGroup;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.ImageIndex = 1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 16);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.textEditConnectType;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // simpleSeparator1
            // 
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 150);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(326, 2);
            // 
            // layoutControlItemConnectAs
            // 
            this.layoutControlItemConnectAs.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemConnectAs.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemConnectAs.Control = this.imageComboBoxEditConnectAs;
            resources.ApplyResources(this.layoutControlItemConnectAs, "layoutControlItemConnectAs");
            this.layoutControlItemConnectAs.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItemConnectAs.Name = "layoutControlItemConnectAs";
            this.layoutControlItemConnectAs.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItemConnectAs.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItemConnectAs.TextToControlDistance = 5;
            // 
            // layoutControlItemServiceName
            // 
            this.layoutControlItemServiceName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemServiceName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemServiceName.Control = this.textEditService;
            resources.ApplyResources(this.layoutControlItemServiceName, "layoutControlItemServiceName");
            this.layoutControlItemServiceName.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItemServiceName.Name = "layoutControlItemServiceName";
            this.layoutControlItemServiceName.Size = new System.Drawing.Size(202, 25);
            this.layoutControlItemServiceName.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItemServiceName.TextToControlDistance = 5;
            // 
            // layoutControlItemProtocol
            // 
            this.layoutControlItemProtocol.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemProtocol.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemProtocol.Control = this.textEditProtocol;
            resources.ApplyResources(this.layoutControlItemProtocol, "layoutControlItemProtocol");
            this.layoutControlItemProtocol.Location = new System.Drawing.Point(202, 125);
            this.layoutControlItemProtocol.MaxSize = new System.Drawing.Size(124, 0);
            this.layoutControlItemProtocol.MinSize = new System.Drawing.Size(124, 25);
            this.layoutControlItemProtocol.Name = "layoutControlItemProtocol";
            this.layoutControlItemProtocol.Size = new System.Drawing.Size(124, 25);
            this.layoutControlItemProtocol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemProtocol.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemProtocol.TextSize = new System.Drawing.Size(45, 14);
            this.layoutControlItemProtocol.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.imageComboBoxEditDbType;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(326, 25);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.checkEditSavePassword;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(179, 263);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(147, 25);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEditDefaultServer;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(179, 23);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(326, 11);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEditAutoLogin;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(179, 288);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(147, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItemTimeout
            // 
            this.layoutControlItemTimeout.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemTimeout.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemTimeout.Control = this.spinEditTimeout;
            resources.ApplyResources(this.layoutControlItemTimeout, "layoutControlItemTimeout");
            this.layoutControlItemTimeout.Location = new System.Drawing.Point(0, 263);
            this.layoutControlItemTimeout.Name = "layoutControlItemTimeout";
            this.layoutControlItemTimeout.Size = new System.Drawing.Size(179, 25);
            this.layoutControlItemTimeout.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItemTimeout.TextToControlDistance = 5;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            resources.ApplyResources(this.splitterItem1, "splitterItem1");
            this.splitterItem1.Location = new System.Drawing.Point(514, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 360);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemModifyServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteDbUser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLogonHistory, true)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // XtraFormDBLogin
            // 
            this.AcceptButton = this.simpleButtonConnect;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.panelControlMain);
            this.Controls.Add(this.panelControlBottom);
            this.Name = "XtraFormDBLogin";
            this.Activated += new System.EventHandler(this.XtraFormDBLogin_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormDBLogin_FormClosing);
            this.Load += new System.EventHandler(this.XtraFormDBLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSBServerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetServerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableServerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDBServerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxDbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).EndInit();
            this.panelControlBottom.ResumeLayout(false);
            this.panelControlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditDbHome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditDbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditConnectAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConnectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSavePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBottom;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraGrid.GridControl gridControlSBServerList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDBServerList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerList;
        private Common.Button.ButtonCancel simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConnect;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListDbUserId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListLastLoginDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListDba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListColor;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.TextEdit textEditServer;
        private DevExpress.XtraEditors.TextEdit textEditPort;
        private DevExpress.XtraEditors.TextEdit textEditIP;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private DevExpress.XtraEditors.CheckEdit checkEditSavePassword;
        private DevExpress.XtraEditors.ColorEdit colorEditColor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPort;
        private DevExpress.XtraEditors.TextEdit textEditGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEditConnectType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.ImageList imageListGrid;
        private System.Windows.Forms.ImageList imageListDbType;
        private DevExpress.XtraEditors.LabelControl labelControlHomeInfo;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditDbHome;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewServer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteServer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteDbUser;
        private DevExpress.XtraBars.BarButtonItem barButtonItemModifyServer;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditConnectAs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnectAs;
        private System.Data.DataSet dataSetServerList;
        private System.Data.DataTable dataTableServerList;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private DevExpress.XtraEditors.TextEdit textEditProtocol;
        private DevExpress.XtraEditors.TextEdit textEditService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServiceName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProtocol;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxDbType;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditDbType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLogonHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colDB_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colGROUP_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSERVER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colSERVER_ID;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.SpinEdit spinEditTimeout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTimeout;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit checkEditDefaultServer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Common.Button.ButtonOK buttonApply;
    }
}
