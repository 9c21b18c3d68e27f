using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
namespace WELVIVIK
{
	partial class XtraFormMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormMain));
            this.barManagerMain = new DevExpress.XtraBars.BarManager();
            this.barTools = new DevExpress.XtraBars.Bar();
            this.barButtonItemNewSession = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloseSession = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemSessions = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBoxSessions = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barButtonItemCommit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSessionRollback = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExecuteWord = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExecute = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuExecute = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemExecuteAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExecuteFromCursor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExecuteSaveAsFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExecuteExplainPlanInSameSession = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTableDescription = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMultiGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAllowSchema = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileFind = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileReplace = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorColumnMode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewAddRemoveCurrentLocationGuides = new DevExpress.XtraBars.BarButtonItem();
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemFileRecentFiles = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFileCloseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileFTPOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileFTPSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileReopen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSaveAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSort = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemFileConversion = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemConversionUNIXMAC2DOS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConversionDOS2UNIX = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConversionDOS2MAC = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemFileCharacterEncoding = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFilePrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFilePrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFilePrintPageSetup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemEditFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemEditFileUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileRedo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileSelectWord = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileSelectMatchingBracket = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileCut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFilePaste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileUncomment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileVirtualSpaceAtLineEnd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileVirtualSpaceAtDocumentEnd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFileInsertDateTime = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemSearchFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSearchFileFindPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileFindNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileGoToLine = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileBookMark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFilePreviousBookmark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileNextBookmark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileClearBookmark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileIncrementalSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearchFileReverseIncrementalSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemFormat = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFormateTabToSpace = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatSpaceToTab = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatTrimTailingSpace = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormateDeleteBlankLine = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatIndent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatOutdent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatAutoIndenting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatToUpperCase = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatToLowerCase = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatCapitalize = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatInvertCase = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemFormatTabsize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditTabsize = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barButtonItemFormatAutoConvertTabsToSpaces = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemEditorColumn = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemEditorColumnInsetFillColumns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorColunmInsertNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorColumnSumSeletedColumns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorColumnLeftJustify = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorColumnCenterJustify = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorRightJustify = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMarco = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemMarcoRun = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMacroRecord = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMacroPause = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMacroCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemEditorView = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemEditorViewSetFont = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewShowLineNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditViewShowSpace = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewShowTab = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewShowEndLine = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewSetColumnGuideLine = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewShowColumnGuideLine = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewShowIndentationGuides = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemEditorViewIndentGuideLineColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEditIndentGuideLineColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.barSubItemSession = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExcute = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemExecuteExplainPlan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSQLHistory = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSetupTimeout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSetupGridAppearance = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCreateDML = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCreateDMLSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateDMLInsert = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateDMLUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateDMLDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCreateDMLMearge = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTool = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCopyFileName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSavePoint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSchemaBrowser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemObjectBrowser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLocalSchemaRegister = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyFullFileName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewInExplorer = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemWindow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemWindowTabStyleMDI = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewNoSplits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewSplitHorizontally = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewSplitVertically = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditorViewSplitFourWay = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWindowCascadeWindow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWindowTileHorizontal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWindowTileVertical = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWindowArrangeIcons = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAboutWELVIVIK = new DevExpress.XtraBars.BarButtonItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barEditItemSessionColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEditSessionColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemRunProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBarRunProgress = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.barEditItemSQL = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoExEditRunningSQL = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.barButtonItemDec = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHex = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemOffset = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemEditorInfo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemFileInfo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemOverwriteMode = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemReadOnly = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemEncoding = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemFileType = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFullEditor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSplitWindow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFullGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuSplits = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuEditorPopup = new DevExpress.XtraBars.PopupMenu();
            this.xtraTabbedMdiManagerMain = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            this.imageCollectionTab = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxSessions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExecute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditTabsize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditIndentGuideLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditSessionColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBarRunProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditRunningSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEditorPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTab)).BeginInit();
            this.SuspendLayout();
            // barManagerMain
            this.barManagerMain.AllowCustomization = false;
            this.barManagerMain.AllowQuickCustomization = false;
            this.barManagerMain.AllowShowToolbarsPopup = false;
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools,
            this.barMainMenu,
            this.barStatus});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemSession,
            this.barSubItemExcute,
            this.barSubItemFile,
            this.barSubItemCreateDML,
            this.barSubItemEditorView,
            this.barButtonItemNewSession,
            this.barButtonItemCloseSession,
            this.barButtonItemCommit,
            this.barButtonItemSessionRollback,
            this.barButtonItemChangePassword,
            this.barButtonItemExecute,
            this.barButtonItemExecuteAll,
            this.barButtonItemExecuteFromCursor,
            this.barButtonItemExecuteSaveAsFile,
            this.barButtonItemExecuteWord,
            this.barButtonItemStop,
            this.barButtonItemExecuteExplainPlan,
            this.barButtonItemMultiGrid,
            this.barButtonItemFileNew,
            this.barButtonItemFileOpen,
            this.barButtonItemFileClose,
            this.barButtonItemFileSave,
            this.barButtonItemFileSaveAs,
            this.barSubItemEditFile,
            this.barButtonItemEditFileUndo,
            this.barButtonItemEditFileRedo,
            this.barButtonItemEditFileSelectAll,
            this.barButtonItemEditFileSelectWord,
            this.barButtonItemEditFileSelectMatchingBracket,
            this.barButtonItemEditFileCopy,
            this.barButtonItemEditFilePaste,
            this.barButtonItemEditFileCut,
            this.barButtonItemEditFileVirtualSpaceAtLineEnd,
            this.barButtonItemEditFileVirtualSpaceAtDocumentEnd,
            this.barSubItemSearchFile,
            this.barButtonItemSearchFileFind,
            this.barButtonItemSearchFileFindPrevious,
            this.barButtonItemSearchFileFindNext,
            this.barButtonItemSearchFileReplace,
            this.barButtonItemSearchFileGoToLine,
            this.barButtonItemSearchFileBookMark,
            this.barButtonItemSearchFilePreviousBookmark,
            this.barButtonItemSearchFileNextBookmark,
            this.barButtonItemSearchFileClearBookmark,
            this.barButtonItemEditFileInsertDateTime,
            this.barButtonItemSearchFileIncrementalSearch,
            this.barButtonItemSearchFileReverseIncrementalSearch,
            this.barSubItemFileRecentFiles,
            this.barButtonItemFileCloseAll,
            this.barButtonItemFileReopen,
            this.barButtonItemFileSaveAll,
            this.barButtonItemFileSort,
            this.barSubItemFileConversion,
            this.barSubItemFileCharacterEncoding,
            this.barButtonItemFilePrint,
            this.barButtonItemFilePrintPreview,
            this.barButtonItemFilePrintPageSetup,
            this.barButtonItemExit,
            this.barButtonItemFileFTPOpen,
            this.barButtonItemFileFTPSave,
            this.barButtonItemCreateDMLInsert,
            this.barButtonItemCreateDMLUpdate,
            this.barButtonItemCreateDMLSelect,
            this.barButtonItemCreateDMLDelete,
            this.barButtonItemCreateDMLMearge,
            this.barSubItemFormat,
            this.barButtonItemFormateTabToSpace,
            this.barButtonItemFormatSpaceToTab,
            this.barButtonItemFormatTrimTailingSpace,
            this.barButtonItemFormateDeleteBlankLine,
            this.barButtonItemFormatIndent,
            this.barButtonItemFormatOutdent,
            this.barButtonItemFormatAutoIndenting,
            this.barButtonItemFormatToUpperCase,
            this.barButtonItemFormatToLowerCase,
            this.barButtonItemFormatCapitalize,
            this.barButtonItemFormatInvertCase,
            this.barEditItemFormatTabsize,
            this.barButtonItemFormatAutoConvertTabsToSpaces,
            this.barSubItemEditorColumn,
            this.barButtonItemEditorColumnMode,
            this.barButtonItemEditorColumnInsetFillColumns,
            this.barButtonItemEditorColumnSumSeletedColumns,
            this.barButtonItemEditorColunmInsertNumber,
            this.barButtonItemEditorColumnLeftJustify,
            this.barButtonItemEditorColumnCenterJustify,
            this.barButtonItemEditorRightJustify,
            this.barSubItemMarco,
            this.barButtonItemMarcoRun,
            this.barButtonItemMacroRecord,
            this.barButtonItemMacroPause,
            this.barButtonItemMacroCancel,
            this.barButtonItemEditorViewSetFont,
            this.barButtonItemEditorViewShowLineNumber,
            this.barButtonItemEditViewShowSpace,
            this.barButtonItemEditorViewShowTab,
            this.barButtonItemEditorViewShowEndLine,
            this.barButtonItemEditorViewSetColumnGuideLine,
            this.barButtonItemEditorViewShowColumnGuideLine,
            this.barButtonItemEditorViewAddRemoveCurrentLocationGuides,
            this.barButtonItemEditorViewShowIndentationGuides,
            this.barEditItemEditorViewIndentGuideLineColor,
            this.barSubItemWindow,
            this.barButtonItemWindowTabStyleMDI,
            this.barButtonItemEditorViewNoSplits,
            this.barButtonItemEditorViewSplitHorizontally,
            this.barButtonItemEditorViewSplitVertically,
            this.barButtonItemEditorViewSplitFourWay,
            this.barButtonItemWindowCascadeWindow,
            this.barButtonItemWindowTileHorizontal,
            this.barButtonItemWindowTileVertical,
            this.barButtonItemWindowArrangeIcons,
            this.barButtonItemHelp,
            this.barButtonItemAboutWELVIVIK,
            this.barButtonItemEditFileComment,
            this.barButtonItemEditFileUncomment,
            this.barEditItemSessions,
            this.barEditItemSessionColor,
            this.barStaticItemStatus,
            this.barStaticItemOverwriteMode,
            this.barStaticItemFileInfo,
            this.barEditItemRunProgress,
            this.barEditItemSQL,
            this.barButtonItemFullEditor,
            this.barButtonItemSplitWindow,
            this.barButtonItemFullGrid,
            this.barStaticItemEditorInfo,
            this.barButtonItemAllowSchema,
            this.barButtonItemConversionUNIXMAC2DOS,
            this.barButtonItemConversionDOS2UNIX,
            this.barButtonItemConversionDOS2MAC,
            this.barSubItemFileType,
            this.barSubItemEncoding,
            this.barSubItemTool,
            this.barButtonItemCopyFileName,
            this.barButtonItemCopyFullFileName,
            this.barButtonItemViewInExplorer,
            this.barButtonItemReadOnly,
            this.barButtonItemTableDescription,
            this.barButtonItemDec,
            this.barButtonItemHex,
            this.barStaticItemOffset,
            this.barButtonItemExecuteExplainPlanInSameSession,
            this.barButtonItemSetupTimeout,
            this.barButtonItemSQLHistory,
            this.barButtonItemSavePoint,
            this.barButtonItemSchemaBrowser,
            this.barButtonItemObjectBrowser,
            this.barButtonItemLocalSchemaRegister,
            this.barButtonItemSetupGridAppearance});
            this.barManagerMain.MainMenu = this.barMainMenu;
            this.barManagerMain.MaxItemId = 159;
            this.barManagerMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditTabsize,
            this.repositoryItemColorEditIndentGuideLineColor,
            this.repositoryItemImageComboBoxSessions,
            this.repositoryItemColorEditSessionColor,
            this.repositoryItemMarqueeProgressBarRunProgress,
            this.repositoryItemMemoExEditRunningSQL});
            this.barManagerMain.StatusBar = this.barStatus;
            // 
            // barTools
            // 
            this.barTools.BarName = "Tools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 1;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.FloatLocation = new System.Drawing.Point(401, 188);
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewSession),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCloseSession),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItemSessions, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCommit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSessionRollback),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteWord, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecute),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteExplainPlanInSameSession, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTableDescription, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMultiGrid, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAllowSchema),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileFind, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileReplace),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColumnMode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewAddRemoveCurrentLocationGuides)});
            this.barTools.OptionsBar.MultiLine = true;
            this.barTools.OptionsBar.UseWholeRow = true;
            this.barTools.Text = "Tools";
            // 
            // barButtonItemNewSession
            // 
            this.barButtonItemNewSession.Caption = "New Session";
            this.barButtonItemNewSession.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewSession.Glyph")));
            this.barButtonItemNewSession.Id = 5;
            this.barButtonItemNewSession.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control))));
            this.barButtonItemNewSession.Name = "barButtonItemNewSession";
            this.barButtonItemNewSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewSession_ItemClick);
            // 
            // barButtonItemCloseSession
            // 
            this.barButtonItemCloseSession.Caption = "Colse Session";
            this.barButtonItemCloseSession.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCloseSession.Glyph")));
            this.barButtonItemCloseSession.Id = 6;
            this.barButtonItemCloseSession.Name = "barButtonItemCloseSession";
            this.barButtonItemCloseSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloseSession_ItemClick);
            // 
            // barEditItemSessions
            // 
            this.barEditItemSessions.Caption = "Sessions";
            this.barEditItemSessions.Edit = this.repositoryItemImageComboBoxSessions;
            this.barEditItemSessions.Glyph = ((System.Drawing.Image)(resources.GetObject("barEditItemSessions.Glyph")));
            this.barEditItemSessions.Id = 124;
            this.barEditItemSessions.Name = "barEditItemSessions";
            this.barEditItemSessions.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItemSessions.Width = 214;
            this.barEditItemSessions.EditValueChanged += new System.EventHandler(this.barEditItemSessions_EditValueChanged);
            // 
            // repositoryItemImageComboBoxSessions
            // 
            this.repositoryItemImageComboBoxSessions.AutoHeight = false;
            this.repositoryItemImageComboBoxSessions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxSessions.Name = "repositoryItemImageComboBoxSessions";
            // 
            // barButtonItemCommit
            // 
            this.barButtonItemCommit.Caption = "Commit";
            this.barButtonItemCommit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCommit.Glyph")));
            this.barButtonItemCommit.Id = 7;
            this.barButtonItemCommit.Name = "barButtonItemCommit";
            this.barButtonItemCommit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCommit_ItemClick);
            // 
            // barButtonItemSessionRollback
            // 
            this.barButtonItemSessionRollback.Caption = "Rollback";
            this.barButtonItemSessionRollback.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSessionRollback.Glyph")));
            this.barButtonItemSessionRollback.Id = 8;
            this.barButtonItemSessionRollback.Name = "barButtonItemSessionRollback";
            this.barButtonItemSessionRollback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSessionRollback_ItemClick);
            // 
            // barButtonItemExecuteWord
            // 
            this.barButtonItemExecuteWord.Caption = "Execute Word";
            this.barButtonItemExecuteWord.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemExecuteWord.Glyph")));
            this.barButtonItemExecuteWord.Id = 17;
            this.barButtonItemExecuteWord.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Shift))));
            this.barButtonItemExecuteWord.Name = "barButtonItemExecuteWord";
            this.barButtonItemExecuteWord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecuteWord_ItemClick);
            // 
            // barButtonItemExecute
            // 
            this.barButtonItemExecute.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemExecute.Caption = "Execute";
            this.barButtonItemExecute.DropDownControl = this.popupMenuExecute;
            this.barButtonItemExecute.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemExecute.Glyph")));
            this.barButtonItemExecute.Id = 12;
            this.barButtonItemExecute.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))));
            this.barButtonItemExecute.Name = "barButtonItemExecute";
            this.barButtonItemExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecute_ItemClick);
            // 
            // popupMenuExecute
            // 
            this.popupMenuExecute.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteWord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteFromCursor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteSaveAsFile, true)});
            this.popupMenuExecute.Manager = this.barManagerMain;
            this.popupMenuExecute.Name = "popupMenuExecute";
            // 
            // barButtonItemExecuteAll
            // 
            this.barButtonItemExecuteAll.Caption = "Execute All";
            this.barButtonItemExecuteAll.Id = 15;
            this.barButtonItemExecuteAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemExecuteAll.Name = "barButtonItemExecuteAll";
            this.barButtonItemExecuteAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecuteAll_ItemClick);
            // 
            // barButtonItemExecuteFromCursor
            // 
            this.barButtonItemExecuteFromCursor.Caption = "Execute All from Cursor";
            this.barButtonItemExecuteFromCursor.Id = 14;
            this.barButtonItemExecuteFromCursor.Name = "barButtonItemExecuteFromCursor";
            this.barButtonItemExecuteFromCursor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecuteFromCursor_ItemClick);
            // 
            // barButtonItemExecuteSaveAsFile
            // 
            this.barButtonItemExecuteSaveAsFile.Caption = "Execute && Save as File";
            this.barButtonItemExecuteSaveAsFile.Id = 16;
            this.barButtonItemExecuteSaveAsFile.Name = "barButtonItemExecuteSaveAsFile";
            this.barButtonItemExecuteSaveAsFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecuteSaveAsFile_ItemClick);
            // 
            // barButtonItemStop
            // 
            this.barButtonItemStop.Caption = "Stop";
            this.barButtonItemStop.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemStop.Glyph")));
            this.barButtonItemStop.Id = 13;
            this.barButtonItemStop.Name = "barButtonItemStop";
            this.barButtonItemStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStop_ItemClick);
            // 
            // barButtonItemExecuteExplainPlanInSameSession
            // 
            this.barButtonItemExecuteExplainPlanInSameSession.Caption = "Execute Explain Plan";
            this.barButtonItemExecuteExplainPlanInSameSession.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemExecuteExplainPlanInSameSession.Glyph")));
            this.barButtonItemExecuteExplainPlanInSameSession.Id = 151;
            this.barButtonItemExecuteExplainPlanInSameSession.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control))));
            this.barButtonItemExecuteExplainPlanInSameSession.Name = "barButtonItemExecuteExplainPlanInSameSession";
            this.barButtonItemExecuteExplainPlanInSameSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecuteExplainPlanInSameSession_ItemClick);
            // 
            // barButtonItemTableDescription
            // 
            this.barButtonItemTableDescription.Caption = "Table Description";
            this.barButtonItemTableDescription.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemTableDescription.Glyph")));
            this.barButtonItemTableDescription.Id = 147;
            this.barButtonItemTableDescription.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItemTableDescription.Name = "barButtonItemTableDescription";
            this.barButtonItemTableDescription.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTableDescription_ItemClick);
            // 
            // barButtonItemMultiGrid
            // 
            this.barButtonItemMultiGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemMultiGrid.Caption = "New Grid";
            this.barButtonItemMultiGrid.Down = true;
            this.barButtonItemMultiGrid.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemMultiGrid.Glyph")));
            this.barButtonItemMultiGrid.Id = 19;
            this.barButtonItemMultiGrid.Name = "barButtonItemMultiGrid";
            this.barButtonItemMultiGrid.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMultiGrid_DownChanged);
            // 
            // barButtonItemAllowSchema
            // 
            this.barButtonItemAllowSchema.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemAllowSchema.Caption = "Include Schema";
            this.barButtonItemAllowSchema.Down = true;
            this.barButtonItemAllowSchema.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemAllowSchema.Glyph")));
            this.barButtonItemAllowSchema.Id = 136;
            this.barButtonItemAllowSchema.Name = "barButtonItemAllowSchema";
            this.barButtonItemAllowSchema.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAllowSchema_DownChanged);
            // 
            // barButtonItemFileNew
            // 
            this.barButtonItemFileNew.Caption = "New";
            this.barButtonItemFileNew.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileNew.Glyph")));
            this.barButtonItemFileNew.Id = 20;
            this.barButtonItemFileNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control))));
            this.barButtonItemFileNew.Name = "barButtonItemFileNew";
            this.barButtonItemFileNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileNew_ItemClick);
            // 
            // barButtonItemFileOpen
            // 
            this.barButtonItemFileOpen.Caption = "Open";
            this.barButtonItemFileOpen.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileOpen.Glyph")));
            this.barButtonItemFileOpen.Id = 21;
            this.barButtonItemFileOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control))));
            this.barButtonItemFileOpen.Name = "barButtonItemFileOpen";
            this.barButtonItemFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileOpen_ItemClick);
            // 
            // barButtonItemFileClose
            // 
            this.barButtonItemFileClose.Caption = "Close";
            this.barButtonItemFileClose.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileClose.Glyph")));
            this.barButtonItemFileClose.Id = 22;
            this.barButtonItemFileClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control))));
            this.barButtonItemFileClose.Name = "barButtonItemFileClose";
            this.barButtonItemFileClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileClose_ItemClick);
            // 
            // barButtonItemFileSave
            // 
            this.barButtonItemFileSave.Caption = "Save";
            this.barButtonItemFileSave.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSave.Glyph")));
            this.barButtonItemFileSave.Id = 23;
            this.barButtonItemFileSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control))));
            this.barButtonItemFileSave.Name = "barButtonItemFileSave";
            this.barButtonItemFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSave_ItemClick);
            // 
            // barButtonItemSearchFileFind
            // 
            this.barButtonItemSearchFileFind.Caption = "Find";
            this.barButtonItemSearchFileFind.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearchFileFind.Glyph")));
            this.barButtonItemSearchFileFind.Id = 35;
            this.barButtonItemSearchFileFind.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control))));
            this.barButtonItemSearchFileFind.Name = "barButtonItemSearchFileFind";
            this.barButtonItemSearchFileFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileFind_ItemClick);
            // 
            // barButtonItemSearchFileReplace
            // 
            this.barButtonItemSearchFileReplace.Caption = "Replace";
            this.barButtonItemSearchFileReplace.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearchFileReplace.Glyph")));
            this.barButtonItemSearchFileReplace.Id = 38;
            this.barButtonItemSearchFileReplace.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control))));
            this.barButtonItemSearchFileReplace.Name = "barButtonItemSearchFileReplace";
            this.barButtonItemSearchFileReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileReplace_ItemClick);
            // 
            // barButtonItemEditorColumnMode
            // 
            this.barButtonItemEditorColumnMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorColumnMode.Caption = "Column Mode";
            this.barButtonItemEditorColumnMode.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditorColumnMode.Glyph")));
            this.barButtonItemEditorColumnMode.Id = 84;
            this.barButtonItemEditorColumnMode.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt))));
            this.barButtonItemEditorColumnMode.Name = "barButtonItemEditorColumnMode";
            this.barButtonItemEditorColumnMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorColumnMode_ItemClick);
            // 
            // barButtonItemEditorViewAddRemoveCurrentLocationGuides
            // 
            this.barButtonItemEditorViewAddRemoveCurrentLocationGuides.Caption = "Add/Remove Current Location to Guides";
            this.barButtonItemEditorViewAddRemoveCurrentLocationGuides.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditorViewAddRemoveCurrentLocationGuides.Glyph")));
            this.barButtonItemEditorViewAddRemoveCurrentLocationGuides.Id = 103;
            this.barButtonItemEditorViewAddRemoveCurrentLocationGuides.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditorViewAddRemoveCurrentLocationGuides.Name = "barButtonItemEditorViewAddRemoveCurrentLocationGuides";
            this.barButtonItemEditorViewAddRemoveCurrentLocationGuides.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewAddRemoveCurrentLocationGuides_ItemClick);
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemEditFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemSearchFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemEditorColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMarco),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemEditorView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemSession, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemExcute),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemCreateDML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTool, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemWindow)});
            this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenu.OptionsBar.DrawDragBorder = false;
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Main menu";
            // 
            // barSubItemFile
            // 
            this.barSubItemFile.Caption = "&File";
            this.barSubItemFile.Id = 0;
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFileRecentFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileCloseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileFTPOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileFTPSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileReopen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSaveAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSort, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFileConversion, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFileCharacterEncoding),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFilePrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFilePrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFilePrintPageSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExit, true)});
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barSubItemFileRecentFiles
            // 
            this.barSubItemFileRecentFiles.Caption = "Recent Files";
            this.barSubItemFileRecentFiles.Id = 51;
            this.barSubItemFileRecentFiles.Name = "barSubItemFileRecentFiles";
            // 
            // barButtonItemFileCloseAll
            // 
            this.barButtonItemFileCloseAll.Caption = "Close All";
            this.barButtonItemFileCloseAll.Id = 52;
            this.barButtonItemFileCloseAll.Name = "barButtonItemFileCloseAll";
            this.barButtonItemFileCloseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileCloseAll_ItemClick);
            // 
            // barButtonItemFileFTPOpen
            // 
            this.barButtonItemFileFTPOpen.Caption = "&FTP Open";
            this.barButtonItemFileFTPOpen.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileFTPOpen.Glyph")));
            this.barButtonItemFileFTPOpen.Id = 62;
            this.barButtonItemFileFTPOpen.Name = "barButtonItemFileFTPOpen";
            this.barButtonItemFileFTPOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileFTPOpen_ItemClick);
            // 
            // barButtonItemFileFTPSave
            // 
            this.barButtonItemFileFTPSave.Caption = "FTP Save";
            this.barButtonItemFileFTPSave.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileFTPSave.Glyph")));
            this.barButtonItemFileFTPSave.Id = 63;
            this.barButtonItemFileFTPSave.Name = "barButtonItemFileFTPSave";
            this.barButtonItemFileFTPSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileFTPSave_ItemClick);
            // 
            // barButtonItemFileReopen
            // 
            this.barButtonItemFileReopen.Caption = "&Reopen";
            this.barButtonItemFileReopen.Id = 53;
            this.barButtonItemFileReopen.Name = "barButtonItemFileReopen";
            this.barButtonItemFileReopen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileReopen_ItemClick);
            // 
            // barButtonItemFileSaveAs
            // 
            this.barButtonItemFileSaveAs.Caption = "Save As...";
            this.barButtonItemFileSaveAs.Id = 24;
            this.barButtonItemFileSaveAs.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.barButtonItemFileSaveAs.Name = "barButtonItemFileSaveAs";
            this.barButtonItemFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSaveAs_ItemClick);
            // 
            // barButtonItemFileSaveAll
            // 
            this.barButtonItemFileSaveAll.Caption = "Save All";
            this.barButtonItemFileSaveAll.Id = 54;
            this.barButtonItemFileSaveAll.Name = "barButtonItemFileSaveAll";
            this.barButtonItemFileSaveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSaveAll_ItemClick);
            // 
            // barButtonItemFileSort
            // 
            this.barButtonItemFileSort.Caption = "&Sort";
            this.barButtonItemFileSort.Id = 55;
            this.barButtonItemFileSort.Name = "barButtonItemFileSort";
            this.barButtonItemFileSort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSort_ItemClick);
            // 
            // barSubItemFileConversion
            // 
            this.barSubItemFileConversion.Caption = "Conversion";
            this.barSubItemFileConversion.Id = 56;
            this.barSubItemFileConversion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConversionUNIXMAC2DOS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConversionDOS2UNIX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConversionDOS2MAC)});
            this.barSubItemFileConversion.Name = "barSubItemFileConversion";
            // 
            // barButtonItemConversionUNIXMAC2DOS
            // 
            this.barButtonItemConversionUNIXMAC2DOS.Caption = "DOS";
            this.barButtonItemConversionUNIXMAC2DOS.Id = 137;
            this.barButtonItemConversionUNIXMAC2DOS.Name = "barButtonItemConversionUNIXMAC2DOS";
            this.barButtonItemConversionUNIXMAC2DOS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConversionUNIXMAC2DOS_ItemClick);
            // 
            // barButtonItemConversionDOS2UNIX
            // 
            this.barButtonItemConversionDOS2UNIX.Caption = "UNIX";
            this.barButtonItemConversionDOS2UNIX.Id = 138;
            this.barButtonItemConversionDOS2UNIX.Name = "barButtonItemConversionDOS2UNIX";
            this.barButtonItemConversionDOS2UNIX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConversionDOS2UNIX_ItemClick);
            // 
            // barButtonItemConversionDOS2MAC
            // 
            this.barButtonItemConversionDOS2MAC.Caption = "MAC";
            this.barButtonItemConversionDOS2MAC.Id = 139;
            this.barButtonItemConversionDOS2MAC.Name = "barButtonItemConversionDOS2MAC";
            this.barButtonItemConversionDOS2MAC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConversionDOS2MAC_ItemClick);
            // 
            // barSubItemFileCharacterEncoding
            // 
            this.barSubItemFileCharacterEncoding.Caption = "Character Encoding";
            this.barSubItemFileCharacterEncoding.Id = 57;
            this.barSubItemFileCharacterEncoding.Name = "barSubItemFileCharacterEncoding";
            // 
            // barButtonItemFilePrint
            // 
            this.barButtonItemFilePrint.Caption = "Print";
            this.barButtonItemFilePrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFilePrint.Glyph")));
            this.barButtonItemFilePrint.Id = 58;
            this.barButtonItemFilePrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control))));
            this.barButtonItemFilePrint.Name = "barButtonItemFilePrint";
            this.barButtonItemFilePrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFilePrint_ItemClick);
            // 
            // barButtonItemFilePrintPreview
            // 
            this.barButtonItemFilePrintPreview.Caption = "Print Preview";
            this.barButtonItemFilePrintPreview.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFilePrintPreview.Glyph")));
            this.barButtonItemFilePrintPreview.Id = 59;
            this.barButtonItemFilePrintPreview.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt))));
            this.barButtonItemFilePrintPreview.Name = "barButtonItemFilePrintPreview";
            this.barButtonItemFilePrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFilePrintPreview_ItemClick);
            // 
            // barButtonItemFilePrintPageSetup
            // 
            this.barButtonItemFilePrintPageSetup.Caption = "Print Page Setup";
            this.barButtonItemFilePrintPageSetup.Id = 60;
            this.barButtonItemFilePrintPageSetup.Name = "barButtonItemFilePrintPageSetup";
            this.barButtonItemFilePrintPageSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFilePrintPageSetup_ItemClick);
            // 
            // barButtonItemExit
            // 
            this.barButtonItemExit.Caption = "Exit";
            this.barButtonItemExit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemExit.Glyph")));
            this.barButtonItemExit.Id = 61;
            this.barButtonItemExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt))));
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // barSubItemEditFile
            // 
            this.barSubItemEditFile.Caption = "&Edit";
            this.barSubItemEditFile.Id = 25;
            this.barSubItemEditFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileSelectWord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileSelectMatchingBracket),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFilePaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileComment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileUncomment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileVirtualSpaceAtLineEnd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileVirtualSpaceAtDocumentEnd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileInsertDateTime, true)});
            this.barSubItemEditFile.Name = "barSubItemEditFile";
            // 
            // barButtonItemEditFileUndo
            // 
            this.barButtonItemEditFileUndo.Caption = "Undo";
            this.barButtonItemEditFileUndo.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditFileUndo.Glyph")));
            this.barButtonItemEditFileUndo.Id = 32;
            this.barButtonItemEditFileUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditFileUndo.Name = "barButtonItemEditFileUndo";
            this.barButtonItemEditFileUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileUndo_ItemClick);
            // 
            // barButtonItemEditFileRedo
            // 
            this.barButtonItemEditFileRedo.Caption = "Redo";
            this.barButtonItemEditFileRedo.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditFileRedo.Glyph")));
            this.barButtonItemEditFileRedo.Id = 33;
            this.barButtonItemEditFileRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditFileRedo.Name = "barButtonItemEditFileRedo";
            this.barButtonItemEditFileRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileRedo_ItemClick);
            // 
            // barButtonItemEditFileSelectAll
            // 
            this.barButtonItemEditFileSelectAll.Caption = "Select All";
            this.barButtonItemEditFileSelectAll.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditFileSelectAll.Glyph")));
            this.barButtonItemEditFileSelectAll.Id = 26;
            this.barButtonItemEditFileSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditFileSelectAll.Name = "barButtonItemEditFileSelectAll";
            this.barButtonItemEditFileSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileSelectAll_ItemClick);
            // 
            // barButtonItemEditFileSelectWord
            // 
            this.barButtonItemEditFileSelectWord.Caption = "Select Word";
            this.barButtonItemEditFileSelectWord.Id = 44;
            this.barButtonItemEditFileSelectWord.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditFileSelectWord.Name = "barButtonItemEditFileSelectWord";
            this.barButtonItemEditFileSelectWord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileSelectWord_ItemClick);
            // 
            // barButtonItemEditFileSelectMatchingBracket
            // 
            this.barButtonItemEditFileSelectMatchingBracket.Caption = "Select Matching Bracket";
            this.barButtonItemEditFileSelectMatchingBracket.Id = 45;
            this.barButtonItemEditFileSelectMatchingBracket.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditFileSelectMatchingBracket.Name = "barButtonItemEditFileSelectMatchingBracket";
            this.barButtonItemEditFileSelectMatchingBracket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileSelectMatchingBracket_ItemClick);
            // 
            // barButtonItemEditFileCopy
            // 
            this.barButtonItemEditFileCopy.Caption = "Copy";
            this.barButtonItemEditFileCopy.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditFileCopy.Glyph")));
            this.barButtonItemEditFileCopy.Id = 27;
            this.barButtonItemEditFileCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditFileCopy.Name = "barButtonItemEditFileCopy";
            this.barButtonItemEditFileCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileCopy_ItemClick);
            // 
            // barButtonItemEditFileCut
            // 
            this.barButtonItemEditFileCut.Caption = "Cut";
            this.barButtonItemEditFileCut.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditFileCut.Glyph")));
            this.barButtonItemEditFileCut.Id = 30;
            this.barButtonItemEditFileCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditFileCut.Name = "barButtonItemEditFileCut";
            this.barButtonItemEditFileCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileCut_ItemClick);
            // 
            // barButtonItemEditFilePaste
            // 
            this.barButtonItemEditFilePaste.Caption = "Paste";
            this.barButtonItemEditFilePaste.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditFilePaste.Glyph")));
            this.barButtonItemEditFilePaste.Id = 29;
            this.barButtonItemEditFilePaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control))));
            this.barButtonItemEditFilePaste.Name = "barButtonItemEditFilePaste";
            this.barButtonItemEditFilePaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFilePaste_ItemClick);
            // 
            // barButtonItemEditFileComment
            // 
            this.barButtonItemEditFileComment.Caption = "Comment Add";
            this.barButtonItemEditFileComment.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditFileComment.Glyph")));
            this.barButtonItemEditFileComment.Id = 122;
            this.barButtonItemEditFileComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt))));
            this.barButtonItemEditFileComment.Name = "barButtonItemEditFileComment";
            this.barButtonItemEditFileComment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileComment_ItemClick);
            // 
            // barButtonItemEditFileUncomment
            // 
            this.barButtonItemEditFileUncomment.Caption = "Comment Remove";
            this.barButtonItemEditFileUncomment.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditFileUncomment.Glyph")));
            this.barButtonItemEditFileUncomment.Id = 123;
            this.barButtonItemEditFileUncomment.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt))));
            this.barButtonItemEditFileUncomment.Name = "barButtonItemEditFileUncomment";
            this.barButtonItemEditFileUncomment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileUncomment_ItemClick);
            // 
            // barButtonItemEditFileVirtualSpaceAtLineEnd
            // 
            this.barButtonItemEditFileVirtualSpaceAtLineEnd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditFileVirtualSpaceAtLineEnd.Caption = "Virtual Space At Line End";
            this.barButtonItemEditFileVirtualSpaceAtLineEnd.Id = 46;
            this.barButtonItemEditFileVirtualSpaceAtLineEnd.Name = "barButtonItemEditFileVirtualSpaceAtLineEnd";
            this.barButtonItemEditFileVirtualSpaceAtLineEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileVirtualSpaceAtLineEnd_ItemClick);
            // 
            // barButtonItemEditFileVirtualSpaceAtDocumentEnd
            // 
            this.barButtonItemEditFileVirtualSpaceAtDocumentEnd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditFileVirtualSpaceAtDocumentEnd.Caption = "Virtual Space At Document End";
            this.barButtonItemEditFileVirtualSpaceAtDocumentEnd.Id = 47;
            this.barButtonItemEditFileVirtualSpaceAtDocumentEnd.Name = "barButtonItemEditFileVirtualSpaceAtDocumentEnd";
            this.barButtonItemEditFileVirtualSpaceAtDocumentEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileVirtualSpaceAtDocumentEnd_ItemClick);
            // 
            // barButtonItemEditFileInsertDateTime
            // 
            this.barButtonItemEditFileInsertDateTime.Caption = "Insert Date/Time";
            this.barButtonItemEditFileInsertDateTime.Id = 48;
            this.barButtonItemEditFileInsertDateTime.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.barButtonItemEditFileInsertDateTime.Name = "barButtonItemEditFileInsertDateTime";
            this.barButtonItemEditFileInsertDateTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditFileInsertDateTime_ItemClick);
            // 
            // barSubItemSearchFile
            // 
            this.barSubItemSearchFile.Caption = "&Search";
            this.barSubItemSearchFile.Id = 34;
            this.barSubItemSearchFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileFindPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileFindNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileReplace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileGoToLine, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileBookMark, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFilePreviousBookmark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileNextBookmark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileClearBookmark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileIncrementalSearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSearchFileReverseIncrementalSearch)});
            this.barSubItemSearchFile.Name = "barSubItemSearchFile";
            // 
            // barButtonItemSearchFileFindPrevious
            // 
            this.barButtonItemSearchFileFindPrevious.Caption = "Find Previous";
            this.barButtonItemSearchFileFindPrevious.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearchFileFindPrevious.Glyph")));
            this.barButtonItemSearchFileFindPrevious.Id = 36;
            this.barButtonItemSearchFileFindPrevious.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control))));
            this.barButtonItemSearchFileFindPrevious.Name = "barButtonItemSearchFileFindPrevious";
            this.barButtonItemSearchFileFindPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileFindPrevious_ItemClick);
            // 
            // barButtonItemSearchFileFindNext
            // 
            this.barButtonItemSearchFileFindNext.Caption = "Find Next";
            this.barButtonItemSearchFileFindNext.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearchFileFindNext.Glyph")));
            this.barButtonItemSearchFileFindNext.Id = 37;
            this.barButtonItemSearchFileFindNext.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barButtonItemSearchFileFindNext.Name = "barButtonItemSearchFileFindNext";
            this.barButtonItemSearchFileFindNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileFindNext_ItemClick);
            // 
            // barButtonItemSearchFileGoToLine
            // 
            this.barButtonItemSearchFileGoToLine.Caption = "Go to Line";
            this.barButtonItemSearchFileGoToLine.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearchFileGoToLine.Glyph")));
            this.barButtonItemSearchFileGoToLine.Id = 39;
            this.barButtonItemSearchFileGoToLine.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control))));
            this.barButtonItemSearchFileGoToLine.Name = "barButtonItemSearchFileGoToLine";
            this.barButtonItemSearchFileGoToLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileGoToLine_ItemClick);
            // 
            // barButtonItemSearchFileBookMark
            // 
            this.barButtonItemSearchFileBookMark.Caption = "Toggle Bookmark";
            this.barButtonItemSearchFileBookMark.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearchFileBookMark.Glyph")));
            this.barButtonItemSearchFileBookMark.Id = 40;
            this.barButtonItemSearchFileBookMark.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control))));
            this.barButtonItemSearchFileBookMark.Name = "barButtonItemSearchFileBookMark";
            this.barButtonItemSearchFileBookMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileBookMark_ItemClick);
            // 
            // barButtonItemSearchFilePreviousBookmark
            // 
            this.barButtonItemSearchFilePreviousBookmark.Caption = "Previous Bookmark";
            this.barButtonItemSearchFilePreviousBookmark.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearchFilePreviousBookmark.Glyph")));
            this.barButtonItemSearchFilePreviousBookmark.Id = 41;
            this.barButtonItemSearchFilePreviousBookmark.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Alt))));
            this.barButtonItemSearchFilePreviousBookmark.Name = "barButtonItemSearchFilePreviousBookmark";
            this.barButtonItemSearchFilePreviousBookmark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFilePreviousBookmark_ItemClick);
            // 
            // barButtonItemSearchFileNextBookmark
            // 
            this.barButtonItemSearchFileNextBookmark.Caption = "Next Bookmark";
            this.barButtonItemSearchFileNextBookmark.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearchFileNextBookmark.Glyph")));
            this.barButtonItemSearchFileNextBookmark.Id = 42;
            this.barButtonItemSearchFileNextBookmark.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItemSearchFileNextBookmark.Name = "barButtonItemSearchFileNextBookmark";
            this.barButtonItemSearchFileNextBookmark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileNextBookmark_ItemClick);
            // 
            // barButtonItemSearchFileClearBookmark
            // 
            this.barButtonItemSearchFileClearBookmark.Caption = "Clear Bookmark";
            this.barButtonItemSearchFileClearBookmark.Id = 43;
            this.barButtonItemSearchFileClearBookmark.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Shift))));
            this.barButtonItemSearchFileClearBookmark.Name = "barButtonItemSearchFileClearBookmark";
            this.barButtonItemSearchFileClearBookmark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileClearBookmark_ItemClick);
            // 
            // barButtonItemSearchFileIncrementalSearch
            // 
            this.barButtonItemSearchFileIncrementalSearch.Caption = "Incremental Search";
            this.barButtonItemSearchFileIncrementalSearch.Id = 49;
            this.barButtonItemSearchFileIncrementalSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control))));
            this.barButtonItemSearchFileIncrementalSearch.Name = "barButtonItemSearchFileIncrementalSearch";
            this.barButtonItemSearchFileIncrementalSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileIncrementalSearch_ItemClick);
            // 
            // barButtonItemSearchFileReverseIncrementalSearch
            // 
            this.barButtonItemSearchFileReverseIncrementalSearch.Caption = "Reverse Incremental Search";
            this.barButtonItemSearchFileReverseIncrementalSearch.Id = 50;
            this.barButtonItemSearchFileReverseIncrementalSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control))));
            this.barButtonItemSearchFileReverseIncrementalSearch.Name = "barButtonItemSearchFileReverseIncrementalSearch";
            this.barButtonItemSearchFileReverseIncrementalSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearchFileReverseIncrementalSearch_ItemClick);
            // 
            // barSubItemFormat
            // 
            this.barSubItemFormat.Caption = "Forma&t";
            this.barSubItemFormat.Id = 69;
            this.barSubItemFormat.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormateTabToSpace),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatSpaceToTab),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatTrimTailingSpace, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormateDeleteBlankLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatIndent, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatOutdent),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatAutoIndenting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatToUpperCase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatToLowerCase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatCapitalize),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatInvertCase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemFormatTabsize, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFormatAutoConvertTabsToSpaces)});
            this.barSubItemFormat.Name = "barSubItemFormat";
            // 
            // barButtonItemFormateTabToSpace
            // 
            this.barButtonItemFormateTabToSpace.Caption = "Tab to &Space";
            this.barButtonItemFormateTabToSpace.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormateTabToSpace.Glyph")));
            this.barButtonItemFormateTabToSpace.Id = 70;
            this.barButtonItemFormateTabToSpace.Name = "barButtonItemFormateTabToSpace";
            this.barButtonItemFormateTabToSpace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormateTabToSpace_ItemClick);
            // 
            // barButtonItemFormatSpaceToTab
            // 
            this.barButtonItemFormatSpaceToTab.Caption = "Space to &Tab";
            this.barButtonItemFormatSpaceToTab.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormatSpaceToTab.Glyph")));
            this.barButtonItemFormatSpaceToTab.Id = 71;
            this.barButtonItemFormatSpaceToTab.Name = "barButtonItemFormatSpaceToTab";
            this.barButtonItemFormatSpaceToTab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatSpaceToTab_ItemClick);
            // 
            // barButtonItemFormatTrimTailingSpace
            // 
            this.barButtonItemFormatTrimTailingSpace.Caption = "Trim Tailin&g Space";
            this.barButtonItemFormatTrimTailingSpace.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormatTrimTailingSpace.Glyph")));
            this.barButtonItemFormatTrimTailingSpace.Id = 72;
            this.barButtonItemFormatTrimTailingSpace.Name = "barButtonItemFormatTrimTailingSpace";
            this.barButtonItemFormatTrimTailingSpace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatTrimTailingSpace_ItemClick);
            // 
            // barButtonItemFormateDeleteBlankLine
            // 
            this.barButtonItemFormateDeleteBlankLine.Caption = "Delete Blank Line";
            this.barButtonItemFormateDeleteBlankLine.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormateDeleteBlankLine.Glyph")));
            this.barButtonItemFormateDeleteBlankLine.Id = 73;
            this.barButtonItemFormateDeleteBlankLine.Name = "barButtonItemFormateDeleteBlankLine";
            this.barButtonItemFormateDeleteBlankLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormateDeleteBlankLine_ItemClick);
            // 
            // barButtonItemFormatIndent
            // 
            this.barButtonItemFormatIndent.Caption = "Indent";
            this.barButtonItemFormatIndent.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormatIndent.Glyph")));
            this.barButtonItemFormatIndent.Id = 74;
            this.barButtonItemFormatIndent.Name = "barButtonItemFormatIndent";
            this.barButtonItemFormatIndent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatIndent_ItemClick);
            // 
            // barButtonItemFormatOutdent
            // 
            this.barButtonItemFormatOutdent.Caption = "Outdent";
            this.barButtonItemFormatOutdent.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormatOutdent.Glyph")));
            this.barButtonItemFormatOutdent.Id = 75;
            this.barButtonItemFormatOutdent.Name = "barButtonItemFormatOutdent";
            this.barButtonItemFormatOutdent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatOutdent_ItemClick);
            // 
            // barButtonItemFormatAutoIndenting
            // 
            this.barButtonItemFormatAutoIndenting.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemFormatAutoIndenting.Caption = "Auto-indenting";
            this.barButtonItemFormatAutoIndenting.Id = 76;
            this.barButtonItemFormatAutoIndenting.Name = "barButtonItemFormatAutoIndenting";
            this.barButtonItemFormatAutoIndenting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatAutoIndenting_ItemClick);
            // 
            // barButtonItemFormatToUpperCase
            // 
            this.barButtonItemFormatToUpperCase.Caption = "To Upper Case";
            this.barButtonItemFormatToUpperCase.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormatToUpperCase.Glyph")));
            this.barButtonItemFormatToUpperCase.Id = 77;
            this.barButtonItemFormatToUpperCase.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Alt))));
            this.barButtonItemFormatToUpperCase.Name = "barButtonItemFormatToUpperCase";
            this.barButtonItemFormatToUpperCase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatToUpperCase_ItemClick);
            // 
            // barButtonItemFormatToLowerCase
            // 
            this.barButtonItemFormatToLowerCase.Caption = "To Lower Case";
            this.barButtonItemFormatToLowerCase.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormatToLowerCase.Glyph")));
            this.barButtonItemFormatToLowerCase.Id = 78;
            this.barButtonItemFormatToLowerCase.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control))));
            this.barButtonItemFormatToLowerCase.Name = "barButtonItemFormatToLowerCase";
            this.barButtonItemFormatToLowerCase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatToLowerCase_ItemClick);
            // 
            // barButtonItemFormatCapitalize
            // 
            this.barButtonItemFormatCapitalize.Caption = "Capitalize";
            this.barButtonItemFormatCapitalize.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormatCapitalize.Glyph")));
            this.barButtonItemFormatCapitalize.Id = 79;
            this.barButtonItemFormatCapitalize.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control))));
            this.barButtonItemFormatCapitalize.Name = "barButtonItemFormatCapitalize";
            this.barButtonItemFormatCapitalize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatCapitalize_ItemClick);
            // 
            // barButtonItemFormatInvertCase
            // 
            this.barButtonItemFormatInvertCase.Caption = "Invert Case";
            this.barButtonItemFormatInvertCase.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFormatInvertCase.Glyph")));
            this.barButtonItemFormatInvertCase.Id = 80;
            this.barButtonItemFormatInvertCase.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift))));
            this.barButtonItemFormatInvertCase.Name = "barButtonItemFormatInvertCase";
            this.barButtonItemFormatInvertCase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatInvertCase_ItemClick);
            // 
            // barEditItemFormatTabsize
            // 
            this.barEditItemFormatTabsize.Caption = "Tab size";
            this.barEditItemFormatTabsize.Edit = this.repositoryItemSpinEditTabsize;
            this.barEditItemFormatTabsize.Id = 81;
            this.barEditItemFormatTabsize.Name = "barEditItemFormatTabsize";
            this.barEditItemFormatTabsize.EditValueChanged += new System.EventHandler(this.barEditItemFormatTabsize_EditValueChanged);
            // 
            // repositoryItemSpinEditTabsize
            // 
            this.repositoryItemSpinEditTabsize.AutoHeight = false;
            this.repositoryItemSpinEditTabsize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditTabsize.Name = "repositoryItemSpinEditTabsize";
            // 
            // barButtonItemFormatAutoConvertTabsToSpaces
            // 
            this.barButtonItemFormatAutoConvertTabsToSpaces.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemFormatAutoConvertTabsToSpaces.Caption = "Auto Convert Tabs to Spaces";
            this.barButtonItemFormatAutoConvertTabsToSpaces.Id = 82;
            this.barButtonItemFormatAutoConvertTabsToSpaces.Name = "barButtonItemFormatAutoConvertTabsToSpaces";
            this.barButtonItemFormatAutoConvertTabsToSpaces.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatAutoConvertTabsToSpaces_ItemClick);
            // 
            // barSubItemEditorColumn
            // 
            this.barSubItemEditorColumn.Caption = "Co&lumn";
            this.barSubItemEditorColumn.Id = 83;
            this.barSubItemEditorColumn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColumnMode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColumnInsetFillColumns, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColunmInsertNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColumnSumSeletedColumns, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColumnLeftJustify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColumnCenterJustify),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorRightJustify)});
            this.barSubItemEditorColumn.Name = "barSubItemEditorColumn";
            // 
            // barButtonItemEditorColumnInsetFillColumns
            // 
            this.barButtonItemEditorColumnInsetFillColumns.Caption = "&Inset/Fill Columns";
            this.barButtonItemEditorColumnInsetFillColumns.Id = 85;
            this.barButtonItemEditorColumnInsetFillColumns.Name = "barButtonItemEditorColumnInsetFillColumns";
            this.barButtonItemEditorColumnInsetFillColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorColumnInsetFillColumns_ItemClick);
            // 
            // barButtonItemEditorColunmInsertNumber
            // 
            this.barButtonItemEditorColunmInsertNumber.Caption = "Insert &Number";
            this.barButtonItemEditorColunmInsertNumber.Id = 87;
            this.barButtonItemEditorColunmInsertNumber.Name = "barButtonItemEditorColunmInsertNumber";
            this.barButtonItemEditorColunmInsertNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorColunmInsertNumber_ItemClick);
            // 
            // barButtonItemEditorColumnSumSeletedColumns
            // 
            this.barButtonItemEditorColumnSumSeletedColumns.Caption = "Sum Seleted Columns";
            this.barButtonItemEditorColumnSumSeletedColumns.Id = 86;
            this.barButtonItemEditorColumnSumSeletedColumns.Name = "barButtonItemEditorColumnSumSeletedColumns";
            this.barButtonItemEditorColumnSumSeletedColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorColumnSumSeletedColumns_ItemClick);
            // 
            // barButtonItemEditorColumnLeftJustify
            // 
            this.barButtonItemEditorColumnLeftJustify.Caption = "&Left Justify";
            this.barButtonItemEditorColumnLeftJustify.Id = 88;
            this.barButtonItemEditorColumnLeftJustify.Name = "barButtonItemEditorColumnLeftJustify";
            this.barButtonItemEditorColumnLeftJustify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorColumnLeftJustify_ItemClick);
            // 
            // barButtonItemEditorColumnCenterJustify
            // 
            this.barButtonItemEditorColumnCenterJustify.Caption = "Center &Justify";
            this.barButtonItemEditorColumnCenterJustify.Id = 89;
            this.barButtonItemEditorColumnCenterJustify.Name = "barButtonItemEditorColumnCenterJustify";
            this.barButtonItemEditorColumnCenterJustify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorColumnCenterJustify_ItemClick);
            // 
            // barButtonItemEditorRightJustify
            // 
            this.barButtonItemEditorRightJustify.Caption = "&Right Justify";
            this.barButtonItemEditorRightJustify.Id = 90;
            this.barButtonItemEditorRightJustify.Name = "barButtonItemEditorRightJustify";
            this.barButtonItemEditorRightJustify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorRightJustify_ItemClick);
            // 
            // barSubItemMarco
            // 
            this.barSubItemMarco.Caption = "&Marco";
            this.barSubItemMarco.Id = 91;
            this.barSubItemMarco.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMarcoRun),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMacroRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMacroPause),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMacroCancel)});
            this.barSubItemMarco.Name = "barSubItemMarco";
            // 
            // barButtonItemMarcoRun
            // 
            this.barButtonItemMarcoRun.Caption = "Run";
            this.barButtonItemMarcoRun.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemMarcoRun.Glyph")));
            this.barButtonItemMarcoRun.Id = 92;
            this.barButtonItemMarcoRun.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control))));
            this.barButtonItemMarcoRun.Name = "barButtonItemMarcoRun";
            this.barButtonItemMarcoRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMarcoRun_ItemClick);
            // 
            // barButtonItemMacroRecord
            // 
            this.barButtonItemMacroRecord.Caption = "&Record";
            this.barButtonItemMacroRecord.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemMacroRecord.Glyph")));
            this.barButtonItemMacroRecord.Id = 93;
            this.barButtonItemMacroRecord.Name = "barButtonItemMacroRecord";
            this.barButtonItemMacroRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMacroRecord_ItemClick);
            // 
            // barButtonItemMacroPause
            // 
            this.barButtonItemMacroPause.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemMacroPause.Caption = "&Pause";
            this.barButtonItemMacroPause.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemMacroPause.Glyph")));
            this.barButtonItemMacroPause.Id = 94;
            this.barButtonItemMacroPause.Name = "barButtonItemMacroPause";
            this.barButtonItemMacroPause.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMacroPause_ItemClick);
            // 
            // barButtonItemMacroCancel
            // 
            this.barButtonItemMacroCancel.Caption = "&Cancel";
            this.barButtonItemMacroCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemMacroCancel.Glyph")));
            this.barButtonItemMacroCancel.Id = 95;
            this.barButtonItemMacroCancel.Name = "barButtonItemMacroCancel";
            this.barButtonItemMacroCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMacroCancel_ItemClick);
            // 
            // barSubItemEditorView
            // 
            this.barSubItemEditorView.Caption = "&View";
            this.barSubItemEditorView.Id = 4;
            this.barSubItemEditorView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewSetFont),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewShowLineNumber, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditViewShowSpace),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewShowTab),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewShowEndLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewSetColumnGuideLine, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewShowColumnGuideLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewAddRemoveCurrentLocationGuides),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewShowIndentationGuides, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemEditorViewIndentGuideLineColor)});
            this.barSubItemEditorView.Name = "barSubItemEditorView";
            // 
            // barButtonItemEditorViewSetFont
            // 
            this.barButtonItemEditorViewSetFont.Caption = "Set Font";
            this.barButtonItemEditorViewSetFont.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditorViewSetFont.Glyph")));
            this.barButtonItemEditorViewSetFont.Id = 96;
            this.barButtonItemEditorViewSetFont.Name = "barButtonItemEditorViewSetFont";
            this.barButtonItemEditorViewSetFont.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewSetFont_ItemClick);
            // 
            // barButtonItemEditorViewShowLineNumber
            // 
            this.barButtonItemEditorViewShowLineNumber.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewShowLineNumber.Caption = "Show Line Number";
            this.barButtonItemEditorViewShowLineNumber.Id = 97;
            this.barButtonItemEditorViewShowLineNumber.Name = "barButtonItemEditorViewShowLineNumber";
            this.barButtonItemEditorViewShowLineNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewShowLineNumber_ItemClick);
            // 
            // barButtonItemEditViewShowSpace
            // 
            this.barButtonItemEditViewShowSpace.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditViewShowSpace.Caption = "Show Space";
            this.barButtonItemEditViewShowSpace.Id = 98;
            this.barButtonItemEditViewShowSpace.Name = "barButtonItemEditViewShowSpace";
            this.barButtonItemEditViewShowSpace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditViewShowSpace_ItemClick);
            // 
            // barButtonItemEditorViewShowTab
            // 
            this.barButtonItemEditorViewShowTab.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewShowTab.Caption = "Show Tab";
            this.barButtonItemEditorViewShowTab.Id = 99;
            this.barButtonItemEditorViewShowTab.Name = "barButtonItemEditorViewShowTab";
            this.barButtonItemEditorViewShowTab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewShowTab_ItemClick);
            // 
            // barButtonItemEditorViewShowEndLine
            // 
            this.barButtonItemEditorViewShowEndLine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewShowEndLine.Caption = "Show End of Line";
            this.barButtonItemEditorViewShowEndLine.Id = 100;
            this.barButtonItemEditorViewShowEndLine.Name = "barButtonItemEditorViewShowEndLine";
            this.barButtonItemEditorViewShowEndLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewShowEndLine_ItemClick);
            // 
            // barButtonItemEditorViewSetColumnGuideLine
            // 
            this.barButtonItemEditorViewSetColumnGuideLine.Caption = "Set Column Guide Line";
            this.barButtonItemEditorViewSetColumnGuideLine.Id = 101;
            this.barButtonItemEditorViewSetColumnGuideLine.Name = "barButtonItemEditorViewSetColumnGuideLine";
            this.barButtonItemEditorViewSetColumnGuideLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewSetColumnGuideLine_ItemClick);
            // 
            // barButtonItemEditorViewShowColumnGuideLine
            // 
            this.barButtonItemEditorViewShowColumnGuideLine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewShowColumnGuideLine.Caption = "Show Column Guide Line";
            this.barButtonItemEditorViewShowColumnGuideLine.Id = 102;
            this.barButtonItemEditorViewShowColumnGuideLine.Name = "barButtonItemEditorViewShowColumnGuideLine";
            this.barButtonItemEditorViewShowColumnGuideLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewShowColumnGuideLine_ItemClick);
            // 
            // barButtonItemEditorViewShowIndentationGuides
            // 
            this.barButtonItemEditorViewShowIndentationGuides.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewShowIndentationGuides.Caption = "Show Indentation Guides";
            this.barButtonItemEditorViewShowIndentationGuides.Id = 104;
            this.barButtonItemEditorViewShowIndentationGuides.Name = "barButtonItemEditorViewShowIndentationGuides";
            this.barButtonItemEditorViewShowIndentationGuides.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewShowIndentationGuides_ItemClick);
            // 
            // barEditItemEditorViewIndentGuideLineColor
            // 
            this.barEditItemEditorViewIndentGuideLineColor.Caption = "Indent Guide Line Color";
            this.barEditItemEditorViewIndentGuideLineColor.Edit = this.repositoryItemColorEditIndentGuideLineColor;
            this.barEditItemEditorViewIndentGuideLineColor.Id = 105;
            this.barEditItemEditorViewIndentGuideLineColor.Name = "barEditItemEditorViewIndentGuideLineColor";
            this.barEditItemEditorViewIndentGuideLineColor.EditValueChanged += new System.EventHandler(this.barEditItemEditorViewIndentGuideLineColor_EditValueChanged);
            // 
            // repositoryItemColorEditIndentGuideLineColor
            // 
            this.repositoryItemColorEditIndentGuideLineColor.AutoHeight = false;
            this.repositoryItemColorEditIndentGuideLineColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEditIndentGuideLineColor.Name = "repositoryItemColorEditIndentGuideLineColor";
            // 
            // barSubItemSession
            // 
            this.barSubItemSession.Caption = "Sessi&on";
            this.barSubItemSession.Id = 1;
            this.barSubItemSession.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewSession),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCloseSession),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemSessions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCommit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSessionRollback),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSavePoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemChangePassword, true)});
            this.barSubItemSession.Name = "barSubItemSession";
            // 
            // barButtonItemSavePoint
            // 
            this.barButtonItemSavePoint.Caption = "Save Point";
            this.barButtonItemSavePoint.Id = 154;
            this.barButtonItemSavePoint.Name = "barButtonItemSavePoint";
            this.barButtonItemSavePoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSavePoint_ItemClick);
            // 
            // barButtonItemChangePassword
            // 
            this.barButtonItemChangePassword.Caption = "Change Password";
            this.barButtonItemChangePassword.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemChangePassword.Glyph")));
            this.barButtonItemChangePassword.Id = 9;
            this.barButtonItemChangePassword.Name = "barButtonItemChangePassword";
            this.barButtonItemChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemChangePassword_ItemClick);
            // 
            // barSubItemExcute
            // 
            this.barSubItemExcute.Caption = "E&xecute";
            this.barSubItemExcute.Id = 2;
            this.barSubItemExcute.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteWord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecute),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteExplainPlanInSameSession, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteExplainPlan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTableDescription, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSQLHistory, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSetupTimeout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSetupGridAppearance),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMultiGrid, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAllowSchema)});
            this.barSubItemExcute.Name = "barSubItemExcute";
            // 
            // barButtonItemExecuteExplainPlan
            // 
            this.barButtonItemExecuteExplainPlan.Caption = "Execute Explain Plan in New Session";
            this.barButtonItemExecuteExplainPlan.Id = 18;
            this.barButtonItemExecuteExplainPlan.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control))));
            this.barButtonItemExecuteExplainPlan.Name = "barButtonItemExecuteExplainPlan";
            this.barButtonItemExecuteExplainPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecuteExplainPlan_ItemClick);
            // 
            // barButtonItemSQLHistory
            // 
            this.barButtonItemSQLHistory.Caption = "SQL History";
            this.barButtonItemSQLHistory.Id = 153;
            this.barButtonItemSQLHistory.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItemSQLHistory.Name = "barButtonItemSQLHistory";
            this.barButtonItemSQLHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSQLHistory_ItemClick);
            // 
            // barButtonItemSetupTimeout
            // 
            this.barButtonItemSetupTimeout.Caption = "Setup Timeout";
            this.barButtonItemSetupTimeout.Id = 152;
            this.barButtonItemSetupTimeout.Name = "barButtonItemSetupTimeout";
            this.barButtonItemSetupTimeout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetupTimeout_ItemClick);
            // 
            // barButtonItemSetupGridAppearance
            // 
            this.barButtonItemSetupGridAppearance.Caption = "Setup Grid Appearance";
            this.barButtonItemSetupGridAppearance.Id = 158;
            this.barButtonItemSetupGridAppearance.Name = "barButtonItemSetupGridAppearance";
            this.barButtonItemSetupGridAppearance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetupGridAppearance_ItemClick);
            // 
            // barSubItemCreateDML
            // 
            this.barSubItemCreateDML.Caption = "Create &DML";
            this.barSubItemCreateDML.Id = 3;
            this.barSubItemCreateDML.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateDMLSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateDMLInsert),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateDMLUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateDMLDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCreateDMLMearge)});
            this.barSubItemCreateDML.Name = "barSubItemCreateDML";
            // 
            // barButtonItemCreateDMLSelect
            // 
            this.barButtonItemCreateDMLSelect.Caption = "Select SQL";
            this.barButtonItemCreateDMLSelect.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateDMLSelect.Glyph")));
            this.barButtonItemCreateDMLSelect.Id = 66;
            this.barButtonItemCreateDMLSelect.Name = "barButtonItemCreateDMLSelect";
            this.barButtonItemCreateDMLSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateDMLSelect_ItemClick);
            // 
            // barButtonItemCreateDMLInsert
            // 
            this.barButtonItemCreateDMLInsert.Caption = "Insert SQL";
            this.barButtonItemCreateDMLInsert.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateDMLInsert.Glyph")));
            this.barButtonItemCreateDMLInsert.Id = 64;
            this.barButtonItemCreateDMLInsert.Name = "barButtonItemCreateDMLInsert";
            this.barButtonItemCreateDMLInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateDMLInsert_ItemClick);
            // 
            // barButtonItemCreateDMLUpdate
            // 
            this.barButtonItemCreateDMLUpdate.Caption = "Update SQL";
            this.barButtonItemCreateDMLUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateDMLUpdate.Glyph")));
            this.barButtonItemCreateDMLUpdate.Id = 65;
            this.barButtonItemCreateDMLUpdate.Name = "barButtonItemCreateDMLUpdate";
            this.barButtonItemCreateDMLUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateDMLUpdate_ItemClick);
            // 
            // barButtonItemCreateDMLDelete
            // 
            this.barButtonItemCreateDMLDelete.Caption = "Delete SQL";
            this.barButtonItemCreateDMLDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateDMLDelete.Glyph")));
            this.barButtonItemCreateDMLDelete.Id = 67;
            this.barButtonItemCreateDMLDelete.Name = "barButtonItemCreateDMLDelete";
            this.barButtonItemCreateDMLDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateDMLDelete_ItemClick);
            // 
            // barButtonItemCreateDMLMearge
            // 
            this.barButtonItemCreateDMLMearge.Caption = "Mearge SQL";
            this.barButtonItemCreateDMLMearge.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemCreateDMLMearge.Glyph")));
            this.barButtonItemCreateDMLMearge.Id = 68;
            this.barButtonItemCreateDMLMearge.Name = "barButtonItemCreateDMLMearge";
            this.barButtonItemCreateDMLMearge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCreateDMLMearge_ItemClick);
            // 
            // barSubItemTool
            // 
            this.barSubItemTool.Caption = "&Tool";
            this.barSubItemTool.Id = 142;
            this.barSubItemTool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyFileName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyFullFileName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewInExplorer, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSchemaBrowser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemObjectBrowser),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocalSchemaRegister)});
            this.barSubItemTool.Name = "barSubItemTool";
            // 
            // barButtonItemSchemaBrowser
            // 
            this.barButtonItemSchemaBrowser.Caption = "&Schema Browser";
            this.barButtonItemSchemaBrowser.Id = 155;
            this.barButtonItemSchemaBrowser.Name = "barButtonItemSchemaBrowser";
            this.barButtonItemSchemaBrowser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSchemaBrowser_ItemClick);
            // 
            // barButtonItemObjectBrowser
            // 
            this.barButtonItemObjectBrowser.Caption = "&Object Browser";
            this.barButtonItemObjectBrowser.Id = 156;
            this.barButtonItemObjectBrowser.Name = "barButtonItemObjectBrowser";
            this.barButtonItemObjectBrowser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemObjectBrowser_ItemClick);
            // 
            // barButtonItemLocalSchemaRegister
            // 
            this.barButtonItemLocalSchemaRegister.Caption = "&Register Local Schema";
            this.barButtonItemLocalSchemaRegister.Id = 157;
            this.barButtonItemLocalSchemaRegister.Name = "barButtonItemLocalSchemaRegister";
            this.barButtonItemLocalSchemaRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLocalSchemaRegister_ItemClick);
            // 
            // barButtonItemCopyFileName
            // 
            this.barButtonItemCopyFileName.Caption = "&Copy file name to clipboard";
            this.barButtonItemCopyFileName.Id = 143;
            this.barButtonItemCopyFileName.Name = "barButtonItemCopyFileName";
            this.barButtonItemCopyFileName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyFileName_ItemClick);
            // 
            // barButtonItemCopyFullFileName
            // 
            this.barButtonItemCopyFullFileName.Caption = "Copy file name to clipboard(Include &path)";
            this.barButtonItemCopyFullFileName.Id = 144;
            this.barButtonItemCopyFullFileName.Name = "barButtonItemCopyFullFileName";
            this.barButtonItemCopyFullFileName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyFullFileName_ItemClick);
            // 
            // barButtonItemViewInExplorer
            // 
            this.barButtonItemViewInExplorer.Caption = "View In Explorer";
            this.barButtonItemViewInExplorer.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemViewInExplorer.Glyph")));
            this.barButtonItemViewInExplorer.Id = 145;
            this.barButtonItemViewInExplorer.Name = "barButtonItemViewInExplorer";
            this.barButtonItemViewInExplorer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewInExplorer_ItemClick);
            // 
            // barSubItemWindow
            // 
            this.barSubItemWindow.Caption = "Window";
            this.barSubItemWindow.Id = 106;
            this.barSubItemWindow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWindowTabStyleMDI),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewNoSplits, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewSplitHorizontally),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewSplitVertically),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewSplitFourWay),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWindowCascadeWindow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWindowTileHorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWindowTileVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWindowArrangeIcons),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAboutWELVIVIK, true)});
            this.barSubItemWindow.Name = "barSubItemWindow";
            // 
            // barButtonItemWindowTabStyleMDI
            // 
            this.barButtonItemWindowTabStyleMDI.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemWindowTabStyleMDI.Caption = "Tab Style MDI";
            this.barButtonItemWindowTabStyleMDI.Down = true;
            this.barButtonItemWindowTabStyleMDI.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemWindowTabStyleMDI.Glyph")));
            this.barButtonItemWindowTabStyleMDI.Id = 107;
            this.barButtonItemWindowTabStyleMDI.Name = "barButtonItemWindowTabStyleMDI";
            this.barButtonItemWindowTabStyleMDI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWindowTabStyleMDI_ItemClick);
            // 
            // barButtonItemEditorViewNoSplits
            // 
            this.barButtonItemEditorViewNoSplits.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewNoSplits.Caption = "&No Splits";
            this.barButtonItemEditorViewNoSplits.Id = 109;
            this.barButtonItemEditorViewNoSplits.Name = "barButtonItemEditorViewNoSplits";
            this.barButtonItemEditorViewNoSplits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewNoSplits_ItemClick);
            // 
            // barButtonItemEditorViewSplitHorizontally
            // 
            this.barButtonItemEditorViewSplitHorizontally.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewSplitHorizontally.Caption = "Split &Horizontally";
            this.barButtonItemEditorViewSplitHorizontally.Id = 110;
            this.barButtonItemEditorViewSplitHorizontally.Name = "barButtonItemEditorViewSplitHorizontally";
            this.barButtonItemEditorViewSplitHorizontally.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewSplitHorizontally_ItemClick);
            // 
            // barButtonItemEditorViewSplitVertically
            // 
            this.barButtonItemEditorViewSplitVertically.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewSplitVertically.Caption = "Split &Vertically";
            this.barButtonItemEditorViewSplitVertically.Id = 111;
            this.barButtonItemEditorViewSplitVertically.Name = "barButtonItemEditorViewSplitVertically";
            this.barButtonItemEditorViewSplitVertically.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewSplitVertically_ItemClick);
            // 
            // barButtonItemEditorViewSplitFourWay
            // 
            this.barButtonItemEditorViewSplitFourWay.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditorViewSplitFourWay.Caption = "Split &Four-Way";
            this.barButtonItemEditorViewSplitFourWay.Id = 112;
            this.barButtonItemEditorViewSplitFourWay.Name = "barButtonItemEditorViewSplitFourWay";
            this.barButtonItemEditorViewSplitFourWay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditorViewSplitFourWay_ItemClick);
            // 
            // barButtonItemWindowCascadeWindow
            // 
            this.barButtonItemWindowCascadeWindow.Caption = "Cascade Window";
            this.barButtonItemWindowCascadeWindow.Id = 113;
            this.barButtonItemWindowCascadeWindow.Name = "barButtonItemWindowCascadeWindow";
            this.barButtonItemWindowCascadeWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWindowCascadeWindow_ItemClick);
            // 
            // barButtonItemWindowTileHorizontal
            // 
            this.barButtonItemWindowTileHorizontal.Caption = "Tile Horizontal";
            this.barButtonItemWindowTileHorizontal.Id = 114;
            this.barButtonItemWindowTileHorizontal.Name = "barButtonItemWindowTileHorizontal";
            this.barButtonItemWindowTileHorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWindowTileHorizontal_ItemClick);
            // 
            // barButtonItemWindowTileVertical
            // 
            this.barButtonItemWindowTileVertical.Caption = "Tile Vertical";
            this.barButtonItemWindowTileVertical.Id = 115;
            this.barButtonItemWindowTileVertical.Name = "barButtonItemWindowTileVertical";
            this.barButtonItemWindowTileVertical.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWindowTileVertical_ItemClick);
            // 
            // barButtonItemWindowArrangeIcons
            // 
            this.barButtonItemWindowArrangeIcons.Caption = "Arrange Icons";
            this.barButtonItemWindowArrangeIcons.Id = 116;
            this.barButtonItemWindowArrangeIcons.Name = "barButtonItemWindowArrangeIcons";
            this.barButtonItemWindowArrangeIcons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWindowArrangeIcons_ItemClick);
            // 
            // barButtonItemHelp
            // 
            this.barButtonItemHelp.Caption = "Help";
            this.barButtonItemHelp.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelp.Glyph")));
            this.barButtonItemHelp.Id = 117;
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            // 
            // barButtonItemAboutWELVIVIK
            // 
            this.barButtonItemAboutWELVIVIK.Caption = "About WELVIVIK";
            this.barButtonItemAboutWELVIVIK.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemAboutWELVIVIK.Glyph")));
            this.barButtonItemAboutWELVIVIK.Id = 118;
            this.barButtonItemAboutWELVIVIK.Name = "barButtonItemAboutWELVIVIK";
            this.barButtonItemAboutWELVIVIK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAboutWELVIVIK_ItemClick);
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemSessionColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemRunProgress),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemSQL),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDec, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemOffset),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemEditorInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemFileInfo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemOverwriteMode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReadOnly),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemEncoding, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFileType),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFullEditor, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSplitWindow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFullGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewInExplorer, true)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DisableClose = true;
            this.barStatus.OptionsBar.DisableCustomization = true;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // barEditItemSessionColor
            // 
            this.barEditItemSessionColor.Caption = "SessionColor";
            this.barEditItemSessionColor.Edit = this.repositoryItemColorEditSessionColor;
            this.barEditItemSessionColor.Id = 125;
            this.barEditItemSessionColor.Name = "barEditItemSessionColor";
            this.barEditItemSessionColor.Width = 36;
            // 
            // repositoryItemColorEditSessionColor
            // 
            this.repositoryItemColorEditSessionColor.AutoHeight = false;
            this.repositoryItemColorEditSessionColor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemColorEditSessionColor.Name = "repositoryItemColorEditSessionColor";
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.Caption = "Ready";
            this.barStaticItemStatus.Id = 126;
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemRunProgress
            // 
            this.barEditItemRunProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemRunProgress.Edit = this.repositoryItemMarqueeProgressBarRunProgress;
            this.barEditItemRunProgress.Id = 129;
            this.barEditItemRunProgress.Name = "barEditItemRunProgress";
            this.barEditItemRunProgress.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItemRunProgress.Width = 88;
            // 
            // repositoryItemMarqueeProgressBarRunProgress
            // 
            this.repositoryItemMarqueeProgressBarRunProgress.Name = "repositoryItemMarqueeProgressBarRunProgress";
            // 
            // barEditItemSQL
            // 
            this.barEditItemSQL.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemSQL.Edit = this.repositoryItemMemoExEditRunningSQL;
            this.barEditItemSQL.Id = 131;
            this.barEditItemSQL.Name = "barEditItemSQL";
            // 
            // repositoryItemMemoExEditRunningSQL
            // 
            this.repositoryItemMemoExEditRunningSQL.AutoHeight = false;
            this.repositoryItemMemoExEditRunningSQL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEditRunningSQL.Name = "repositoryItemMemoExEditRunningSQL";
            // 
            // barButtonItemDec
            // 
            this.barButtonItemDec.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemDec.Caption = "DEC";
            this.barButtonItemDec.Id = 148;
            this.barButtonItemDec.Name = "barButtonItemDec";
            this.barButtonItemDec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDec_ItemClick);
            // 
            // barButtonItemHex
            // 
            this.barButtonItemHex.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemHex.Caption = "HEX";
            this.barButtonItemHex.Id = 149;
            this.barButtonItemHex.Name = "barButtonItemHex";
            this.barButtonItemHex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHex_ItemClick);
            // 
            // barStaticItemOffset
            // 
            this.barStaticItemOffset.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemOffset.Caption = "Offset";
            this.barStaticItemOffset.Id = 150;
            this.barStaticItemOffset.Name = "barStaticItemOffset";
            this.barStaticItemOffset.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemEditorInfo
            // 
            this.barStaticItemEditorInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemEditorInfo.Caption = "Line : 1, Column : 1";
            this.barStaticItemEditorInfo.Id = 135;
            this.barStaticItemEditorInfo.Name = "barStaticItemEditorInfo";
            this.barStaticItemEditorInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemFileInfo
            // 
            this.barStaticItemFileInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemFileInfo.Caption = "File size : 0";
            this.barStaticItemFileInfo.Id = 128;
            this.barStaticItemFileInfo.Name = "barStaticItemFileInfo";
            this.barStaticItemFileInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemOverwriteMode
            // 
            this.barStaticItemOverwriteMode.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemOverwriteMode.Caption = "INS";
            this.barStaticItemOverwriteMode.Id = 127;
            this.barStaticItemOverwriteMode.Name = "barStaticItemOverwriteMode";
            this.barStaticItemOverwriteMode.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemReadOnly
            // 
            this.barButtonItemReadOnly.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemReadOnly.Caption = "R/O";
            this.barButtonItemReadOnly.Id = 146;
            this.barButtonItemReadOnly.Name = "barButtonItemReadOnly";
            this.barButtonItemReadOnly.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReadOnly_ItemClick);
            // 
            // barSubItemEncoding
            // 
            this.barSubItemEncoding.Caption = "ISO5601";
            this.barSubItemEncoding.Id = 141;
            this.barSubItemEncoding.Name = "barSubItemEncoding";
            // 
            // barSubItemFileType
            // 
            this.barSubItemFileType.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItemFileType.Caption = "DOS";
            this.barSubItemFileType.Id = 140;
            this.barSubItemFileType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConversionUNIXMAC2DOS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConversionDOS2UNIX),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConversionDOS2MAC)});
            this.barSubItemFileType.Name = "barSubItemFileType";
            // 
            // barButtonItemFullEditor
            // 
            this.barButtonItemFullEditor.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemFullEditor.Caption = "Full Editor";
            this.barButtonItemFullEditor.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFullEditor.Glyph")));
            this.barButtonItemFullEditor.Id = 132;
            this.barButtonItemFullEditor.Name = "barButtonItemFullEditor";
            this.barButtonItemFullEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFullEditor_ItemClick);
            // 
            // barButtonItemSplitWindow
            // 
            this.barButtonItemSplitWindow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemSplitWindow.Caption = "Split Window";
            this.barButtonItemSplitWindow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSplitWindow.Glyph")));
            this.barButtonItemSplitWindow.Id = 133;
            this.barButtonItemSplitWindow.Name = "barButtonItemSplitWindow";
            this.barButtonItemSplitWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSplitWindow_ItemClick);
            // 
            // barButtonItemFullGrid
            // 
            this.barButtonItemFullGrid.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemFullGrid.Caption = "Full Grid";
            this.barButtonItemFullGrid.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFullGrid.Glyph")));
            this.barButtonItemFullGrid.Id = 134;
            this.barButtonItemFullGrid.Name = "barButtonItemFullGrid";
            this.barButtonItemFullGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFullGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(948, 52);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 520);
            this.barDockControlBottom.Size = new System.Drawing.Size(948, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 52);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 468);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(948, 52);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 468);
            // 
            // popupMenuSplits
            // 
            this.popupMenuSplits.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewNoSplits),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewSplitHorizontally),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewSplitVertically),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewSplitFourWay)});
            this.popupMenuSplits.Manager = this.barManagerMain;
            this.popupMenuSplits.Name = "popupMenuSplits";
            // 
            // popupMenuEditorPopup
            // 
            this.popupMenuEditorPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewSession),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCloseSession),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCommit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSessionRollback),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteWord, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecute),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExecuteExplainPlan, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemCreateDML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFilePaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColumnMode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorColumnInsetFillColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditorViewAddRemoveCurrentLocationGuides, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileComment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFileUncomment)});
            this.popupMenuEditorPopup.Manager = this.barManagerMain;
            this.popupMenuEditorPopup.Name = "popupMenuEditorPopup";
            // 
            // xtraTabbedMdiManagerMain
            // 
            this.xtraTabbedMdiManagerMain.AllowDragDrop = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManagerMain.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManagerMain.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.xtraTabbedMdiManagerMain.Images = this.imageCollectionTab;
            this.xtraTabbedMdiManagerMain.MdiParent = this;
            this.xtraTabbedMdiManagerMain.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManagerMain_SelectedPageChanged);
            // 
            // imageCollectionTab
            // 
            this.imageCollectionTab.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionTab.ImageStream")));
            this.imageCollectionTab.Images.SetKeyName(0, "paper16.png");
            this.imageCollectionTab.Images.SetKeyName(1, "paper pan16.png");
            this.imageCollectionTab.Images.SetKeyName(2, "save16.png");
            this.imageCollectionTab.Images.SetKeyName(3, "cloud-16-modify.png");
            this.imageCollectionTab.Images.SetKeyName(4, "cloud-16.png");
            this.imageCollectionTab.Images.SetKeyName(5, "cloud-16.png");
            // 
            // XtraFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 549);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "XtraFormMain";
            this.Text = "WELVIVIK for Oracle";
            this.Activated += new System.EventHandler(this.XtraFormMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormMain_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.XtraFormMain_MdiChildActivate);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxSessions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExecute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditTabsize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditIndentGuideLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditSessionColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBarRunProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEditRunningSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEditorPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTab)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
