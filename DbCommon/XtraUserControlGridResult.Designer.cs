namespace DbCommon
{
  partial class XtraUserControlGridResult
  {
    #region Component Designer generated code

		/// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlGridResult));
      this.bindingSourceResult = new System.Windows.Forms.BindingSource();
      this.imageCollectionColumn = new DevExpress.Utils.ImageCollection();
      this.barManagerGrid = new DevExpress.XtraBars.BarManager();
      this.barGridMenu = new DevExpress.XtraBars.Bar();
      this.barStaticItemRunTime = new DevExpress.XtraBars.BarStaticItem();
      this.barButtonItemNextData = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemGetAll = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemSetNULL = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemAcceptChanges = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemRejectChanges = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemBestFit = new DevExpress.XtraBars.BarButtonItem();
      this.barCheckItemAutoWidth = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemViewRowNumber = new DevExpress.XtraBars.BarCheckItem();
      this.barStaticItemResult = new DevExpress.XtraBars.BarStaticItem();
      this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemProgressBarProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
      this.barEditItemSQL = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemMemoExEditSQL = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
      this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItemExportHtml = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemExportXML = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemExportXLS = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemExportTXT = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.imageCollectionProgress = new DevExpress.Utils.ImageCollection();
      this.barButtonItemCopyInsertCommand = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemCopyUpdateCommand = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemCopyDeleteCommand = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemInsetRow = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemDeleteRow = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemCloneRow = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemGotoRow = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemAppendRow = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemCopySelectCommand = new DevExpress.XtraBars.BarButtonItem();
      this.toolTipController = new DevExpress.Utils.ToolTipController();
      this.imageListColumnPopupMenu = new System.Windows.Forms.ImageList();
      this.imageCollectionRowIndicator = new DevExpress.Utils.ImageCollection();
      this.popupMenuRowIndicator = new DevExpress.XtraBars.PopupMenu();
      this.popupMenuEmptyRow = new DevExpress.XtraBars.PopupMenu();
      this.repositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.repositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
      this.repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.repositoryItemTimeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
      this.repositoryItemButtonEditViewBlobToText = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.repositoryItemButtonEditDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridControlResult = new DevExpress.XtraGrid.GridControl();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceResult)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollectionColumn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarProgress)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditSQL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollectionProgress)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRowIndicator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuRowIndicator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmptyRow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditViewBlobToText)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDateTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlResult)).BeginInit();
      this.SuspendLayout();
      // 
      // imageCollectionColumn
      // 
      this.imageCollectionColumn.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionColumn.ImageStream")));
      this.imageCollectionColumn.Images.SetKeyName(0, "lock16.png");
      this.imageCollectionColumn.Images.SetKeyName(1, "Key-3-icon.png");
      this.imageCollectionColumn.Images.SetKeyName(2, "Messaging-Link-icon.png");
      // 
      // barManagerGrid
      // 
      this.barManagerGrid.AllowCustomization = false;
      this.barManagerGrid.AllowQuickCustomization = false;
      this.barManagerGrid.AllowShowToolbarsPopup = false;
      this.barManagerGrid.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barGridMenu});
      this.barManagerGrid.CloseButtonAffectAllTabs = false;
      this.barManagerGrid.DockControls.Add(this.barDockControlTop);
      this.barManagerGrid.DockControls.Add(this.barDockControlBottom);
      this.barManagerGrid.DockControls.Add(this.barDockControlLeft);
      this.barManagerGrid.DockControls.Add(this.barDockControlRight);
      this.barManagerGrid.Form = this;
      this.barManagerGrid.Images = this.imageCollectionProgress;
      this.barManagerGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemRunTime,
            this.barStaticItemResult,
            this.barEditItemSQL,
            this.barButtonItemPrint,
            this.barSubItemExport,
            this.barButtonItemExportHtml,
            this.barButtonItemExportXML,
            this.barButtonItemExportXLS,
            this.barButtonItemExportTXT,
            this.barEditItemProgress,
            this.barButtonItemBestFit,
            this.barButtonItemNextData,
            this.barButtonItemGetAll,
            this.barButtonItemAcceptChanges,
            this.barButtonItemRejectChanges,
            this.barButtonItemSetNULL,
            this.barCheckItemAutoWidth,
            this.barCheckItemViewRowNumber,
            this.barButtonItemCopyInsertCommand,
            this.barButtonItemCopyUpdateCommand,
            this.barButtonItemCopyDeleteCommand,
            this.barButtonItemInsetRow,
            this.barButtonItemDeleteRow,
            this.barButtonItemCloneRow,
            this.barButtonItemGotoRow,
            this.barButtonItemAppendRow,
            this.barButtonItemCopySelectCommand});
      this.barManagerGrid.MaxItemId = 115;
      this.barManagerGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEditSQL,
            this.repositoryItemProgressBarProgress});
      this.barManagerGrid.StatusBar = this.barGridMenu;
      // 
      // barGridMenu
      // 
      this.barGridMenu.BarName = "Status bar";
      this.barGridMenu.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.barGridMenu.DockCol = 0;
      this.barGridMenu.DockRow = 0;
      this.barGridMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.barGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRunTime, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNextData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGetAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSetNULL, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAcceptChanges, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRejectChanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBestFit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemAutoWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemViewRowNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemResult, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItemProgress, "", false, true, true, 87),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItemSQL, "", true, true, true, 50),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemExport)});
      this.barGridMenu.OptionsBar.AllowQuickCustomization = false;
      this.barGridMenu.OptionsBar.DisableClose = true;
      this.barGridMenu.OptionsBar.DisableCustomization = true;
      this.barGridMenu.OptionsBar.DrawDragBorder = false;
      this.barGridMenu.OptionsBar.MultiLine = true;
      this.barGridMenu.OptionsBar.UseWholeRow = true;
      resources.ApplyResources(this.barGridMenu, "barGridMenu");
      // 
      // barStaticItemRunTime
      // 
      this.barStaticItemRunTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.barStaticItemRunTime, "barStaticItemRunTime");
      this.barStaticItemRunTime.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItemRunTime.Glyph")));
      this.barStaticItemRunTime.Id = 0;
      this.barStaticItemRunTime.Name = "barStaticItemRunTime";
      this.barStaticItemRunTime.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barStaticItemRunTime.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barButtonItemNextData
      // 
      resources.ApplyResources(this.barButtonItemNextData, "barButtonItemNextData");
      this.barButtonItemNextData.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNextData.Glyph")));
      this.barButtonItemNextData.Id = 80;
      this.barButtonItemNextData.Name = "barButtonItemNextData";
      this.barButtonItemNextData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNextData_ItemClick);
      // 
      // barButtonItemGetAll
      // 
      resources.ApplyResources(this.barButtonItemGetAll, "barButtonItemGetAll");
      this.barButtonItemGetAll.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGetAll.Glyph")));
      this.barButtonItemGetAll.Id = 81;
      this.barButtonItemGetAll.Name = "barButtonItemGetAll";
      this.barButtonItemGetAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGetAll_ItemClick);
      // 
      // barButtonItemSetNULL
      // 
      resources.ApplyResources(this.barButtonItemSetNULL, "barButtonItemSetNULL");
      this.barButtonItemSetNULL.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSetNULL.Glyph")));
      this.barButtonItemSetNULL.Id = 84;
      this.barButtonItemSetNULL.Name = "barButtonItemSetNULL";
      this.barButtonItemSetNULL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetNULL_ItemClick);
      // 
      // barButtonItemAcceptChanges
      // 
      resources.ApplyResources(this.barButtonItemAcceptChanges, "barButtonItemAcceptChanges");
      this.barButtonItemAcceptChanges.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemAcceptChanges.Glyph")));
      this.barButtonItemAcceptChanges.Id = 82;
      this.barButtonItemAcceptChanges.Name = "barButtonItemAcceptChanges";
      this.barButtonItemAcceptChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAcceptChanges_ItemClick);
      // 
      // barButtonItemRejectChanges
      // 
      resources.ApplyResources(this.barButtonItemRejectChanges, "barButtonItemRejectChanges");
      this.barButtonItemRejectChanges.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRejectChanges.Glyph")));
      this.barButtonItemRejectChanges.Id = 83;
      this.barButtonItemRejectChanges.Name = "barButtonItemRejectChanges";
      this.barButtonItemRejectChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRejectChanges_ItemClick);
      // 
      // barButtonItemBestFit
      // 
      resources.ApplyResources(this.barButtonItemBestFit, "barButtonItemBestFit");
      this.barButtonItemBestFit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemBestFit.Glyph")));
      this.barButtonItemBestFit.Id = 79;
      this.barButtonItemBestFit.Name = "barButtonItemBestFit";
      this.barButtonItemBestFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBestFit_ItemClick);
      // 
      // barCheckItemAutoWidth
      // 
      resources.ApplyResources(this.barCheckItemAutoWidth, "barCheckItemAutoWidth");
      this.barCheckItemAutoWidth.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemAutoWidth.Glyph")));
      this.barCheckItemAutoWidth.Id = 88;
      this.barCheckItemAutoWidth.Name = "barCheckItemAutoWidth";
      this.barCheckItemAutoWidth.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemAutoWidth_CheckedChanged);
      // 
      // barCheckItemViewRowNumber
      // 
      resources.ApplyResources(this.barCheckItemViewRowNumber, "barCheckItemViewRowNumber");
      this.barCheckItemViewRowNumber.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemViewRowNumber.Glyph")));
      this.barCheckItemViewRowNumber.Id = 91;
      this.barCheckItemViewRowNumber.Name = "barCheckItemViewRowNumber";
      this.barCheckItemViewRowNumber.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemViewRowNumber_CheckedChanged);
      // 
      // barStaticItemResult
      // 
      this.barStaticItemResult.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.barStaticItemResult, "barStaticItemResult");
      this.barStaticItemResult.Id = 1;
      this.barStaticItemResult.ImageIndex = 3;
      this.barStaticItemResult.Name = "barStaticItemResult";
      this.barStaticItemResult.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barStaticItemResult.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barEditItemProgress
      // 
      resources.ApplyResources(this.barEditItemProgress, "barEditItemProgress");
      this.barEditItemProgress.Edit = this.repositoryItemProgressBarProgress;
      this.barEditItemProgress.EditValue = "10";
      this.barEditItemProgress.Id = 73;
      this.barEditItemProgress.Name = "barEditItemProgress";
      this.barEditItemProgress.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
      this.barEditItemProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // repositoryItemProgressBarProgress
      // 
      this.repositoryItemProgressBarProgress.Name = "repositoryItemProgressBarProgress";
      this.repositoryItemProgressBarProgress.ReadOnly = true;
      this.repositoryItemProgressBarProgress.ShowTitle = true;
      // 
      // barEditItemSQL
      // 
      this.barEditItemSQL.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      resources.ApplyResources(this.barEditItemSQL, "barEditItemSQL");
      this.barEditItemSQL.Edit = this.repositoryItemMemoExEditSQL;
      this.barEditItemSQL.EditValue = "";
      this.barEditItemSQL.Id = 54;
      this.barEditItemSQL.Name = "barEditItemSQL";
      // 
      // repositoryItemMemoExEditSQL
      // 
      this.repositoryItemMemoExEditSQL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEditSQL.Buttons"))))});
      this.repositoryItemMemoExEditSQL.Name = "repositoryItemMemoExEditSQL";
      this.repositoryItemMemoExEditSQL.ReadOnly = true;
      // 
      // barButtonItemPrint
      // 
      resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
      this.barButtonItemPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrint.Glyph")));
      this.barButtonItemPrint.Id = 66;
      this.barButtonItemPrint.Name = "barButtonItemPrint";
      this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
      // 
      // barSubItemExport
      // 
      resources.ApplyResources(this.barSubItemExport, "barSubItemExport");
      this.barSubItemExport.Id = 68;
      this.barSubItemExport.ImageIndex = 0;
      this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportHtml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportTXT)});
      this.barSubItemExport.MenuCaption = "Export";
      this.barSubItemExport.Name = "barSubItemExport";
      this.barSubItemExport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
      // 
      // barButtonItemExportHtml
      // 
      resources.ApplyResources(this.barButtonItemExportHtml, "barButtonItemExportHtml");
      this.barButtonItemExportHtml.Id = 69;
      this.barButtonItemExportHtml.Name = "barButtonItemExportHtml";
      this.barButtonItemExportHtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportHtml_ItemClick);
      // 
      // barButtonItemExportXML
      // 
      resources.ApplyResources(this.barButtonItemExportXML, "barButtonItemExportXML");
      this.barButtonItemExportXML.Id = 70;
      this.barButtonItemExportXML.Name = "barButtonItemExportXML";
      this.barButtonItemExportXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportXML_ItemClick);
      // 
      // barButtonItemExportXLS
      // 
      resources.ApplyResources(this.barButtonItemExportXLS, "barButtonItemExportXLS");
      this.barButtonItemExportXLS.Id = 71;
      this.barButtonItemExportXLS.Name = "barButtonItemExportXLS";
      this.barButtonItemExportXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportXLS_ItemClick);
      // 
      // barButtonItemExportTXT
      // 
      resources.ApplyResources(this.barButtonItemExportTXT, "barButtonItemExportTXT");
      this.barButtonItemExportTXT.Id = 72;
      this.barButtonItemExportTXT.Name = "barButtonItemExportTXT";
      this.barButtonItemExportTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportTXT_ItemClick);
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
      // imageCollectionProgress
      // 
      this.imageCollectionProgress.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionProgress.ImageStream")));
      this.imageCollectionProgress.Images.SetKeyName(0, "Grid save16.png");
      this.imageCollectionProgress.Images.SetKeyName(1, "GridUpdate.png");
      this.imageCollectionProgress.Images.SetKeyName(2, "Error.png");
      this.imageCollectionProgress.Images.SetKeyName(3, "Information.PNG");
      // 
      // barButtonItemCopyInsertCommand
      // 
      resources.ApplyResources(this.barButtonItemCopyInsertCommand, "barButtonItemCopyInsertCommand");
      this.barButtonItemCopyInsertCommand.Id = 92;
      this.barButtonItemCopyInsertCommand.Name = "barButtonItemCopyInsertCommand";
      this.barButtonItemCopyInsertCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyInserCommand_ItemClick);
      // 
      // barButtonItemCopyUpdateCommand
      // 
      resources.ApplyResources(this.barButtonItemCopyUpdateCommand, "barButtonItemCopyUpdateCommand");
      this.barButtonItemCopyUpdateCommand.Id = 93;
      this.barButtonItemCopyUpdateCommand.Name = "barButtonItemCopyUpdateCommand";
      this.barButtonItemCopyUpdateCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyUpdateCommand_ItemClick);
      // 
      // barButtonItemCopyDeleteCommand
      // 
      resources.ApplyResources(this.barButtonItemCopyDeleteCommand, "barButtonItemCopyDeleteCommand");
      this.barButtonItemCopyDeleteCommand.Id = 94;
      this.barButtonItemCopyDeleteCommand.Name = "barButtonItemCopyDeleteCommand";
      this.barButtonItemCopyDeleteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyDeleteCommand_ItemClick);
      // 
      // barButtonItemInsetRow
      // 
      resources.ApplyResources(this.barButtonItemInsetRow, "barButtonItemInsetRow");
      this.barButtonItemInsetRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemInsetRow.Glyph")));
      this.barButtonItemInsetRow.Id = 95;
      this.barButtonItemInsetRow.Name = "barButtonItemInsetRow";
      this.barButtonItemInsetRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInsetRow_ItemClick);
      // 
      // barButtonItemDeleteRow
      // 
      resources.ApplyResources(this.barButtonItemDeleteRow, "barButtonItemDeleteRow");
      this.barButtonItemDeleteRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteRow.Glyph")));
      this.barButtonItemDeleteRow.Id = 96;
      this.barButtonItemDeleteRow.Name = "barButtonItemDeleteRow";
      this.barButtonItemDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteRow_ItemClick);
      // 
      // barButtonItemCloneRow
      // 
      resources.ApplyResources(this.barButtonItemCloneRow, "barButtonItemCloneRow");
      this.barButtonItemCloneRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCloneRow.Glyph")));
      this.barButtonItemCloneRow.Id = 97;
      this.barButtonItemCloneRow.Name = "barButtonItemCloneRow";
      this.barButtonItemCloneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloneRow_ItemClick);
      // 
      // barButtonItemGotoRow
      // 
      resources.ApplyResources(this.barButtonItemGotoRow, "barButtonItemGotoRow");
      this.barButtonItemGotoRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGotoRow.Glyph")));
      this.barButtonItemGotoRow.Id = 98;
      this.barButtonItemGotoRow.Name = "barButtonItemGotoRow";
      this.barButtonItemGotoRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGotoRow_ItemClick);
      // 
      // barButtonItemAppendRow
      // 
      resources.ApplyResources(this.barButtonItemAppendRow, "barButtonItemAppendRow");
      this.barButtonItemAppendRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemAppendRow.Glyph")));
      this.barButtonItemAppendRow.Id = 99;
      this.barButtonItemAppendRow.Name = "barButtonItemAppendRow";
      this.barButtonItemAppendRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAppendRow_ItemClick);
      // 
      // barButtonItemCopySelectCommand
      // 
      resources.ApplyResources(this.barButtonItemCopySelectCommand, "barButtonItemCopySelectCommand");
      this.barButtonItemCopySelectCommand.Id = 114;
      this.barButtonItemCopySelectCommand.Name = "barButtonItemCopySelectCommand";
      this.barButtonItemCopySelectCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopySelectCommand_ItemClick);
      // 
      // toolTipController
      // 
      this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
      // 
      // imageListColumnPopupMenu
      // 
      this.imageListColumnPopupMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListColumnPopupMenu.ImageStream")));
      this.imageListColumnPopupMenu.TransparentColor = System.Drawing.Color.Magenta;
      this.imageListColumnPopupMenu.Images.SetKeyName(0, "");
      this.imageListColumnPopupMenu.Images.SetKeyName(1, "");
      this.imageListColumnPopupMenu.Images.SetKeyName(2, "");
      // 
      // imageCollectionRowIndicator
      // 
      resources.ApplyResources(this.imageCollectionRowIndicator, "imageCollectionRowIndicator");
      this.imageCollectionRowIndicator.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionRowIndicator.ImageStream")));
      this.imageCollectionRowIndicator.Images.SetKeyName(0, "DeletedRow.png");
      this.imageCollectionRowIndicator.Images.SetKeyName(1, "ModifyRow.png");
      this.imageCollectionRowIndicator.Images.SetKeyName(2, "NewRow.png");
      // 
      // popupMenuRowIndicator
      // 
      this.popupMenuRowIndicator.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemViewRowNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCloneRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInsetRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAppendRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopySelectCommand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyInsertCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyUpdateCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyDeleteCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGotoRow, true)});
      this.popupMenuRowIndicator.Manager = this.barManagerGrid;
      this.popupMenuRowIndicator.Name = "popupMenuRowIndicator";
      this.popupMenuRowIndicator.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuEmptyRow_BeforePopup);
      // 
      // popupMenuEmptyRow
      // 
      this.popupMenuEmptyRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAppendRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInsetRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCloneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAcceptChanges, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRejectChanges)});
      this.popupMenuEmptyRow.Manager = this.barManagerGrid;
      this.popupMenuEmptyRow.Name = "popupMenuEmptyRow";
      this.popupMenuEmptyRow.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuEmptyRow_BeforePopup);
      // 
      // repositoryItemPictureEdit
      // 
      this.repositoryItemPictureEdit.Name = "repositoryItemPictureEdit";
      // 
      // repositoryItemMemoEdit
      // 
      this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
      // 
      // repositoryItemCalcEdit
      // 
      resources.ApplyResources(this.repositoryItemCalcEdit, "repositoryItemCalcEdit");
      this.repositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit.Buttons"))))});
      this.repositoryItemCalcEdit.Name = "repositoryItemCalcEdit";
      // 
      // repositoryItemDateEdit
      // 
      resources.ApplyResources(this.repositoryItemDateEdit, "repositoryItemDateEdit");
      this.repositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit.Buttons"))))});
      this.repositoryItemDateEdit.Name = "repositoryItemDateEdit";
      this.repositoryItemDateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      // 
      // repositoryItemSpinEdit
      // 
      resources.ApplyResources(this.repositoryItemSpinEdit, "repositoryItemSpinEdit");
      this.repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
      // 
      // repositoryItemTimeEdit
      // 
      resources.ApplyResources(this.repositoryItemTimeEdit, "repositoryItemTimeEdit");
      this.repositoryItemTimeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemTimeEdit.Name = "repositoryItemTimeEdit";
      // 
      // repositoryItemButtonEditViewBlobToText
      // 
      resources.ApplyResources(this.repositoryItemButtonEditViewBlobToText, "repositoryItemButtonEditViewBlobToText");
      this.repositoryItemButtonEditViewBlobToText.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemButtonEditViewBlobToText.Name = "repositoryItemButtonEditViewBlobToText";
      this.repositoryItemButtonEditViewBlobToText.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.repositoryItemButtonEditViewBlobToText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditViewBlobToText_ButtonClick);
      // 
      // repositoryItemButtonEditDateTime
      // 
      resources.ApplyResources(this.repositoryItemButtonEditDateTime, "repositoryItemButtonEditDateTime");
      this.repositoryItemButtonEditDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemButtonEditDateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
      this.repositoryItemButtonEditDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.repositoryItemButtonEditDateTime.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
      this.repositoryItemButtonEditDateTime.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.repositoryItemButtonEditDateTime.Mask.EditMask = resources.GetString("repositoryItemButtonEditDateTime.Mask.EditMask");
      this.repositoryItemButtonEditDateTime.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditDateTime.Mask.MaskType")));
      this.repositoryItemButtonEditDateTime.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditDateTime.Mask.UseMaskAsDisplayFormat")));
      this.repositoryItemButtonEditDateTime.Name = "repositoryItemButtonEditDateTime";
      this.repositoryItemButtonEditDateTime.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditDateTime_ButtonClick);
      // 
      // gridViewMain
      // 
      this.gridViewMain.BestFitMaxRowCount = 100;
      this.gridViewMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridViewMain.GridControl = this.gridControlResult;
      resources.ApplyResources(this.gridViewMain, "gridViewMain");
      this.gridViewMain.Images = this.imageCollectionColumn;
      this.gridViewMain.Name = "gridViewMain";
      this.gridViewMain.OptionsBehavior.AllowIncrementalSearch = true;
      this.gridViewMain.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
      this.gridViewMain.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
      this.gridViewMain.OptionsCustomization.AllowRowSizing = true;
      this.gridViewMain.OptionsDetail.EnableDetailToolTip = true;
      this.gridViewMain.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
      this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
      this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridViewMain.OptionsMenu.ShowGroupSummaryEditorItem = true;
      this.gridViewMain.OptionsNavigation.AutoFocusNewRow = true;
      this.gridViewMain.OptionsPrint.AutoWidth = false;
      this.gridViewMain.OptionsPrint.ExpandAllDetails = true;
      this.gridViewMain.OptionsPrint.PrintDetails = true;
      this.gridViewMain.OptionsPrint.PrintFilterInfo = true;
      this.gridViewMain.OptionsPrint.PrintPreview = true;
      this.gridViewMain.OptionsPrint.SplitCellPreviewAcrossPages = true;
      this.gridViewMain.OptionsSelection.MultiSelect = true;
      this.gridViewMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
      this.gridViewMain.OptionsView.ColumnAutoWidth = false;
      this.gridViewMain.OptionsView.EnableAppearanceEvenRow = true;
      this.gridViewMain.OptionsView.ShowChildrenInGroupPanel = true;
      this.gridViewMain.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewMain_CustomDrawRowIndicator);
      this.gridViewMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewMain_RowCellStyle);
      this.gridViewMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewMain_RowStyle);
      this.gridViewMain.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewMain_MasterRowExpanded);
      this.gridViewMain.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewMain_CustomRowCellEditForEditing);
      this.gridViewMain.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.ShowGridMenu);
      this.gridViewMain.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewMain_ShowingEditor);
      this.gridViewMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewMain_FocusedRowChanged);
      this.gridViewMain.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewMain_FocusedColumnChanged);
      this.gridViewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMain_CustomColumnDisplayText);
      this.gridViewMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewMain_KeyDown);
      this.gridViewMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewMain_MouseDown);
      this.gridViewMain.DataSourceChanged += new System.EventHandler(this.gridViewMain_DataSourceChanged);
      this.gridViewMain.RowCountChanged += new System.EventHandler(this.gridViewMain_RowCountChanged);
      // 
      // gridControlResult
      // 
      this.gridControlResult.AllowDrop = true;
      this.gridControlResult.DataSource = this.bindingSourceResult;
      resources.ApplyResources(this.gridControlResult, "gridControlResult");
      this.gridControlResult.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlResult_EmbeddedNavigator_ButtonClick);
      this.gridControlResult.MainView = this.gridViewMain;
      this.gridControlResult.MenuManager = this.barManagerGrid;
      this.gridControlResult.Name = "gridControlResult";
      this.gridControlResult.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit,
            this.repositoryItemMemoEdit,
            this.repositoryItemCalcEdit,
            this.repositoryItemDateEdit,
            this.repositoryItemSpinEdit,
            this.repositoryItemTimeEdit,
            this.repositoryItemButtonEditViewBlobToText,
            this.repositoryItemButtonEditDateTime});
      this.gridControlResult.ToolTipController = this.toolTipController;
      this.gridControlResult.UseEmbeddedNavigator = true;
      this.gridControlResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
      this.gridControlResult.DataSourceChanged += new System.EventHandler(this.gridControlResult_DataSourceChanged);
      this.gridControlResult.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridControlResult_ViewRegistered);
      this.gridControlResult.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.gridControlResult_FocusedViewChanged);
      this.gridControlResult.Enter += new System.EventHandler(this.gridControlResult_Enter);
      this.gridControlResult.Leave += new System.EventHandler(this.gridControlResult_Leave);
      this.gridControlResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControlResult_MouseDown);
      this.gridControlResult.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControlResult_MouseMove);
      this.gridControlResult.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlResult_MouseUp);
      // 
      // this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gridControlResult);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "XtraUserControlGridResult";
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceResult)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollectionColumn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarProgress)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditSQL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollectionProgress)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRowIndicator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuRowIndicator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmptyRow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditViewBlobToText)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditDateTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlResult)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
