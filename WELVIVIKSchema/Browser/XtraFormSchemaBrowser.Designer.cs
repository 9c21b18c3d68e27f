namespace WELVIVIKSchema.Browser
{
    public partial class XtraFormSchemaBrowser : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSchemaBrowser));
            this.layoutControlSchema = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlUsers = new DevExpress.XtraGrid.GridControl();
            this.gridViewUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlTables = new DevExpress.XtraGrid.GridControl();
            this.gridViewTables = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlFunctions = new DevExpress.XtraGrid.GridControl();
            this.gridViewFunctions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlSequences = new DevExpress.XtraGrid.GridControl();
            this.gridViewSequences = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEditIncludePublic = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlSynonyms = new DevExpress.XtraGrid.GridControl();
            this.gridViewSynonyms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraUserControlCherryEditViewText = new SQLEdit.XtraUserControlCherryEdit();
            this.gridControlViews = new DevExpress.XtraGrid.GridControl();
            this.gridViewViews = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comboBoxEditForeignTableName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlForeignKeyColumns = new DevExpress.XtraGrid.GridControl();
            this.gridViewForeignKeyColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlForeignKeys = new DevExpress.XtraGrid.GridControl();
            this.gridViewForeignKeys = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comboBoxEditIndexTableName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlIndexColumns = new DevExpress.XtraGrid.GridControl();
            this.gridViewIndexColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlIndex = new DevExpress.XtraGrid.GridControl();
            this.gridViewIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlQueueSubscribers = new DevExpress.XtraGrid.GridControl();
            this.gridViewQueueSubscribers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comboBoxEditTableTableName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlColumns = new DevExpress.XtraGrid.GridControl();
            this.gridViewColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlQueueTables = new DevExpress.XtraGrid.GridControl();
            this.gridViewQueueTables = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlQueuePublishers = new DevExpress.XtraGrid.GridControl();
            this.gridViewQueuePublishers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlQueues = new DevExpress.XtraGrid.GridControl();
            this.gridViewQueues = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlClusters = new DevExpress.XtraGrid.GridControl();
            this.gridViewClusters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlTriggers = new DevExpress.XtraGrid.GridControl();
            this.gridViewTriggers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlArguments = new DevExpress.XtraGrid.GridControl();
            this.gridViewArguments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlProcedures = new DevExpress.XtraGrid.GridControl();
            this.gridViewProcedures = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPackageBodies = new DevExpress.XtraGrid.GridControl();
            this.gridViewPackageBodies = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPackages = new DevExpress.XtraGrid.GridControl();
            this.gridViewPackages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroupSchema = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupObjects = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupTables = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupColumns = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupIndexes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIndexes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIndexColumns = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroupForeignKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemForeignKeys = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemForeignKeyColumns = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupViews = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroupSynonyms = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSynonyms = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSequences = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSequences = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPackages = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPackages = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPackageBodies = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPackageBodies = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFunctions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFunctions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupProcedures = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemProcedures = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupArguments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemArguments = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTriggers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTriggers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupClusters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemClusters = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupQueues = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemQueues = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupQueuePublishers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemQueuePublishers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupQueueTables = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemQueueTables = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupQueueSubscribers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemQueueSubscribers = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSchema)).BeginInit();
            this.layoutControlSchema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSequences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSequences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludePublic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSynonyms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSynonyms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlViews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewViews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditForeignTableName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlForeignKeyColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewForeignKeyColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlForeignKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewForeignKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIndexTableName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIndexColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndexColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQueueSubscribers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQueueSubscribers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTableTableName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQueueTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQueueTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQueuePublishers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQueuePublishers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQueues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQueues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClusters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClusters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTriggers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTriggers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArguments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArguments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPackageBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPackageBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSchema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIndexes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndexes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndexColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupForeignKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemForeignKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemForeignKeyColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupViews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSynonyms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSynonyms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSequences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSequences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPackageBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackageBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFunctions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArguments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArguments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTriggers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTriggers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupClusters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClusters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQueues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQueuePublishers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueuePublishers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQueueTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueueTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQueueSubscribers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueueSubscribers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSchema
            // 
            this.layoutControlSchema.AllowCustomizationMenu = false;
            this.layoutControlSchema.Controls.Add(this.gridControlUsers);
            this.layoutControlSchema.Controls.Add(this.gridControlTables);
            this.layoutControlSchema.Controls.Add(this.gridControlFunctions);
            this.layoutControlSchema.Controls.Add(this.gridControlSequences);
            this.layoutControlSchema.Controls.Add(this.checkEditIncludePublic);
            this.layoutControlSchema.Controls.Add(this.gridControlSynonyms);
            this.layoutControlSchema.Controls.Add(this.xtraUserControlCherryEditViewText);
            this.layoutControlSchema.Controls.Add(this.gridControlViews);
            this.layoutControlSchema.Controls.Add(this.comboBoxEditForeignTableName);
            this.layoutControlSchema.Controls.Add(this.gridControlForeignKeyColumns);
            this.layoutControlSchema.Controls.Add(this.gridControlForeignKeys);
            this.layoutControlSchema.Controls.Add(this.comboBoxEditIndexTableName);
            this.layoutControlSchema.Controls.Add(this.gridControlIndexColumns);
            this.layoutControlSchema.Controls.Add(this.gridControlIndex);
            this.layoutControlSchema.Controls.Add(this.gridControlQueueSubscribers);
            this.layoutControlSchema.Controls.Add(this.comboBoxEditTableTableName);
            this.layoutControlSchema.Controls.Add(this.gridControlColumns);
            this.layoutControlSchema.Controls.Add(this.gridControlQueueTables);
            this.layoutControlSchema.Controls.Add(this.gridControlQueuePublishers);
            this.layoutControlSchema.Controls.Add(this.gridControlQueues);
            this.layoutControlSchema.Controls.Add(this.gridControlClusters);
            this.layoutControlSchema.Controls.Add(this.gridControlTriggers);
            this.layoutControlSchema.Controls.Add(this.gridControlArguments);
            this.layoutControlSchema.Controls.Add(this.gridControlProcedures);
            this.layoutControlSchema.Controls.Add(this.gridControlPackageBodies);
            this.layoutControlSchema.Controls.Add(this.gridControlPackages);
            this.layoutControlSchema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSchema.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSchema.Name = "layoutControlSchema";
            this.layoutControlSchema.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.layoutControlSchema.OptionsCustomizationForm.EnableUndoManager = false;
            this.layoutControlSchema.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.layoutControlSchema.OptionsCustomizationForm.ShowLoadButton = false;
            this.layoutControlSchema.OptionsCustomizationForm.ShowRedoButton = false;
            this.layoutControlSchema.OptionsCustomizationForm.ShowSaveButton = false;
            this.layoutControlSchema.OptionsCustomizationForm.ShowUndoButton = false;
            this.layoutControlSchema.Root = this.layoutControlGroupSchema;
            this.layoutControlSchema.Size = new System.Drawing.Size(1066, 710);
            this.layoutControlSchema.TabIndex = 0;
            this.layoutControlSchema.Text = "layoutControl1";
            // 
            // gridControlUsers
            // 
            this.gridControlUsers.Location = new System.Drawing.Point(12, 29);
            this.gridControlUsers.MainView = this.gridViewUsers;
            this.gridControlUsers.Name = "gridControlUsers";
            this.gridControlUsers.Size = new System.Drawing.Size(206, 669);
            this.gridControlUsers.TabIndex = 4;
            this.gridControlUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsers});
            // 
            // gridViewUsers
            // 
            this.gridViewUsers.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewUsers.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewUsers.GridControl = this.gridControlUsers;
            this.gridViewUsers.Name = "gridViewUsers";
            this.gridViewUsers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUsers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUsers.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewUsers.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewUsers.OptionsBehavior.Editable = false;
            this.gridViewUsers.OptionsBehavior.ReadOnly = true;
            this.gridViewUsers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewUsers.OptionsCustomization.AllowFilter = false;
            this.gridViewUsers.OptionsCustomization.AllowGroup = false;
            this.gridViewUsers.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewUsers.OptionsCustomization.AllowSort = false;
            this.gridViewUsers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewUsers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewUsers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewUsers.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewUsers.OptionsSelection.MultiSelect = true;
            this.gridViewUsers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewUsers.OptionsView.ColumnAutoWidth = false;
            this.gridViewUsers.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewUsers.OptionsView.ShowGroupPanel = false;
            this.gridViewUsers.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewUsers_CustomDrawCell);
            this.gridViewUsers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewUsers_FocusedRowChanged);
            // 
            // gridControlTables
            // 
            this.gridControlTables.Location = new System.Drawing.Point(240, 47);
            this.gridControlTables.MainView = this.gridViewTables;
            this.gridControlTables.Name = "gridControlTables";
            this.gridControlTables.Size = new System.Drawing.Size(802, 639);
            this.gridControlTables.TabIndex = 5;
            this.gridControlTables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTables});
            // 
            // gridViewTables
            // 
            this.gridViewTables.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewTables.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewTables.GridControl = this.gridControlTables;
            this.gridViewTables.Name = "gridViewTables";
            this.gridViewTables.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTables.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTables.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewTables.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewTables.OptionsBehavior.Editable = false;
            this.gridViewTables.OptionsBehavior.ReadOnly = true;
            this.gridViewTables.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTables.OptionsCustomization.AllowFilter = false;
            this.gridViewTables.OptionsCustomization.AllowGroup = false;
            this.gridViewTables.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewTables.OptionsCustomization.AllowSort = false;
            this.gridViewTables.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTables.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTables.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTables.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewTables.OptionsSelection.MultiSelect = true;
            this.gridViewTables.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewTables.OptionsView.ColumnAutoWidth = false;
            this.gridViewTables.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTables.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlFunctions
            // 
            this.gridControlFunctions.Location = new System.Drawing.Point(240, 47);
            this.gridControlFunctions.MainView = this.gridViewFunctions;
            this.gridControlFunctions.Name = "gridControlFunctions";
            this.gridControlFunctions.Size = new System.Drawing.Size(802, 639);
            this.gridControlFunctions.TabIndex = 14;
            this.gridControlFunctions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFunctions});
            // 
            // gridViewFunctions
            // 
            this.gridViewFunctions.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewFunctions.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewFunctions.GridControl = this.gridControlFunctions;
            this.gridViewFunctions.Name = "gridViewFunctions";
            this.gridViewFunctions.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFunctions.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFunctions.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewFunctions.OptionsBehavior.Editable = false;
            this.gridViewFunctions.OptionsBehavior.ReadOnly = true;
            this.gridViewFunctions.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFunctions.OptionsCustomization.AllowFilter = false;
            this.gridViewFunctions.OptionsCustomization.AllowGroup = false;
            this.gridViewFunctions.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewFunctions.OptionsCustomization.AllowSort = false;
            this.gridViewFunctions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFunctions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFunctions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFunctions.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewFunctions.OptionsSelection.MultiSelect = true;
            this.gridViewFunctions.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewFunctions.OptionsView.ColumnAutoWidth = false;
            this.gridViewFunctions.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFunctions.OptionsView.ShowGroupPanel = false;
            this.gridViewFunctions.OptionsView.ShowIndicator = false;
            // 
            // gridControlSequences
            // 
            this.gridControlSequences.Location = new System.Drawing.Point(240, 47);
            this.gridControlSequences.MainView = this.gridViewSequences;
            this.gridControlSequences.Name = "gridControlSequences";
            this.gridControlSequences.Size = new System.Drawing.Size(802, 639);
            this.gridControlSequences.TabIndex = 17;
            this.gridControlSequences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSequences});
            // 
            // gridViewSequences
            // 
            this.gridViewSequences.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewSequences.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewSequences.GridControl = this.gridControlSequences;
            this.gridViewSequences.Name = "gridViewSequences";
            this.gridViewSequences.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSequences.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSequences.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewSequences.OptionsBehavior.Editable = false;
            this.gridViewSequences.OptionsBehavior.ReadOnly = true;
            this.gridViewSequences.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSequences.OptionsCustomization.AllowFilter = false;
            this.gridViewSequences.OptionsCustomization.AllowGroup = false;
            this.gridViewSequences.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSequences.OptionsCustomization.AllowSort = false;
            this.gridViewSequences.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSequences.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSequences.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSequences.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSequences.OptionsSelection.MultiSelect = true;
            this.gridViewSequences.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewSequences.OptionsView.ColumnAutoWidth = false;
            this.gridViewSequences.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSequences.OptionsView.ShowGroupPanel = false;
            this.gridViewSequences.OptionsView.ShowIndicator = false;
            // 
            // checkEditIncludePublic
            // 
            this.checkEditIncludePublic.EditValue = true;
            this.checkEditIncludePublic.Location = new System.Drawing.Point(240, 47);
            this.checkEditIncludePublic.Name = "checkEditIncludePublic";
            this.checkEditIncludePublic.Properties.Caption = "Include Public Schema";
            this.checkEditIncludePublic.Size = new System.Drawing.Size(802, 19);
            this.checkEditIncludePublic.StyleController = this.layoutControlSchema;
            this.checkEditIncludePublic.TabIndex = 34;
            this.checkEditIncludePublic.CheckedChanged += new System.EventHandler(this.checkEditIncludePublic_CheckedChanged);
            // 
            // gridControlSynonyms
            // 
            this.gridControlSynonyms.Location = new System.Drawing.Point(240, 70);
            this.gridControlSynonyms.MainView = this.gridViewSynonyms;
            this.gridControlSynonyms.Name = "gridControlSynonyms";
            this.gridControlSynonyms.Size = new System.Drawing.Size(802, 616);
            this.gridControlSynonyms.TabIndex = 12;
            this.gridControlSynonyms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSynonyms});
            // 
            // gridViewSynonyms
            // 
            this.gridViewSynonyms.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewSynonyms.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewSynonyms.GridControl = this.gridControlSynonyms;
            this.gridViewSynonyms.Name = "gridViewSynonyms";
            this.gridViewSynonyms.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSynonyms.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSynonyms.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewSynonyms.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewSynonyms.OptionsBehavior.Editable = false;
            this.gridViewSynonyms.OptionsBehavior.ReadOnly = true;
            this.gridViewSynonyms.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSynonyms.OptionsCustomization.AllowFilter = false;
            this.gridViewSynonyms.OptionsCustomization.AllowGroup = false;
            this.gridViewSynonyms.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSynonyms.OptionsCustomization.AllowSort = false;
            this.gridViewSynonyms.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSynonyms.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSynonyms.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSynonyms.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewSynonyms.OptionsSelection.MultiSelect = true;
            this.gridViewSynonyms.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewSynonyms.OptionsView.ColumnAutoWidth = false;
            this.gridViewSynonyms.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSynonyms.OptionsView.ShowGroupPanel = false;
            this.gridViewSynonyms.OptionsView.ShowIndicator = false;
            // 
            // xtraUserControlCherryEditViewText
            // 
            this.xtraUserControlCherryEditViewText.CanExecute = false;
            this.xtraUserControlCherryEditViewText.EditValue = "";
            this.xtraUserControlCherryEditViewText.Location = new System.Drawing.Point(240, 391);
            this.xtraUserControlCherryEditViewText.Margin = new System.Windows.Forms.Padding(0);
            this.xtraUserControlCherryEditViewText.Modified = false;
            this.xtraUserControlCherryEditViewText.Name = "xtraUserControlCherryEditViewText";
            this.xtraUserControlCherryEditViewText.ReadOnly = true;
            this.xtraUserControlCherryEditViewText.Size = new System.Drawing.Size(802, 295);
            this.xtraUserControlCherryEditViewText.TabIndex = 10;
            // 
            // gridControlViews
            // 
            this.gridControlViews.Location = new System.Drawing.Point(240, 47);
            this.gridControlViews.MainView = this.gridViewViews;
            this.gridControlViews.Name = "gridControlViews";
            this.gridControlViews.Size = new System.Drawing.Size(802, 317);
            this.gridControlViews.TabIndex = 9;
            this.gridControlViews.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewViews});
            // 
            // gridViewViews
            // 
            this.gridViewViews.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewViews.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewViews.GridControl = this.gridControlViews;
            this.gridViewViews.Name = "gridViewViews";
            this.gridViewViews.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewViews.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewViews.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewViews.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewViews.OptionsBehavior.Editable = false;
            this.gridViewViews.OptionsBehavior.ReadOnly = true;
            this.gridViewViews.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewViews.OptionsCustomization.AllowFilter = false;
            this.gridViewViews.OptionsCustomization.AllowGroup = false;
            this.gridViewViews.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewViews.OptionsCustomization.AllowSort = false;
            this.gridViewViews.OptionsMenu.EnableColumnMenu = false;
            this.gridViewViews.OptionsMenu.EnableFooterMenu = false;
            this.gridViewViews.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewViews.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewViews.OptionsSelection.MultiSelect = true;
            this.gridViewViews.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewViews.OptionsView.ColumnAutoWidth = false;
            this.gridViewViews.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewViews.OptionsView.ShowGroupPanel = false;
            this.gridViewViews.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewViews_FocusedRowChanged);
            // 
            // comboBoxEditForeignTableName
            // 
            this.comboBoxEditForeignTableName.Location = new System.Drawing.Point(348, 47);
            this.comboBoxEditForeignTableName.Name = "comboBoxEditForeignTableName";
            this.comboBoxEditForeignTableName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditForeignTableName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditForeignTableName.Size = new System.Drawing.Size(694, 21);
            this.comboBoxEditForeignTableName.StyleController = this.layoutControlSchema;
            this.comboBoxEditForeignTableName.TabIndex = 33;
            this.comboBoxEditForeignTableName.SelectedValueChanged += new System.EventHandler(this.comboBoxEditForeignTableName_SelectedValueChanged);
            // 
            // gridControlForeignKeyColumns
            // 
            this.gridControlForeignKeyColumns.Location = new System.Drawing.Point(240, 420);
            this.gridControlForeignKeyColumns.MainView = this.gridViewForeignKeyColumns;
            this.gridControlForeignKeyColumns.Name = "gridControlForeignKeyColumns";
            this.gridControlForeignKeyColumns.Size = new System.Drawing.Size(802, 266);
            this.gridControlForeignKeyColumns.TabIndex = 19;
            this.gridControlForeignKeyColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewForeignKeyColumns});
            // 
            // gridViewForeignKeyColumns
            // 
            this.gridViewForeignKeyColumns.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewForeignKeyColumns.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewForeignKeyColumns.GridControl = this.gridControlForeignKeyColumns;
            this.gridViewForeignKeyColumns.Name = "gridViewForeignKeyColumns";
            this.gridViewForeignKeyColumns.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewForeignKeyColumns.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewForeignKeyColumns.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewForeignKeyColumns.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewForeignKeyColumns.OptionsBehavior.Editable = false;
            this.gridViewForeignKeyColumns.OptionsBehavior.ReadOnly = true;
            this.gridViewForeignKeyColumns.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewForeignKeyColumns.OptionsCustomization.AllowFilter = false;
            this.gridViewForeignKeyColumns.OptionsCustomization.AllowGroup = false;
            this.gridViewForeignKeyColumns.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewForeignKeyColumns.OptionsCustomization.AllowSort = false;
            this.gridViewForeignKeyColumns.OptionsMenu.EnableColumnMenu = false;
            this.gridViewForeignKeyColumns.OptionsMenu.EnableFooterMenu = false;
            this.gridViewForeignKeyColumns.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewForeignKeyColumns.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewForeignKeyColumns.OptionsSelection.MultiSelect = true;
            this.gridViewForeignKeyColumns.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewForeignKeyColumns.OptionsView.ColumnAutoWidth = false;
            this.gridViewForeignKeyColumns.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewForeignKeyColumns.OptionsView.ShowGroupPanel = false;
            this.gridViewForeignKeyColumns.OptionsView.ShowIndicator = false;
            // 
            // gridControlForeignKeys
            // 
            this.gridControlForeignKeys.Location = new System.Drawing.Point(240, 72);
            this.gridControlForeignKeys.MainView = this.gridViewForeignKeys;
            this.gridControlForeignKeys.Name = "gridControlForeignKeys";
            this.gridControlForeignKeys.Size = new System.Drawing.Size(802, 321);
            this.gridControlForeignKeys.TabIndex = 18;
            this.gridControlForeignKeys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewForeignKeys});
            // 
            // gridViewForeignKeys
            // 
            this.gridViewForeignKeys.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewForeignKeys.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewForeignKeys.GridControl = this.gridControlForeignKeys;
            this.gridViewForeignKeys.Name = "gridViewForeignKeys";
            this.gridViewForeignKeys.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewForeignKeys.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewForeignKeys.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewForeignKeys.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewForeignKeys.OptionsBehavior.Editable = false;
            this.gridViewForeignKeys.OptionsBehavior.ReadOnly = true;
            this.gridViewForeignKeys.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewForeignKeys.OptionsCustomization.AllowFilter = false;
            this.gridViewForeignKeys.OptionsCustomization.AllowGroup = false;
            this.gridViewForeignKeys.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewForeignKeys.OptionsCustomization.AllowSort = false;
            this.gridViewForeignKeys.OptionsMenu.EnableColumnMenu = false;
            this.gridViewForeignKeys.OptionsMenu.EnableFooterMenu = false;
            this.gridViewForeignKeys.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewForeignKeys.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewForeignKeys.OptionsSelection.MultiSelect = true;
            this.gridViewForeignKeys.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewForeignKeys.OptionsView.ColumnAutoWidth = false;
            this.gridViewForeignKeys.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewForeignKeys.OptionsView.ShowGroupPanel = false;
            this.gridViewForeignKeys.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewForeignKeys_FocusedRowChanged);
            // 
            // comboBoxEditIndexTableName
            // 
            this.comboBoxEditIndexTableName.Location = new System.Drawing.Point(348, 47);
            this.comboBoxEditIndexTableName.Name = "comboBoxEditIndexTableName";
            this.comboBoxEditIndexTableName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditIndexTableName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditIndexTableName.Size = new System.Drawing.Size(694, 21);
            this.comboBoxEditIndexTableName.StyleController = this.layoutControlSchema;
            this.comboBoxEditIndexTableName.TabIndex = 31;
            this.comboBoxEditIndexTableName.SelectedValueChanged += new System.EventHandler(this.comboBoxEditIndexTableName_SelectedValueChanged);
            // 
            // gridControlIndexColumns
            // 
            this.gridControlIndexColumns.Location = new System.Drawing.Point(240, 471);
            this.gridControlIndexColumns.MainView = this.gridViewIndexColumns;
            this.gridControlIndexColumns.Name = "gridControlIndexColumns";
            this.gridControlIndexColumns.Size = new System.Drawing.Size(802, 215);
            this.gridControlIndexColumns.TabIndex = 8;
            this.gridControlIndexColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIndexColumns});
            // 
            // gridViewIndexColumns
            // 
            this.gridViewIndexColumns.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewIndexColumns.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewIndexColumns.GridControl = this.gridControlIndexColumns;
            this.gridViewIndexColumns.Name = "gridViewIndexColumns";
            this.gridViewIndexColumns.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIndexColumns.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIndexColumns.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewIndexColumns.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewIndexColumns.OptionsBehavior.Editable = false;
            this.gridViewIndexColumns.OptionsBehavior.ReadOnly = true;
            this.gridViewIndexColumns.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewIndexColumns.OptionsCustomization.AllowFilter = false;
            this.gridViewIndexColumns.OptionsCustomization.AllowGroup = false;
            this.gridViewIndexColumns.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewIndexColumns.OptionsCustomization.AllowSort = false;
            this.gridViewIndexColumns.OptionsMenu.EnableColumnMenu = false;
            this.gridViewIndexColumns.OptionsMenu.EnableFooterMenu = false;
            this.gridViewIndexColumns.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewIndexColumns.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewIndexColumns.OptionsSelection.MultiSelect = true;
            this.gridViewIndexColumns.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewIndexColumns.OptionsView.ColumnAutoWidth = false;
            this.gridViewIndexColumns.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewIndexColumns.OptionsView.ShowGroupPanel = false;
            this.gridViewIndexColumns.OptionsView.ShowIndicator = false;
            // 
            // gridControlIndex
            // 
            this.gridControlIndex.Location = new System.Drawing.Point(240, 72);
            this.gridControlIndex.MainView = this.gridViewIndex;
            this.gridControlIndex.Name = "gridControlIndex";
            this.gridControlIndex.Size = new System.Drawing.Size(802, 376);
            this.gridControlIndex.TabIndex = 7;
            this.gridControlIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIndex});
            // 
            // gridViewIndex
            // 
            this.gridViewIndex.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewIndex.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewIndex.GridControl = this.gridControlIndex;
            this.gridViewIndex.Name = "gridViewIndex";
            this.gridViewIndex.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIndex.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIndex.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewIndex.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewIndex.OptionsBehavior.Editable = false;
            this.gridViewIndex.OptionsBehavior.ReadOnly = true;
            this.gridViewIndex.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewIndex.OptionsCustomization.AllowFilter = false;
            this.gridViewIndex.OptionsCustomization.AllowGroup = false;
            this.gridViewIndex.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewIndex.OptionsCustomization.AllowSort = false;
            this.gridViewIndex.OptionsMenu.EnableColumnMenu = false;
            this.gridViewIndex.OptionsMenu.EnableFooterMenu = false;
            this.gridViewIndex.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewIndex.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewIndex.OptionsSelection.MultiSelect = true;
            this.gridViewIndex.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewIndex.OptionsView.ColumnAutoWidth = false;
            this.gridViewIndex.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewIndex.OptionsView.ShowGroupPanel = false;
            this.gridViewIndex.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewIndex_FocusedRowChanged);
            // 
            // gridControlQueueSubscribers
            // 
            this.gridControlQueueSubscribers.Location = new System.Drawing.Point(240, 47);
            this.gridControlQueueSubscribers.MainView = this.gridViewQueueSubscribers;
            this.gridControlQueueSubscribers.Name = "gridControlQueueSubscribers";
            this.gridControlQueueSubscribers.Size = new System.Drawing.Size(802, 639);
            this.gridControlQueueSubscribers.TabIndex = 25;
            this.gridControlQueueSubscribers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQueueSubscribers});
            // 
            // gridViewQueueSubscribers
            // 
            this.gridViewQueueSubscribers.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewQueueSubscribers.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewQueueSubscribers.GridControl = this.gridControlQueueSubscribers;
            this.gridViewQueueSubscribers.Name = "gridViewQueueSubscribers";
            this.gridViewQueueSubscribers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQueueSubscribers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQueueSubscribers.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewQueueSubscribers.OptionsBehavior.Editable = false;
            this.gridViewQueueSubscribers.OptionsBehavior.ReadOnly = true;
            this.gridViewQueueSubscribers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewQueueSubscribers.OptionsCustomization.AllowFilter = false;
            this.gridViewQueueSubscribers.OptionsCustomization.AllowGroup = false;
            this.gridViewQueueSubscribers.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewQueueSubscribers.OptionsCustomization.AllowSort = false;
            this.gridViewQueueSubscribers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewQueueSubscribers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewQueueSubscribers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewQueueSubscribers.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewQueueSubscribers.OptionsSelection.MultiSelect = true;
            this.gridViewQueueSubscribers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewQueueSubscribers.OptionsView.ColumnAutoWidth = false;
            this.gridViewQueueSubscribers.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewQueueSubscribers.OptionsView.ShowGroupPanel = false;
            this.gridViewQueueSubscribers.OptionsView.ShowIndicator = false;
            // 
            // comboBoxEditTableTableName
            // 
            this.comboBoxEditTableTableName.Location = new System.Drawing.Point(348, 47);
            this.comboBoxEditTableTableName.Name = "comboBoxEditTableTableName";
            this.comboBoxEditTableTableName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTableTableName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditTableTableName.Size = new System.Drawing.Size(694, 21);
            this.comboBoxEditTableTableName.StyleController = this.layoutControlSchema;
            this.comboBoxEditTableTableName.TabIndex = 32;
            this.comboBoxEditTableTableName.SelectedValueChanged += new System.EventHandler(this.comboBoxEditTableTableName_SelectedValueChanged);
            // 
            // gridControlColumns
            // 
            this.gridControlColumns.Location = new System.Drawing.Point(240, 72);
            this.gridControlColumns.MainView = this.gridViewColumns;
            this.gridControlColumns.Name = "gridControlColumns";
            this.gridControlColumns.Size = new System.Drawing.Size(802, 614);
            this.gridControlColumns.TabIndex = 6;
            this.gridControlColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColumns});
            // 
            // gridViewColumns
            // 
            this.gridViewColumns.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewColumns.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewColumns.GridControl = this.gridControlColumns;
            this.gridViewColumns.Name = "gridViewColumns";
            this.gridViewColumns.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewColumns.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewColumns.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewColumns.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewColumns.OptionsBehavior.Editable = false;
            this.gridViewColumns.OptionsBehavior.ReadOnly = true;
            this.gridViewColumns.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewColumns.OptionsCustomization.AllowFilter = false;
            this.gridViewColumns.OptionsCustomization.AllowGroup = false;
            this.gridViewColumns.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewColumns.OptionsCustomization.AllowSort = false;
            this.gridViewColumns.OptionsMenu.EnableColumnMenu = false;
            this.gridViewColumns.OptionsMenu.EnableFooterMenu = false;
            this.gridViewColumns.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewColumns.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewColumns.OptionsSelection.MultiSelect = true;
            this.gridViewColumns.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewColumns.OptionsView.ColumnAutoWidth = false;
            this.gridViewColumns.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewColumns.OptionsView.ShowGroupPanel = false;
            this.gridViewColumns.OptionsView.ShowIndicator = false;
            // 
            // gridControlQueueTables
            // 
            this.gridControlQueueTables.Location = new System.Drawing.Point(240, 47);
            this.gridControlQueueTables.MainView = this.gridViewQueueTables;
            this.gridControlQueueTables.Name = "gridControlQueueTables";
            this.gridControlQueueTables.Size = new System.Drawing.Size(802, 639);
            this.gridControlQueueTables.TabIndex = 24;
            this.gridControlQueueTables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQueueTables});
            // 
            // gridViewQueueTables
            // 
            this.gridViewQueueTables.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewQueueTables.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewQueueTables.GridControl = this.gridControlQueueTables;
            this.gridViewQueueTables.Name = "gridViewQueueTables";
            this.gridViewQueueTables.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQueueTables.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQueueTables.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewQueueTables.OptionsBehavior.Editable = false;
            this.gridViewQueueTables.OptionsBehavior.ReadOnly = true;
            this.gridViewQueueTables.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewQueueTables.OptionsCustomization.AllowFilter = false;
            this.gridViewQueueTables.OptionsCustomization.AllowGroup = false;
            this.gridViewQueueTables.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewQueueTables.OptionsCustomization.AllowSort = false;
            this.gridViewQueueTables.OptionsMenu.EnableColumnMenu = false;
            this.gridViewQueueTables.OptionsMenu.EnableFooterMenu = false;
            this.gridViewQueueTables.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewQueueTables.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewQueueTables.OptionsSelection.MultiSelect = true;
            this.gridViewQueueTables.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewQueueTables.OptionsView.ColumnAutoWidth = false;
            this.gridViewQueueTables.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewQueueTables.OptionsView.ShowGroupPanel = false;
            this.gridViewQueueTables.OptionsView.ShowIndicator = false;
            // 
            // gridControlQueuePublishers
            // 
            this.gridControlQueuePublishers.Location = new System.Drawing.Point(240, 47);
            this.gridControlQueuePublishers.MainView = this.gridViewQueuePublishers;
            this.gridControlQueuePublishers.Name = "gridControlQueuePublishers";
            this.gridControlQueuePublishers.Size = new System.Drawing.Size(802, 639);
            this.gridControlQueuePublishers.TabIndex = 23;
            this.gridControlQueuePublishers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQueuePublishers});
            // 
            // gridViewQueuePublishers
            // 
            this.gridViewQueuePublishers.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewQueuePublishers.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewQueuePublishers.GridControl = this.gridControlQueuePublishers;
            this.gridViewQueuePublishers.Name = "gridViewQueuePublishers";
            this.gridViewQueuePublishers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQueuePublishers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQueuePublishers.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewQueuePublishers.OptionsBehavior.Editable = false;
            this.gridViewQueuePublishers.OptionsBehavior.ReadOnly = true;
            this.gridViewQueuePublishers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewQueuePublishers.OptionsCustomization.AllowFilter = false;
            this.gridViewQueuePublishers.OptionsCustomization.AllowGroup = false;
            this.gridViewQueuePublishers.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewQueuePublishers.OptionsCustomization.AllowSort = false;
            this.gridViewQueuePublishers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewQueuePublishers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewQueuePublishers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewQueuePublishers.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewQueuePublishers.OptionsSelection.MultiSelect = true;
            this.gridViewQueuePublishers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewQueuePublishers.OptionsView.ColumnAutoWidth = false;
            this.gridViewQueuePublishers.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewQueuePublishers.OptionsView.ShowGroupPanel = false;
            this.gridViewQueuePublishers.OptionsView.ShowIndicator = false;
            // 
            // gridControlQueues
            // 
            this.gridControlQueues.Location = new System.Drawing.Point(240, 47);
            this.gridControlQueues.MainView = this.gridViewQueues;
            this.gridControlQueues.Name = "gridControlQueues";
            this.gridControlQueues.Size = new System.Drawing.Size(802, 639);
            this.gridControlQueues.TabIndex = 22;
            this.gridControlQueues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQueues});
            // 
            // gridViewQueues
            // 
            this.gridViewQueues.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewQueues.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewQueues.GridControl = this.gridControlQueues;
            this.gridViewQueues.Name = "gridViewQueues";
            this.gridViewQueues.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQueues.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQueues.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewQueues.OptionsBehavior.Editable = false;
            this.gridViewQueues.OptionsBehavior.ReadOnly = true;
            this.gridViewQueues.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewQueues.OptionsCustomization.AllowFilter = false;
            this.gridViewQueues.OptionsCustomization.AllowGroup = false;
            this.gridViewQueues.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewQueues.OptionsCustomization.AllowSort = false;
            this.gridViewQueues.OptionsMenu.EnableColumnMenu = false;
            this.gridViewQueues.OptionsMenu.EnableFooterMenu = false;
            this.gridViewQueues.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewQueues.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewQueues.OptionsSelection.MultiSelect = true;
            this.gridViewQueues.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewQueues.OptionsView.ColumnAutoWidth = false;
            this.gridViewQueues.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewQueues.OptionsView.ShowGroupPanel = false;
            this.gridViewQueues.OptionsView.ShowIndicator = false;
            // 
            // gridControlClusters
            // 
            this.gridControlClusters.Location = new System.Drawing.Point(240, 47);
            this.gridControlClusters.MainView = this.gridViewClusters;
            this.gridControlClusters.Name = "gridControlClusters";
            this.gridControlClusters.Size = new System.Drawing.Size(802, 639);
            this.gridControlClusters.TabIndex = 21;
            this.gridControlClusters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewClusters});
            // 
            // gridViewClusters
            // 
            this.gridViewClusters.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewClusters.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewClusters.GridControl = this.gridControlClusters;
            this.gridViewClusters.Name = "gridViewClusters";
            this.gridViewClusters.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewClusters.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewClusters.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewClusters.OptionsBehavior.Editable = false;
            this.gridViewClusters.OptionsBehavior.ReadOnly = true;
            this.gridViewClusters.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewClusters.OptionsCustomization.AllowFilter = false;
            this.gridViewClusters.OptionsCustomization.AllowGroup = false;
            this.gridViewClusters.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewClusters.OptionsCustomization.AllowSort = false;
            this.gridViewClusters.OptionsMenu.EnableColumnMenu = false;
            this.gridViewClusters.OptionsMenu.EnableFooterMenu = false;
            this.gridViewClusters.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewClusters.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewClusters.OptionsSelection.MultiSelect = true;
            this.gridViewClusters.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewClusters.OptionsView.ColumnAutoWidth = false;
            this.gridViewClusters.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewClusters.OptionsView.ShowGroupPanel = false;
            this.gridViewClusters.OptionsView.ShowIndicator = false;
            // 
            // gridControlTriggers
            // 
            this.gridControlTriggers.Location = new System.Drawing.Point(240, 47);
            this.gridControlTriggers.MainView = this.gridViewTriggers;
            this.gridControlTriggers.Name = "gridControlTriggers";
            this.gridControlTriggers.Size = new System.Drawing.Size(802, 639);
            this.gridControlTriggers.TabIndex = 20;
            this.gridControlTriggers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTriggers});
            // 
            // gridViewTriggers
            // 
            this.gridViewTriggers.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewTriggers.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewTriggers.GridControl = this.gridControlTriggers;
            this.gridViewTriggers.Name = "gridViewTriggers";
            this.gridViewTriggers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTriggers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTriggers.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewTriggers.OptionsBehavior.Editable = false;
            this.gridViewTriggers.OptionsBehavior.ReadOnly = true;
            this.gridViewTriggers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTriggers.OptionsCustomization.AllowFilter = false;
            this.gridViewTriggers.OptionsCustomization.AllowGroup = false;
            this.gridViewTriggers.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewTriggers.OptionsCustomization.AllowSort = false;
            this.gridViewTriggers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTriggers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTriggers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTriggers.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewTriggers.OptionsSelection.MultiSelect = true;
            this.gridViewTriggers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewTriggers.OptionsView.ColumnAutoWidth = false;
            this.gridViewTriggers.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTriggers.OptionsView.ShowGroupPanel = false;
            this.gridViewTriggers.OptionsView.ShowIndicator = false;
            // 
            // gridControlArguments
            // 
            this.gridControlArguments.Location = new System.Drawing.Point(240, 47);
            this.gridControlArguments.MainView = this.gridViewArguments;
            this.gridControlArguments.Name = "gridControlArguments";
            this.gridControlArguments.Size = new System.Drawing.Size(802, 639);
            this.gridControlArguments.TabIndex = 16;
            this.gridControlArguments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArguments});
            // 
            // gridViewArguments
            // 
            this.gridViewArguments.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewArguments.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewArguments.GridControl = this.gridControlArguments;
            this.gridViewArguments.Name = "gridViewArguments";
            this.gridViewArguments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewArguments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewArguments.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewArguments.OptionsBehavior.Editable = false;
            this.gridViewArguments.OptionsBehavior.ReadOnly = true;
            this.gridViewArguments.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewArguments.OptionsCustomization.AllowFilter = false;
            this.gridViewArguments.OptionsCustomization.AllowGroup = false;
            this.gridViewArguments.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewArguments.OptionsCustomization.AllowSort = false;
            this.gridViewArguments.OptionsMenu.EnableColumnMenu = false;
            this.gridViewArguments.OptionsMenu.EnableFooterMenu = false;
            this.gridViewArguments.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewArguments.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewArguments.OptionsSelection.MultiSelect = true;
            this.gridViewArguments.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewArguments.OptionsView.ColumnAutoWidth = false;
            this.gridViewArguments.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewArguments.OptionsView.ShowGroupPanel = false;
            this.gridViewArguments.OptionsView.ShowIndicator = false;
            // 
            // gridControlProcedures
            // 
            this.gridControlProcedures.Location = new System.Drawing.Point(240, 47);
            this.gridControlProcedures.MainView = this.gridViewProcedures;
            this.gridControlProcedures.Name = "gridControlProcedures";
            this.gridControlProcedures.Size = new System.Drawing.Size(802, 639);
            this.gridControlProcedures.TabIndex = 15;
            this.gridControlProcedures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedures});
            // 
            // gridViewProcedures
            // 
            this.gridViewProcedures.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewProcedures.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewProcedures.GridControl = this.gridControlProcedures;
            this.gridViewProcedures.Name = "gridViewProcedures";
            this.gridViewProcedures.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewProcedures.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewProcedures.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewProcedures.OptionsBehavior.Editable = false;
            this.gridViewProcedures.OptionsBehavior.ReadOnly = true;
            this.gridViewProcedures.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedures.OptionsCustomization.AllowFilter = false;
            this.gridViewProcedures.OptionsCustomization.AllowGroup = false;
            this.gridViewProcedures.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewProcedures.OptionsCustomization.AllowSort = false;
            this.gridViewProcedures.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedures.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProcedures.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProcedures.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProcedures.OptionsSelection.MultiSelect = true;
            this.gridViewProcedures.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewProcedures.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedures.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewProcedures.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedures.OptionsView.ShowIndicator = false;
            // 
            // gridControlPackageBodies
            // 
            this.gridControlPackageBodies.Location = new System.Drawing.Point(240, 47);
            this.gridControlPackageBodies.MainView = this.gridViewPackageBodies;
            this.gridControlPackageBodies.Name = "gridControlPackageBodies";
            this.gridControlPackageBodies.Size = new System.Drawing.Size(802, 639);
            this.gridControlPackageBodies.TabIndex = 13;
            this.gridControlPackageBodies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPackageBodies});
            // 
            // gridViewPackageBodies
            // 
            this.gridViewPackageBodies.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewPackageBodies.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewPackageBodies.GridControl = this.gridControlPackageBodies;
            this.gridViewPackageBodies.Name = "gridViewPackageBodies";
            this.gridViewPackageBodies.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPackageBodies.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPackageBodies.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewPackageBodies.OptionsBehavior.Editable = false;
            this.gridViewPackageBodies.OptionsBehavior.ReadOnly = true;
            this.gridViewPackageBodies.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPackageBodies.OptionsCustomization.AllowFilter = false;
            this.gridViewPackageBodies.OptionsCustomization.AllowGroup = false;
            this.gridViewPackageBodies.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPackageBodies.OptionsCustomization.AllowSort = false;
            this.gridViewPackageBodies.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPackageBodies.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPackageBodies.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPackageBodies.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPackageBodies.OptionsSelection.MultiSelect = true;
            this.gridViewPackageBodies.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPackageBodies.OptionsView.ColumnAutoWidth = false;
            this.gridViewPackageBodies.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPackageBodies.OptionsView.ShowGroupPanel = false;
            this.gridViewPackageBodies.OptionsView.ShowIndicator = false;
            // 
            // gridControlPackages
            // 
            this.gridControlPackages.Location = new System.Drawing.Point(240, 64);
            this.gridControlPackages.MainView = this.gridViewPackages;
            this.gridControlPackages.Name = "gridControlPackages";
            this.gridControlPackages.Size = new System.Drawing.Size(802, 622);
            this.gridControlPackages.TabIndex = 11;
            this.gridControlPackages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPackages});
            // 
            // gridViewPackages
            // 
            this.gridViewPackages.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewPackages.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewPackages.GridControl = this.gridControlPackages;
            this.gridViewPackages.Name = "gridViewPackages";
            this.gridViewPackages.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPackages.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPackages.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewPackages.OptionsBehavior.Editable = false;
            this.gridViewPackages.OptionsBehavior.ReadOnly = true;
            this.gridViewPackages.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPackages.OptionsCustomization.AllowFilter = false;
            this.gridViewPackages.OptionsCustomization.AllowGroup = false;
            this.gridViewPackages.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPackages.OptionsCustomization.AllowSort = false;
            this.gridViewPackages.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPackages.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPackages.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPackages.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPackages.OptionsSelection.MultiSelect = true;
            this.gridViewPackages.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPackages.OptionsView.ColumnAutoWidth = false;
            this.gridViewPackages.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPackages.OptionsView.ShowGroupPanel = false;
            this.gridViewPackages.OptionsView.ShowIndicator = false;
            // 
            // layoutControlGroupSchema
            // 
            this.layoutControlGroupSchema.CustomizationFormText = "layoutControlGroupSchema";
            this.layoutControlGroupSchema.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupSchema.GroupBordersVisible = false;
            this.layoutControlGroupSchema.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemUsers,
            this.tabbedControlGroupObjects,
            this.splitterItem1});
            this.layoutControlGroupSchema.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSchema.Name = "Root";
            this.layoutControlGroupSchema.ShowInCustomizationForm = false;
            this.layoutControlGroupSchema.Size = new System.Drawing.Size(1066, 710);
            this.layoutControlGroupSchema.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupSchema.Text = "Root";
            this.layoutControlGroupSchema.TextVisible = false;
            // 
            // layoutControlItemUsers
            // 
            this.layoutControlItemUsers.Control = this.gridControlUsers;
            this.layoutControlItemUsers.CustomizationFormText = "Users";
            this.layoutControlItemUsers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemUsers.Name = "layoutControlItemUsers";
            this.layoutControlItemUsers.Size = new System.Drawing.Size(210, 690);
            this.layoutControlItemUsers.Text = "Users";
            this.layoutControlItemUsers.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUsers.TextSize = new System.Drawing.Size(105, 14);
            // 
            // tabbedControlGroupObjects
            // 
            this.tabbedControlGroupObjects.CustomizationFormText = "Objects";
            this.tabbedControlGroupObjects.Location = new System.Drawing.Point(216, 0);
            this.tabbedControlGroupObjects.Name = "tabbedControlGroupObjects";
            this.tabbedControlGroupObjects.SelectedTabPage = this.layoutControlGroupTables;
            this.tabbedControlGroupObjects.SelectedTabPageIndex = 0;
            this.tabbedControlGroupObjects.Size = new System.Drawing.Size(830, 690);
            this.tabbedControlGroupObjects.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTables,
            this.layoutControlGroupColumns,
            this.layoutControlGroupIndexes,
            this.layoutControlGroupForeignKeys,
            this.layoutControlGroupViews,
            this.layoutControlGroupSynonyms,
            this.layoutControlGroupSequences,
            this.layoutControlGroupPackages,
            this.layoutControlGroupPackageBodies,
            this.layoutControlGroupFunctions,
            this.layoutControlGroupProcedures,
            this.layoutControlGroupArguments,
            this.layoutControlGroupTriggers,
            this.layoutControlGroupClusters,
            this.layoutControlGroupQueues,
            this.layoutControlGroupQueuePublishers,
            this.layoutControlGroupQueueTables,
            this.layoutControlGroupQueueSubscribers});
            this.tabbedControlGroupObjects.Text = "Objects";
            this.tabbedControlGroupObjects.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroupObjects_SelectedPageChanged);
            // 
            // layoutControlGroupTables
            // 
            this.layoutControlGroupTables.CustomizationFormText = "Tables";
            this.layoutControlGroupTables.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupTables.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTables.Name = "layoutControlGroupTables";
            this.layoutControlGroupTables.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupTables.Text = "Tables";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlTables;
            this.layoutControlItem1.CustomizationFormText = "Table";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItem1.Text = "Table";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupColumns
            // 
            this.layoutControlGroupColumns.CustomizationFormText = "Columns";
            this.layoutControlGroupColumns.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroupColumns.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupColumns.Name = "layoutControlGroupColumns";
            this.layoutControlGroupColumns.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupColumns.Text = "Columns";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlColumns;
            this.layoutControlItem2.CustomizationFormText = "Columns";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(806, 618);
            this.layoutControlItem2.Text = "Columns";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboBoxEditTableTableName;
            this.layoutControlItem3.CustomizationFormText = "Table Name :";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(806, 25);
            this.layoutControlItem3.Text = "Table Name :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlGroupIndexes
            // 
            this.layoutControlGroupIndexes.CustomizationFormText = "Indexes";
            this.layoutControlGroupIndexes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIndexes,
            this.layoutControlItemIndexColumns,
            this.layoutControlItem7,
            this.simpleSeparator1});
            this.layoutControlGroupIndexes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupIndexes.Name = "layoutControlGroupIndexes";
            this.layoutControlGroupIndexes.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupIndexes.Text = "Indexes";
            // 
            // layoutControlItemIndexes
            // 
            this.layoutControlItemIndexes.Control = this.gridControlIndex;
            this.layoutControlItemIndexes.CustomizationFormText = "Indexes";
            this.layoutControlItemIndexes.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItemIndexes.Name = "layoutControlItemIndexes";
            this.layoutControlItemIndexes.Size = new System.Drawing.Size(806, 380);
            this.layoutControlItemIndexes.Text = "Indexes";
            this.layoutControlItemIndexes.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemIndexes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIndexes.TextToControlDistance = 0;
            this.layoutControlItemIndexes.TextVisible = false;
            // 
            // layoutControlItemIndexColumns
            // 
            this.layoutControlItemIndexColumns.Control = this.gridControlIndexColumns;
            this.layoutControlItemIndexColumns.CustomizationFormText = "Index Columns";
            this.layoutControlItemIndexColumns.Location = new System.Drawing.Point(0, 407);
            this.layoutControlItemIndexColumns.Name = "layoutControlItemIndexColumns";
            this.layoutControlItemIndexColumns.Size = new System.Drawing.Size(806, 236);
            this.layoutControlItemIndexColumns.Text = "Index Columns";
            this.layoutControlItemIndexColumns.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemIndexColumns.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.comboBoxEditIndexTableName;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(806, 25);
            this.layoutControlItem7.Text = "Table Name :";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 405);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(806, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlGroupForeignKeys
            // 
            this.layoutControlGroupForeignKeys.CustomizationFormText = "Foreign Keys";
            this.layoutControlGroupForeignKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemForeignKeys,
            this.layoutControlItemForeignKeyColumns,
            this.layoutControlItem8,
            this.splitterItem2});
            this.layoutControlGroupForeignKeys.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupForeignKeys.Name = "layoutControlGroupForeignKeys";
            this.layoutControlGroupForeignKeys.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupForeignKeys.Text = "Foreign Keys";
            // 
            // layoutControlItemForeignKeys
            // 
            this.layoutControlItemForeignKeys.Control = this.gridControlForeignKeys;
            this.layoutControlItemForeignKeys.CustomizationFormText = "Foreign Keys";
            this.layoutControlItemForeignKeys.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItemForeignKeys.Name = "layoutControlItemForeignKeys";
            this.layoutControlItemForeignKeys.Size = new System.Drawing.Size(806, 325);
            this.layoutControlItemForeignKeys.Text = "Foreign Keys";
            this.layoutControlItemForeignKeys.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemForeignKeys.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemForeignKeys.TextToControlDistance = 0;
            this.layoutControlItemForeignKeys.TextVisible = false;
            // 
            // layoutControlItemForeignKeyColumns
            // 
            this.layoutControlItemForeignKeyColumns.Control = this.gridControlForeignKeyColumns;
            this.layoutControlItemForeignKeyColumns.CustomizationFormText = "ForeignKeyColumns";
            this.layoutControlItemForeignKeyColumns.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItemForeignKeyColumns.Name = "layoutControlItemForeignKeyColumns";
            this.layoutControlItemForeignKeyColumns.Size = new System.Drawing.Size(806, 287);
            this.layoutControlItemForeignKeyColumns.Text = "ForeignKeyColumns";
            this.layoutControlItemForeignKeyColumns.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemForeignKeyColumns.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.comboBoxEditForeignTableName;
            this.layoutControlItem8.CustomizationFormText = "Table Name :";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(806, 25);
            this.layoutControlItem8.Text = "Table Name :";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(105, 14);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 350);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(806, 6);
            // 
            // layoutControlGroupViews
            // 
            this.layoutControlGroupViews.CustomizationFormText = "Views";
            this.layoutControlGroupViews.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.splitterItem3});
            this.layoutControlGroupViews.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupViews.Name = "layoutControlGroupViews";
            this.layoutControlGroupViews.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupViews.Text = "Views";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControlViews;
            this.layoutControlItem5.CustomizationFormText = "Views";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(806, 321);
            this.layoutControlItem5.Text = "Views";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.xtraUserControlCherryEditViewText;
            this.layoutControlItem6.CustomizationFormText = "Text";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 327);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(806, 316);
            this.layoutControlItem6.Text = "Text";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(105, 14);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.Location = new System.Drawing.Point(0, 321);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(806, 6);
            // 
            // layoutControlGroupSynonyms
            // 
            this.layoutControlGroupSynonyms.CustomizationFormText = "Synonyms";
            this.layoutControlGroupSynonyms.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSynonyms,
            this.layoutControlItem4});
            this.layoutControlGroupSynonyms.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSynonyms.Name = "layoutControlGroupSynonyms";
            this.layoutControlGroupSynonyms.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupSynonyms.Text = "Synonyms";
            // 
            // layoutControlItemSynonyms
            // 
            this.layoutControlItemSynonyms.Control = this.gridControlSynonyms;
            this.layoutControlItemSynonyms.CustomizationFormText = "Synonyms";
            this.layoutControlItemSynonyms.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemSynonyms.Name = "layoutControlItemSynonyms";
            this.layoutControlItemSynonyms.Size = new System.Drawing.Size(806, 620);
            this.layoutControlItemSynonyms.Text = "Synonyms";
            this.layoutControlItemSynonyms.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemSynonyms.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSynonyms.TextToControlDistance = 0;
            this.layoutControlItemSynonyms.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEditIncludePublic;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(806, 23);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroupSequences
            // 
            this.layoutControlGroupSequences.CustomizationFormText = "Sequences";
            this.layoutControlGroupSequences.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSequences});
            this.layoutControlGroupSequences.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSequences.Name = "layoutControlGroupSequences";
            this.layoutControlGroupSequences.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupSequences.Text = "Sequences";
            // 
            // layoutControlItemSequences
            // 
            this.layoutControlItemSequences.Control = this.gridControlSequences;
            this.layoutControlItemSequences.CustomizationFormText = "Sequences";
            this.layoutControlItemSequences.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSequences.Name = "layoutControlItemSequences";
            this.layoutControlItemSequences.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemSequences.Text = "Sequences";
            this.layoutControlItemSequences.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemSequences.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSequences.TextToControlDistance = 0;
            this.layoutControlItemSequences.TextVisible = false;
            // 
            // layoutControlGroupPackages
            // 
            this.layoutControlGroupPackages.CustomizationFormText = "Packages";
            this.layoutControlGroupPackages.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPackages});
            this.layoutControlGroupPackages.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPackages.Name = "layoutControlGroupPackages";
            this.layoutControlGroupPackages.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupPackages.Text = "Packages";
            // 
            // layoutControlItemPackages
            // 
            this.layoutControlItemPackages.Control = this.gridControlPackages;
            this.layoutControlItemPackages.CustomizationFormText = "Packages";
            this.layoutControlItemPackages.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPackages.Name = "layoutControlItemPackages";
            this.layoutControlItemPackages.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemPackages.Text = "Packages";
            this.layoutControlItemPackages.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPackages.TextSize = new System.Drawing.Size(105, 14);
            // 
            // layoutControlGroupPackageBodies
            // 
            this.layoutControlGroupPackageBodies.CustomizationFormText = "Package Bodies";
            this.layoutControlGroupPackageBodies.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPackageBodies});
            this.layoutControlGroupPackageBodies.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPackageBodies.Name = "layoutControlGroupPackageBodies";
            this.layoutControlGroupPackageBodies.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupPackageBodies.Text = "Package Bodies";
            // 
            // layoutControlItemPackageBodies
            // 
            this.layoutControlItemPackageBodies.Control = this.gridControlPackageBodies;
            this.layoutControlItemPackageBodies.CustomizationFormText = "PackageBodies";
            this.layoutControlItemPackageBodies.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPackageBodies.Name = "layoutControlItemPackageBodies";
            this.layoutControlItemPackageBodies.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemPackageBodies.Text = "PackageBodies";
            this.layoutControlItemPackageBodies.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPackageBodies.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPackageBodies.TextToControlDistance = 0;
            this.layoutControlItemPackageBodies.TextVisible = false;
            // 
            // layoutControlGroupFunctions
            // 
            this.layoutControlGroupFunctions.CustomizationFormText = "Functions";
            this.layoutControlGroupFunctions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFunctions});
            this.layoutControlGroupFunctions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupFunctions.Name = "layoutControlGroupFunctions";
            this.layoutControlGroupFunctions.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupFunctions.Text = "Functions";
            // 
            // layoutControlItemFunctions
            // 
            this.layoutControlItemFunctions.Control = this.gridControlFunctions;
            this.layoutControlItemFunctions.CustomizationFormText = "Functions";
            this.layoutControlItemFunctions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFunctions.Name = "layoutControlItemFunctions";
            this.layoutControlItemFunctions.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemFunctions.Text = "Functions";
            this.layoutControlItemFunctions.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemFunctions.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFunctions.TextToControlDistance = 0;
            this.layoutControlItemFunctions.TextVisible = false;
            // 
            // layoutControlGroupProcedures
            // 
            this.layoutControlGroupProcedures.CustomizationFormText = "Procedures";
            this.layoutControlGroupProcedures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProcedures});
            this.layoutControlGroupProcedures.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupProcedures.Name = "layoutControlGroupProcedures";
            this.layoutControlGroupProcedures.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupProcedures.Text = "Procedures";
            // 
            // layoutControlItemProcedures
            // 
            this.layoutControlItemProcedures.Control = this.gridControlProcedures;
            this.layoutControlItemProcedures.CustomizationFormText = "Procedures";
            this.layoutControlItemProcedures.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProcedures.Name = "layoutControlItemProcedures";
            this.layoutControlItemProcedures.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemProcedures.Text = "Procedures";
            this.layoutControlItemProcedures.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemProcedures.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProcedures.TextToControlDistance = 0;
            this.layoutControlItemProcedures.TextVisible = false;
            // 
            // layoutControlGroupArguments
            // 
            this.layoutControlGroupArguments.CustomizationFormText = "Arguments";
            this.layoutControlGroupArguments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemArguments});
            this.layoutControlGroupArguments.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupArguments.Name = "layoutControlGroupArguments";
            this.layoutControlGroupArguments.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupArguments.Text = "Arguments";
            // 
            // layoutControlItemArguments
            // 
            this.layoutControlItemArguments.Control = this.gridControlArguments;
            this.layoutControlItemArguments.CustomizationFormText = "Arguments";
            this.layoutControlItemArguments.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemArguments.Name = "layoutControlItemArguments";
            this.layoutControlItemArguments.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemArguments.Text = "Arguments";
            this.layoutControlItemArguments.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemArguments.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemArguments.TextToControlDistance = 0;
            this.layoutControlItemArguments.TextVisible = false;
            // 
            // layoutControlGroupTriggers
            // 
            this.layoutControlGroupTriggers.CustomizationFormText = "Triggers";
            this.layoutControlGroupTriggers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTriggers});
            this.layoutControlGroupTriggers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTriggers.Name = "layoutControlGroupTriggers";
            this.layoutControlGroupTriggers.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupTriggers.Text = "Triggers";
            // 
            // layoutControlItemTriggers
            // 
            this.layoutControlItemTriggers.Control = this.gridControlTriggers;
            this.layoutControlItemTriggers.CustomizationFormText = "Triggers";
            this.layoutControlItemTriggers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTriggers.Name = "layoutControlItemTriggers";
            this.layoutControlItemTriggers.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemTriggers.Text = "Triggers";
            this.layoutControlItemTriggers.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTriggers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTriggers.TextToControlDistance = 0;
            this.layoutControlItemTriggers.TextVisible = false;
            // 
            // layoutControlGroupClusters
            // 
            this.layoutControlGroupClusters.CustomizationFormText = "Clusters";
            this.layoutControlGroupClusters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemClusters});
            this.layoutControlGroupClusters.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupClusters.Name = "layoutControlGroupClusters";
            this.layoutControlGroupClusters.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupClusters.Text = "Clusters";
            // 
            // layoutControlItemClusters
            // 
            this.layoutControlItemClusters.Control = this.gridControlClusters;
            this.layoutControlItemClusters.CustomizationFormText = "Clusters";
            this.layoutControlItemClusters.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemClusters.Name = "layoutControlItemClusters";
            this.layoutControlItemClusters.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemClusters.Text = "Clusters";
            this.layoutControlItemClusters.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemClusters.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClusters.TextToControlDistance = 0;
            this.layoutControlItemClusters.TextVisible = false;
            // 
            // layoutControlGroupQueues
            // 
            this.layoutControlGroupQueues.CustomizationFormText = "Queues";
            this.layoutControlGroupQueues.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemQueues});
            this.layoutControlGroupQueues.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupQueues.Name = "layoutControlGroupQueues";
            this.layoutControlGroupQueues.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupQueues.Text = "Queues";
            // 
            // layoutControlItemQueues
            // 
            this.layoutControlItemQueues.Control = this.gridControlQueues;
            this.layoutControlItemQueues.CustomizationFormText = "Queues";
            this.layoutControlItemQueues.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemQueues.Name = "layoutControlItemQueues";
            this.layoutControlItemQueues.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemQueues.Text = "Queues";
            this.layoutControlItemQueues.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemQueues.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemQueues.TextToControlDistance = 0;
            this.layoutControlItemQueues.TextVisible = false;
            // 
            // layoutControlGroupQueuePublishers
            // 
            this.layoutControlGroupQueuePublishers.CustomizationFormText = "Queue Publishers";
            this.layoutControlGroupQueuePublishers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemQueuePublishers});
            this.layoutControlGroupQueuePublishers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupQueuePublishers.Name = "layoutControlGroupQueuePublishers";
            this.layoutControlGroupQueuePublishers.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupQueuePublishers.Text = "Queue Publishers";
            // 
            // layoutControlItemQueuePublishers
            // 
            this.layoutControlItemQueuePublishers.Control = this.gridControlQueuePublishers;
            this.layoutControlItemQueuePublishers.CustomizationFormText = "Queue Publishers";
            this.layoutControlItemQueuePublishers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemQueuePublishers.Name = "layoutControlItemQueuePublishers";
            this.layoutControlItemQueuePublishers.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemQueuePublishers.Text = "Queue Publishers";
            this.layoutControlItemQueuePublishers.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemQueuePublishers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemQueuePublishers.TextToControlDistance = 0;
            this.layoutControlItemQueuePublishers.TextVisible = false;
            // 
            // layoutControlGroupQueueTables
            // 
            this.layoutControlGroupQueueTables.CustomizationFormText = "QueueTables";
            this.layoutControlGroupQueueTables.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemQueueTables});
            this.layoutControlGroupQueueTables.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupQueueTables.Name = "layoutControlGroupQueueTables";
            this.layoutControlGroupQueueTables.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupQueueTables.Text = "QueueTables";
            // 
            // layoutControlItemQueueTables
            // 
            this.layoutControlItemQueueTables.Control = this.gridControlQueueTables;
            this.layoutControlItemQueueTables.CustomizationFormText = "Queue Tables";
            this.layoutControlItemQueueTables.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemQueueTables.Name = "layoutControlItemQueueTables";
            this.layoutControlItemQueueTables.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemQueueTables.Text = "Queue Tables";
            this.layoutControlItemQueueTables.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemQueueTables.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemQueueTables.TextToControlDistance = 0;
            this.layoutControlItemQueueTables.TextVisible = false;
            // 
            // layoutControlGroupQueueSubscribers
            // 
            this.layoutControlGroupQueueSubscribers.CustomizationFormText = "Queue Subscribers";
            this.layoutControlGroupQueueSubscribers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemQueueSubscribers});
            this.layoutControlGroupQueueSubscribers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupQueueSubscribers.Name = "layoutControlGroupQueueSubscribers";
            this.layoutControlGroupQueueSubscribers.Size = new System.Drawing.Size(806, 643);
            this.layoutControlGroupQueueSubscribers.Text = "Queue Subscribers";
            // 
            // layoutControlItemQueueSubscribers
            // 
            this.layoutControlItemQueueSubscribers.Control = this.gridControlQueueSubscribers;
            this.layoutControlItemQueueSubscribers.CustomizationFormText = "Queue Subscribers";
            this.layoutControlItemQueueSubscribers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemQueueSubscribers.Name = "layoutControlItemQueueSubscribers";
            this.layoutControlItemQueueSubscribers.Size = new System.Drawing.Size(806, 643);
            this.layoutControlItemQueueSubscribers.Text = "Queue Subscribers";
            this.layoutControlItemQueueSubscribers.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemQueueSubscribers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemQueueSubscribers.TextToControlDistance = 0;
            this.layoutControlItemQueueSubscribers.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(210, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 690);
            // 
            // XtraFormSchemaBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 710);
            this.Controls.Add(this.layoutControlSchema);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XtraFormSchemaBrowser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schema Browser";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSchemaBrowser_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSchema)).EndInit();
            this.layoutControlSchema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSequences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSequences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludePublic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSynonyms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSynonyms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlViews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewViews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditForeignTableName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlForeignKeyColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewForeignKeyColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlForeignKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewForeignKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIndexTableName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIndexColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndexColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQueueSubscribers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQueueSubscribers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTableTableName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQueueTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQueueTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQueuePublishers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQueuePublishers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQueues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQueues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClusters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClusters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTriggers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTriggers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArguments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArguments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPackageBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPackageBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSchema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIndexes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndexes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndexColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupForeignKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemForeignKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemForeignKeyColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupViews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSynonyms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSynonyms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSequences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSequences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPackageBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackageBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFunctions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArguments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArguments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTriggers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTriggers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupClusters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClusters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQueues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQueuePublishers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueuePublishers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQueueTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueueTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQueueSubscribers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQueueSubscribers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
