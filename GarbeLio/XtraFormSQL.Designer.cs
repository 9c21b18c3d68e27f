namespace GarbeLio {
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System;
	using DevExpress.XtraBars;
	using DevExpress.Utils;
	using System.Collections.Generic;

	partial class XtraFormSQL {

		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSQL));
            this.i4Edit = new SQLEdit.XtraUserControlCherryEdit();
            this.splitterControlMain = new DevExpress.XtraEditors.SplitterControl();
            this.panelControlResult = new DevExpress.XtraEditors.PanelControl();
            this.xtraUserControlSQLExecStatus = new GarbeLio.SQLExecStatus.XtraUserControlSQLExecStatus();
            this.xtraUserControlExplainPlan = new GarbeLio.Explainplan.XtraUserControlExplainPlan();
            this.panelControlGrid = new DevExpress.XtraEditors.PanelControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.imageCollectionGridType = new DevExpress.Utils.ImageCollection();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.barManagerMain = new DevExpress.XtraBars.BarManager();
            this.barGrids = new DevExpress.XtraBars.Bar();
            this.barCheckItemExplainPlan = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemWorkStatus = new DevExpress.XtraBars.BarCheckItem();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barSubItemGridFile = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemGridFileExportTo = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridFileExportToXML = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileExportToText = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileExportToHtml = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileCloseResult = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileCloseAllResult = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGridEditCellSelect = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridEditSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditCopyWithHeader = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditPaste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditSetNullValue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditMultiSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditCellSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemSearch = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridSearchFindColumn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridSearchGotoRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridSearchFindData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridSearchFindPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridSearchFindNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridSearchReplaceData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridSearchShowAutoFilterRow = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGridDta = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridFileEditMode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileGetSchema = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileFetchNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileFetchAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileGetTotalRowCount = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileApplyChanges = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFileRejectChanges = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGridRow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridEditClonRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditInsertRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditAppendRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridEditDeleteRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridCopySelectCommand = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridCopyInsertCommand = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridCopyUpdateCommand = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridCopyDeleteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGridColumn = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridViewShowColumnComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnSendToEditor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnSendCommentToEditor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnCopyID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnCopyComment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnFillNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnDefineCodeColumn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnGetCode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnViewCode = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGridColumnEditor = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridColumnEditNone = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnEditPicture = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnEditMemo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnEditCalc = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnEditDate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnEditTime = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnEditDateTime = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnEditSpin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnEditText = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnNotFixed = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnFixedLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnFixedRight = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemRelationQuery = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridDataDefineRelationQuery = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGridView = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridBestFitAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewAutoColumnWidth = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewAutoRowHeight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewShowGroupBox = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewShowGroupColumn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewShowGroupFooter = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGridViewGroupSummary = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridViewGroupSummaryNone = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewGroupSummaryAverage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewGroupSummaryCount = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewGroupSummaryMax = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewGroupSummaryMin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewGroupSummarySum = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewFooter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridViewCellMarging = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridShwoSchema = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemShowProperty = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGridData = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemGridFileExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFullExpand = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFullCollapse = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridSortAscending = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridSortDescending = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridClearSorting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridUnGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridColumnChooser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridFilterEditor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridRemoveThisColumn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGridGroupSummaryEditor = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuGridTab = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuGridInRow = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuGridInColumn = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuGridOutData = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuGridOutColumn = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuGridGroupPanelColumn = new DevExpress.XtraBars.PopupMenu();
            this.popupMenuGridGroupPanel = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlResult)).BeginInit();
            this.panelControlResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGridType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridInRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridInColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridOutData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridOutColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridGroupPanelColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridGroupPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // i4Edit
            // 
            this.i4Edit.AllowDrop = true;
            this.i4Edit.AutoReplaceTriggersEnabled = false;
            this.i4Edit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.i4Edit.BracketHighlightingInclusive = true;
            this.i4Edit.BracketHighlightingVisible = true;
            this.i4Edit.CanExecute = true;
            this.i4Edit.ColumnMode = false;
            this.i4Edit.ColumnModeFont = null;
            this.i4Edit.CurrentLineHighlightingVisible = true;
            this.i4Edit.CutCopyDragWithHtml = true;
            this.i4Edit.DefaultContextMenuEnabled = false;
            this.i4Edit.Dock = System.Windows.Forms.DockStyle.Top;
            this.i4Edit.EditValue = "";
            this.i4Edit.FileName = null;
            this.i4Edit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.i4Edit.IndentationGuidesVisible = false;
            this.i4Edit.IndentType = ActiproSoftware.SyntaxEditor.IndentType.None;
            this.i4Edit.IndicatorMarginWidth = 10;
            this.i4Edit.IntelliPrompt.DropShadowEnabled = true;
            this.i4Edit.IntelliPrompt.SmartTag.ClearOnDocumentModification = true;
            this.i4Edit.IntelliPrompt.SmartTag.MultipleSmartTagsEnabled = false;
            this.i4Edit.IsCanLoadLanguage = false;
            this.i4Edit.KeyPressTriggersEnabled = false;
            this.i4Edit.LineNumberMarginVisible = true;
            this.i4Edit.LineNumberMarginWidth = 20;
            this.i4Edit.LineTerminator = ActiproSoftware.SyntaxEditor.LineTerminator.Custom;
            this.i4Edit.Location = new System.Drawing.Point(0, 0);
            this.i4Edit.Margin = new System.Windows.Forms.Padding(0);
            this.i4Edit.Modified = false;
            this.i4Edit.Name = "i4Edit";
            this.i4Edit.NormalModeFont = null;
            this.i4Edit.ReadOnly = false;
            this.i4Edit.SelectionMarginWidth = 2;
            this.i4Edit.SelectionModesEnabled = ActiproSoftware.SyntaxEditor.SelectionModes.ContinuousStream;
            this.i4Edit.Size = new System.Drawing.Size(905, 234);
            this.i4Edit.TabIndex = 1;
            this.i4Edit.WhitespaceHardLineEndCharacter = '$';
            this.i4Edit.WhitespaceLineEndsVisible = true;
            this.i4Edit.WhitespaceSoftLineEndCharacter = '$';
            this.i4Edit.WhitespaceSpacesVisible = true;
            this.i4Edit.WhitespaceTabsVisible = true;
            this.i4Edit.I4EditShowPopupMenu += new System.EventHandler(this.i4Edit_I4EditShowPopupMenu);
            this.i4Edit.I4EditSaved += new I4EditLib.I4EditComponent.EditorSavedHandler(this.i4Edit_I4EditSaved);
            this.i4Edit.I4EditOpened += new I4EditLib.I4EditComponent.EditorOpenedHandler(this.i4Edit_I4EditOpened);
            this.i4Edit.I4EditMessage += new I4EditLib.I4EditComponent.EditorMessageHandler(this.i4Edit_I4EditMessage);
            this.i4Edit.I4EditApplyFindOptionAllFiles += new I4EditLib.I4EditComponent.EditorApplyFindOptionAllFilesHandler(this.i4Edit_I4EditApplyFindOptionAllFiles);
            this.i4Edit.I4EditEditorChangedFontSize += new I4EditLib.I4EditComponent.EditorChangedFontSizeHandler(this.i4Edit_I4EditEditorChangedFontSize);
            this.i4Edit.I4EditFileDrop += new I4EditLib.I4EditComponent.EditorFileDropHandler(this.i4Edit_I4EditFileDrop);
            this.i4Edit.DocumentModifiedChanged += new System.EventHandler(this.i4Edit_DocumentModifiedChanged);
            this.i4Edit.DocumentTextChanged += new ActiproSoftware.SyntaxEditor.DocumentModificationEventHandler(this.i4Edit_DocumentTextChanged);
            this.i4Edit.DocumentUndoRedoStateChanged += new ActiproSoftware.SyntaxEditor.UndoRedoStateChangedEventHandler(this.i4Edit_DocumentUndoRedoStateChanged);
            this.i4Edit.MacroRecordingStateChanged += new System.EventHandler(this.i4Edit_MacroRecordingStateChanged);
            this.i4Edit.OverwriteModeChanged += new System.EventHandler(this.i4Edit_OverwriteModeChanged);
            this.i4Edit.PasteDragDrop += new ActiproSoftware.SyntaxEditor.PasteDragDropEventHandler(this.i4Edit_PasteDragDrop);
            this.i4Edit.SelectionChanged += new ActiproSoftware.SyntaxEditor.SelectionEventHandler(this.i4Edit_SelectionChanged);
            this.i4Edit.Enter += new System.EventHandler(this.i4Edit_Enter);
            this.i4Edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.i4Edit_KeyDown);
            this.i4Edit.Leave += new System.EventHandler(this.i4Edit_Leave);
            // 
            // splitterControlMain
            // 
            this.splitterControlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControlMain.Location = new System.Drawing.Point(0, 234);
            this.splitterControlMain.Name = "splitterControlMain";
            this.splitterControlMain.Size = new System.Drawing.Size(905, 6);
            this.splitterControlMain.TabIndex = 2;
            this.splitterControlMain.TabStop = false;
            // 
            // panelControlResult
            // 
            this.panelControlResult.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlResult.Controls.Add(this.xtraUserControlSQLExecStatus);
            this.panelControlResult.Controls.Add(this.xtraUserControlExplainPlan);
            this.panelControlResult.Controls.Add(this.panelControlGrid);
            this.panelControlResult.Controls.Add(this.barDockControlRight);
            this.panelControlResult.Controls.Add(this.barDockControlTop);
            this.panelControlResult.Controls.Add(this.barDockControlLeft);
            this.panelControlResult.Controls.Add(this.barDockControlBottom);
            this.panelControlResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlResult.Location = new System.Drawing.Point(0, 240);
            this.panelControlResult.Name = "panelControlResult";
            this.panelControlResult.Size = new System.Drawing.Size(905, 297);
            this.panelControlResult.TabIndex = 4;
            // 
            // xtraUserControlSQLExecStatus
            // 
            this.xtraUserControlSQLExecStatus.Count = 100;
            this.xtraUserControlSQLExecStatus.Location = new System.Drawing.Point(480, 63);
            this.xtraUserControlSQLExecStatus.Margin = new System.Windows.Forms.Padding(0);
            this.xtraUserControlSQLExecStatus.Name = "xtraUserControlSQLExecStatus";
            this.xtraUserControlSQLExecStatus.NotFoundOnError = false;
            this.xtraUserControlSQLExecStatus.Session = null;
            this.xtraUserControlSQLExecStatus.Size = new System.Drawing.Size(300, 169);
            this.xtraUserControlSQLExecStatus.TabIndex = 26;
            // 
            // xtraUserControlExplainPlan
            // 
            this.xtraUserControlExplainPlan.AutoWidth = false;
            this.xtraUserControlExplainPlan.Location = new System.Drawing.Point(780, 63);
            this.xtraUserControlExplainPlan.Margin = new System.Windows.Forms.Padding(0);
            this.xtraUserControlExplainPlan.Name = "xtraUserControlExplainPlan";
            this.xtraUserControlExplainPlan.Session = null;
            this.xtraUserControlExplainPlan.Size = new System.Drawing.Size(116, 169);
            this.xtraUserControlExplainPlan.TabIndex = 21;
            // 
            // panelControlGrid
            // 
            this.panelControlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlGrid.Location = new System.Drawing.Point(12, 63);
            this.panelControlGrid.Name = "panelControlGrid";
            this.panelControlGrid.Size = new System.Drawing.Size(465, 169);
            this.panelControlGrid.TabIndex = 14;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Location = new System.Drawing.Point(0, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 246);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlTop.Location = new System.Drawing.Point(905, 51);
            this.barDockControlTop.Size = new System.Drawing.Size(0, 246);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 297);
            this.barDockControlLeft.Size = new System.Drawing.Size(905, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            this.barDockControlBottom.Size = new System.Drawing.Size(905, 51);
            // 
            // imageCollectionGridType
            // 
            this.imageCollectionGridType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionGridType.ImageStream")));
            this.imageCollectionGridType.Images.SetKeyName(0, "GridBase16.png");
            this.imageCollectionGridType.Images.SetKeyName(1, "Grid view16.png");
            this.imageCollectionGridType.Images.SetKeyName(2, "Grid view16 pup.png");
            this.imageCollectionGridType.Images.SetKeyName(3, "Grid edit16.png");
            this.imageCollectionGridType.Images.SetKeyName(4, "Grid edit16 Red.png");
            // 
            // barManagerMain
            // 
            this.barManagerMain.AllowCustomization = false;
            this.barManagerMain.AllowQuickCustomization = false;
            this.barManagerMain.AllowShowToolbarsPopup = false;
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barGrids,
            this.barMenu});
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.Form = this.panelControlResult;
            this.barManagerMain.Images = this.imageCollectionGridType;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItemExplainPlan,
            this.barCheckItemWorkStatus,
            this.barSubItemGridDta,
            this.barSubItemGridEditCellSelect,
            this.barSubItemSearch,
            this.barSubItemGridData,
            this.barSubItemGridView,
            this.barButtonItemGridFileCloseResult,
            this.barButtonItemGridFileExport,
            this.barSubItemGridFileExportTo,
            this.barButtonItemGridFileExportToXML,
            this.barButtonItemGridFileExportToExcel,
            this.barButtonItemGridFileExportToText,
            this.barButtonItemGridFileExportToHtml,
            this.barButtonItemGridEditMultiSelect,
            this.barButtonItemGridEditCellSelect,
            this.barButtonItemGridEditSelectAll,
            this.barButtonItemGridEditCopy,
            this.barButtonItemGridEditCopyWithHeader,
            this.barButtonItemGridEditPaste,
            this.barButtonItemGridEditClonRow,
            this.barButtonItemGridEditInsertRow,
            this.barButtonItemGridEditDeleteRow,
            this.barButtonItemGridSearchFindColumn,
            this.barButtonItemGridSearchGotoRow,
            this.barButtonItemGridSearchShowAutoFilterRow,
            this.barButtonItemGridSearchFindData,
            this.barButtonItemGridSearchFindPrevious,
            this.barButtonItemGridSearchFindNext,
            this.barButtonItemGridSearchReplaceData,
            this.barButtonItemGridViewCellMarging,
            this.barButtonItemGridViewAutoRowHeight,
            this.barButtonItemGridViewShowGroupBox,
            this.barButtonItemGridViewShowGroupFooter,
            this.barSubItemGridViewGroupSummary,
            this.barButtonItemGridViewGroupSummaryNone,
            this.barButtonItemGridViewGroupSummaryAverage,
            this.barButtonItemGridViewGroupSummaryCount,
            this.barButtonItemGridViewGroupSummaryMax,
            this.barButtonItemGridViewGroupSummaryMin,
            this.barButtonItemGridViewGroupSummarySum,
            this.barButtonItemGridViewShowGroupColumn,
            this.barButtonItemGridViewFooter,
            this.barSubItemGridColumnEditor,
            this.barButtonItemGridColumnEditNone,
            this.barButtonItemGridColumnEditPicture,
            this.barButtonItemGridColumnEditMemo,
            this.barButtonItemGridColumnEditCalc,
            this.barButtonItemGridColumnEditDate,
            this.barButtonItemGridColumnEditTime,
            this.barButtonItemGridColumnEditDateTime,
            this.barButtonItemGridColumnEditSpin,
            this.barButtonItemGridColumnEditText,
            this.barButtonItemGridViewAutoColumnWidth,
            this.barButtonItemGridViewShowColumnComment,
            this.barButtonItemGridFileFetchNext,
            this.barButtonItemGridFileFetchAll,
            this.barButtonItemGridFileGetTotalRowCount,
            this.barButtonItemGridDataDefineRelationQuery,
            this.barButtonItemGridFileEditMode,
            this.barButtonItemGridFileApplyChanges,
            this.barButtonItemGridFileRejectChanges,
            this.barButtonItemGridFileGetSchema,
            this.barButtonItemGridColumnDefineCodeColumn,
            this.barButtonItemGridColumnGetCode,
            this.barButtonItemGridColumnViewCode,
            this.barSubItemGridColumn,
            this.barButtonItemGridEditAppendRow,
            this.barSubItemGridFile,
            this.barButtonItemGridFileCloseAllResult,
            this.barSubItemRelationQuery,
            this.barButtonItemGridColumnSendToEditor,
            this.barButtonItemGridColumnSendCommentToEditor,
            this.barButtonItemGridColumnCopyID,
            this.barButtonItemGridColumnCopyComment,
            this.barButtonItemGridShwoSchema,
            this.barButtonItemShowProperty,
            this.barButtonItemGridColumnFillNumber,
            this.barSubItemGridRow,
            this.barButtonItemGridEditSetNullValue,
            this.barButtonItemGridCopySelectCommand,
            this.barButtonItemGridCopyInsertCommand,
            this.barButtonItemGridCopyUpdateCommand,
            this.barButtonItemGridCopyDeleteCommand,
            this.barButtonItemGridColumnFixedLeft,
            this.barButtonItemGridColumnFixedRight,
            this.barButtonItemGridColumnNotFixed,
            this.barButtonItemGridFullExpand,
            this.barButtonItemGridFullCollapse,
            this.barButtonItemGridSortAscending,
            this.barButtonItemGridSortDescending,
            this.barButtonItemGridClearSorting,
            this.barButtonItemGridUnGroup,
            this.barButtonItemGridColumnChooser,
            this.barButtonItemGridFilterEditor,
            this.barButtonItemGridBestFitAll,
            this.barButtonItemGridRemoveThisColumn,
            this.barButtonItemGridGroupSummaryEditor});
            this.barManagerMain.MainMenu = this.barMenu;
            this.barManagerMain.MaxItemId = 119;
            this.barManagerMain.UseAltKeyForMenu = false;
            this.barManagerMain.UseF10KeyForMenu = false;
            // 
            // barGrids
            // 
            this.barGrids.BarName = "Grids";
            this.barGrids.DockCol = 0;
            this.barGrids.DockRow = 0;
            this.barGrids.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barGrids.FloatLocation = new System.Drawing.Point(719, 399);
            this.barGrids.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemExplainPlan, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemWorkStatus, true)});
            this.barGrids.OptionsBar.AllowQuickCustomization = false;
            this.barGrids.OptionsBar.DisableClose = true;
            this.barGrids.OptionsBar.DisableCustomization = true;
            this.barGrids.OptionsBar.DrawDragBorder = false;
            this.barGrids.OptionsBar.MultiLine = true;
            this.barGrids.OptionsBar.UseWholeRow = true;
            this.barGrids.Text = "Grids";
            // 
            // barCheckItemExplainPlan
            // 
            this.barCheckItemExplainPlan.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barCheckItemExplainPlan.Caption = "Explain plan";
            this.barCheckItemExplainPlan.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemExplainPlan.Glyph")));
            this.barCheckItemExplainPlan.Id = 2;
            this.barCheckItemExplainPlan.Name = "barCheckItemExplainPlan";
            this.barCheckItemExplainPlan.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barCheckItemExplainPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemExplainPlan_ItemClick);
            // 
            // barCheckItemWorkStatus
            // 
            this.barCheckItemWorkStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barCheckItemWorkStatus.Caption = "Batch Job Status";
            this.barCheckItemWorkStatus.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemWorkStatus.Glyph")));
            this.barCheckItemWorkStatus.Id = 3;
            this.barCheckItemWorkStatus.Name = "barCheckItemWorkStatus";
            this.barCheckItemWorkStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barCheckItemWorkStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemWorkStatus_ItemClick);
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 1;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridEditCellSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridDta),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemRelationQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridView)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DisableClose = true;
            this.barMenu.OptionsBar.DisableCustomization = true;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.MultiLine = true;
            this.barMenu.OptionsBar.UseWholeRow = true;
            this.barMenu.Text = "Menu";
            // 
            // barSubItemGridFile
            // 
            this.barSubItemGridFile.Caption = "F&ile";
            this.barSubItemGridFile.Id = 86;
            this.barSubItemGridFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridFileExportTo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileCloseResult, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileCloseAllResult)});
            this.barSubItemGridFile.Name = "barSubItemGridFile";
            // 
            // barSubItemGridFileExportTo
            // 
            this.barSubItemGridFileExportTo.Caption = "Export to";
            this.barSubItemGridFileExportTo.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItemGridFileExportTo.Glyph")));
            this.barSubItemGridFileExportTo.Id = 24;
            this.barSubItemGridFileExportTo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileExportToXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileExportToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileExportToText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileExportToHtml)});
            this.barSubItemGridFileExportTo.Name = "barSubItemGridFileExportTo";
            // 
            // barButtonItemGridFileExportToXML
            // 
            this.barButtonItemGridFileExportToXML.Caption = "XML";
            this.barButtonItemGridFileExportToXML.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileExportToXML.Glyph")));
            this.barButtonItemGridFileExportToXML.Id = 25;
            this.barButtonItemGridFileExportToXML.Name = "barButtonItemGridFileExportToXML";
            this.barButtonItemGridFileExportToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileExportToXML_ItemClick);
            // 
            // barButtonItemGridFileExportToExcel
            // 
            this.barButtonItemGridFileExportToExcel.Caption = "Excel";
            this.barButtonItemGridFileExportToExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileExportToExcel.Glyph")));
            this.barButtonItemGridFileExportToExcel.Id = 26;
            this.barButtonItemGridFileExportToExcel.Name = "barButtonItemGridFileExportToExcel";
            this.barButtonItemGridFileExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileExportToExcel_ItemClick);
            // 
            // barButtonItemGridFileExportToText
            // 
            this.barButtonItemGridFileExportToText.Caption = "Text";
            this.barButtonItemGridFileExportToText.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileExportToText.Glyph")));
            this.barButtonItemGridFileExportToText.Id = 27;
            this.barButtonItemGridFileExportToText.Name = "barButtonItemGridFileExportToText";
            this.barButtonItemGridFileExportToText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileExportToText_ItemClick);
            // 
            // barButtonItemGridFileExportToHtml
            // 
            this.barButtonItemGridFileExportToHtml.Caption = "Html";
            this.barButtonItemGridFileExportToHtml.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileExportToHtml.Glyph")));
            this.barButtonItemGridFileExportToHtml.Id = 28;
            this.barButtonItemGridFileExportToHtml.Name = "barButtonItemGridFileExportToHtml";
            this.barButtonItemGridFileExportToHtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileExportToHtml_ItemClick);
            // 
            // barButtonItemGridFileCloseResult
            // 
            this.barButtonItemGridFileCloseResult.Caption = "Close Result";
            this.barButtonItemGridFileCloseResult.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileCloseResult.Glyph")));
            this.barButtonItemGridFileCloseResult.Hint = "Close current results window";
            this.barButtonItemGridFileCloseResult.Id = 22;
            this.barButtonItemGridFileCloseResult.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridFileCloseResult.Name = "barButtonItemGridFileCloseResult";
            this.barButtonItemGridFileCloseResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileCloseResult_ItemClick);
            // 
            // barButtonItemGridFileCloseAllResult
            // 
            this.barButtonItemGridFileCloseAllResult.Caption = "Close All Result";
            this.barButtonItemGridFileCloseAllResult.Id = 87;
            this.barButtonItemGridFileCloseAllResult.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Q | ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)))));
            this.barButtonItemGridFileCloseAllResult.Name = "barButtonItemGridFileCloseAllResult";
            this.barButtonItemGridFileCloseAllResult.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileCloseAllResult_ItemClick);
            // 
            // barSubItemGridEditCellSelect
            // 
            this.barSubItemGridEditCellSelect.Caption = "Ed&it";
            this.barSubItemGridEditCellSelect.Id = 18;
            this.barSubItemGridEditCellSelect.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditCopyWithHeader),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditPaste, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditSetNullValue, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditMultiSelect, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditCellSelect)});
            this.barSubItemGridEditCellSelect.Name = "barSubItemGridEditCellSelect";
            // 
            // barButtonItemGridEditSelectAll
            // 
            this.barButtonItemGridEditSelectAll.Caption = "Select All";
            this.barButtonItemGridEditSelectAll.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditSelectAll.Glyph")));
            this.barButtonItemGridEditSelectAll.Id = 31;
            this.barButtonItemGridEditSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridEditSelectAll.Name = "barButtonItemGridEditSelectAll";
            this.barButtonItemGridEditSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditSelectAll_ItemClick);
            // 
            // barButtonItemGridEditCopy
            // 
            this.barButtonItemGridEditCopy.Caption = "Copy";
            this.barButtonItemGridEditCopy.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditCopy.Glyph")));
            this.barButtonItemGridEditCopy.Id = 32;
            this.barButtonItemGridEditCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridEditCopy.Name = "barButtonItemGridEditCopy";
            this.barButtonItemGridEditCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridditCopy_ItemClick);
            // 
            // barButtonItemGridEditCopyWithHeader
            // 
            this.barButtonItemGridEditCopyWithHeader.Caption = "Copy with Header";
            this.barButtonItemGridEditCopyWithHeader.Id = 33;
            this.barButtonItemGridEditCopyWithHeader.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)))));
            this.barButtonItemGridEditCopyWithHeader.Name = "barButtonItemGridEditCopyWithHeader";
            this.barButtonItemGridEditCopyWithHeader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditCopyWithHeader_ItemClick);
            // 
            // barButtonItemGridEditPaste
            // 
            this.barButtonItemGridEditPaste.Caption = "Paste";
            this.barButtonItemGridEditPaste.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditPaste.Glyph")));
            this.barButtonItemGridEditPaste.Id = 34;
            this.barButtonItemGridEditPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridEditPaste.Name = "barButtonItemGridEditPaste";
            this.barButtonItemGridEditPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditPaste_ItemClick);
            // 
            // barButtonItemGridEditSetNullValue
            // 
            this.barButtonItemGridEditSetNullValue.Caption = "Set NULL Value";
            this.barButtonItemGridEditSetNullValue.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditSetNullValue.Glyph")));
            this.barButtonItemGridEditSetNullValue.Id = 98;
            this.barButtonItemGridEditSetNullValue.Name = "barButtonItemGridEditSetNullValue";
            this.barButtonItemGridEditSetNullValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditSetNullValue_ItemClick);
            // 
            // barButtonItemGridEditMultiSelect
            // 
            this.barButtonItemGridEditMultiSelect.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridEditMultiSelect.Caption = "Multi Select";
            this.barButtonItemGridEditMultiSelect.Down = true;
            this.barButtonItemGridEditMultiSelect.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditMultiSelect.Glyph")));
            this.barButtonItemGridEditMultiSelect.Id = 29;
            this.barButtonItemGridEditMultiSelect.Name = "barButtonItemGridEditMultiSelect";
            this.barButtonItemGridEditMultiSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditMultiSelect_ItemClick);
            // 
            // barButtonItemGridEditCellSelect
            // 
            this.barButtonItemGridEditCellSelect.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridEditCellSelect.Caption = "Cell Select";
            this.barButtonItemGridEditCellSelect.Down = true;
            this.barButtonItemGridEditCellSelect.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditCellSelect.Glyph")));
            this.barButtonItemGridEditCellSelect.Id = 30;
            this.barButtonItemGridEditCellSelect.Name = "barButtonItemGridEditCellSelect";
            this.barButtonItemGridEditCellSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditCellSelect_ItemClick);
            // 
            // barSubItemSearch
            // 
            this.barSubItemSearch.Caption = "Se&arch";
            this.barSubItemSearch.Id = 19;
            this.barSubItemSearch.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindColumn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchGotoRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchReplaceData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchShowAutoFilterRow, true)});
            this.barSubItemSearch.Name = "barSubItemSearch";
            // 
            // barButtonItemGridSearchFindColumn
            // 
            this.barButtonItemGridSearchFindColumn.Caption = "Find Column";
            this.barButtonItemGridSearchFindColumn.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSearchFindColumn.Glyph")));
            this.barButtonItemGridSearchFindColumn.Id = 38;
            this.barButtonItemGridSearchFindColumn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)))));
            this.barButtonItemGridSearchFindColumn.Name = "barButtonItemGridSearchFindColumn";
            this.barButtonItemGridSearchFindColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSearchFindColumn_ItemClick);
            // 
            // barButtonItemGridSearchGotoRow
            // 
            this.barButtonItemGridSearchGotoRow.Caption = "Goto Row";
            this.barButtonItemGridSearchGotoRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSearchGotoRow.Glyph")));
            this.barButtonItemGridSearchGotoRow.Id = 39;
            this.barButtonItemGridSearchGotoRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridSearchGotoRow.Name = "barButtonItemGridSearchGotoRow";
            this.barButtonItemGridSearchGotoRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSearchGotoRow_ItemClick);
            // 
            // barButtonItemGridSearchFindData
            // 
            this.barButtonItemGridSearchFindData.Caption = "Find Data";
            this.barButtonItemGridSearchFindData.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSearchFindData.Glyph")));
            this.barButtonItemGridSearchFindData.Id = 41;
            this.barButtonItemGridSearchFindData.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridSearchFindData.Name = "barButtonItemGridSearchFindData";
            this.barButtonItemGridSearchFindData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSearchFindData_ItemClick);
            // 
            // barButtonItemGridSearchFindPrevious
            // 
            this.barButtonItemGridSearchFindPrevious.Caption = "Find Previous";
            this.barButtonItemGridSearchFindPrevious.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSearchFindPrevious.Glyph")));
            this.barButtonItemGridSearchFindPrevious.Id = 42;
            this.barButtonItemGridSearchFindPrevious.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridSearchFindPrevious.Name = "barButtonItemGridSearchFindPrevious";
            this.barButtonItemGridSearchFindPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSearchFindPrevious_ItemClick);
            // 
            // barButtonItemGridSearchFindNext
            // 
            this.barButtonItemGridSearchFindNext.Caption = "Find Next";
            this.barButtonItemGridSearchFindNext.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSearchFindNext.Glyph")));
            this.barButtonItemGridSearchFindNext.Id = 43;
            this.barButtonItemGridSearchFindNext.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barButtonItemGridSearchFindNext.Name = "barButtonItemGridSearchFindNext";
            this.barButtonItemGridSearchFindNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSearchFindNext_ItemClick);
            // 
            // barButtonItemGridSearchReplaceData
            // 
            this.barButtonItemGridSearchReplaceData.Caption = "Replace Data";
            this.barButtonItemGridSearchReplaceData.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSearchReplaceData.Glyph")));
            this.barButtonItemGridSearchReplaceData.Id = 44;
            this.barButtonItemGridSearchReplaceData.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridSearchReplaceData.Name = "barButtonItemGridSearchReplaceData";
            this.barButtonItemGridSearchReplaceData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSearchReplaceData_ItemClick);
            // 
            // barButtonItemGridSearchShowAutoFilterRow
            // 
            this.barButtonItemGridSearchShowAutoFilterRow.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridSearchShowAutoFilterRow.Caption = "Show Auto Filter";
            this.barButtonItemGridSearchShowAutoFilterRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSearchShowAutoFilterRow.Glyph")));
            this.barButtonItemGridSearchShowAutoFilterRow.Id = 40;
            this.barButtonItemGridSearchShowAutoFilterRow.Name = "barButtonItemGridSearchShowAutoFilterRow";
            this.barButtonItemGridSearchShowAutoFilterRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSearchShowAutoFilterRow_ItemClick);
            // 
            // barSubItemGridDta
            // 
            this.barSubItemGridDta.Caption = "&Data";
            this.barSubItemGridDta.Id = 17;
            this.barSubItemGridDta.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileEditMode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileGetSchema, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileFetchNext, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileFetchAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileGetTotalRowCount, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileApplyChanges, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileRejectChanges)});
            this.barSubItemGridDta.Name = "barSubItemGridDta";
            // 
            // barButtonItemGridFileEditMode
            // 
            this.barButtonItemGridFileEditMode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridFileEditMode.Caption = "Edit Mode";
            this.barButtonItemGridFileEditMode.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileEditMode.Glyph")));
            this.barButtonItemGridFileEditMode.Id = 74;
            this.barButtonItemGridFileEditMode.Name = "barButtonItemGridFileEditMode";
            this.barButtonItemGridFileEditMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileEditMode_ItemClick);
            // 
            // barButtonItemGridFileGetSchema
            // 
            this.barButtonItemGridFileGetSchema.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridFileGetSchema.Caption = "Get Schema";
            this.barButtonItemGridFileGetSchema.Id = 79;
            this.barButtonItemGridFileGetSchema.Name = "barButtonItemGridFileGetSchema";
            this.barButtonItemGridFileGetSchema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileGetSchema_ItemClick);
            // 
            // barButtonItemGridFileFetchNext
            // 
            this.barButtonItemGridFileFetchNext.Caption = "Fetch Next";
            this.barButtonItemGridFileFetchNext.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileFetchNext.Glyph")));
            this.barButtonItemGridFileFetchNext.Id = 70;
            this.barButtonItemGridFileFetchNext.Name = "barButtonItemGridFileFetchNext";
            this.barButtonItemGridFileFetchNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileFetchNext_ItemClick);
            // 
            // barButtonItemGridFileFetchAll
            // 
            this.barButtonItemGridFileFetchAll.Caption = "Fetch All";
            this.barButtonItemGridFileFetchAll.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileFetchAll.Glyph")));
            this.barButtonItemGridFileFetchAll.Id = 71;
            this.barButtonItemGridFileFetchAll.Name = "barButtonItemGridFileFetchAll";
            this.barButtonItemGridFileFetchAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileFetchAll_ItemClick);
            // 
            // barButtonItemGridFileGetTotalRowCount
            // 
            this.barButtonItemGridFileGetTotalRowCount.Caption = "Total Row Count";
            this.barButtonItemGridFileGetTotalRowCount.Id = 72;
            this.barButtonItemGridFileGetTotalRowCount.Name = "barButtonItemGridFileGetTotalRowCount";
            this.barButtonItemGridFileGetTotalRowCount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileGetTotalRowCount_ItemClick);
            // 
            // barButtonItemGridFileApplyChanges
            // 
            this.barButtonItemGridFileApplyChanges.Caption = "Apply Changes";
            this.barButtonItemGridFileApplyChanges.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileApplyChanges.Glyph")));
            this.barButtonItemGridFileApplyChanges.Id = 75;
            this.barButtonItemGridFileApplyChanges.Name = "barButtonItemGridFileApplyChanges";
            this.barButtonItemGridFileApplyChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileApplyChanges_ItemClick);
            // 
            // barButtonItemGridFileRejectChanges
            // 
            this.barButtonItemGridFileRejectChanges.Caption = "Reject Changes";
            this.barButtonItemGridFileRejectChanges.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFileRejectChanges.Glyph")));
            this.barButtonItemGridFileRejectChanges.Id = 76;
            this.barButtonItemGridFileRejectChanges.Name = "barButtonItemGridFileRejectChanges";
            this.barButtonItemGridFileRejectChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFileRejectChanges_ItemClick);
            // 
            // barSubItemGridRow
            // 
            this.barSubItemGridRow.Caption = "&Row";
            this.barSubItemGridRow.Id = 97;
            this.barSubItemGridRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditClonRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditInsertRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditAppendRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridCopySelectCommand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridCopyInsertCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridCopyUpdateCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridCopyDeleteCommand)});
            this.barSubItemGridRow.Name = "barSubItemGridRow";
            // 
            // barButtonItemGridEditClonRow
            // 
            this.barButtonItemGridEditClonRow.Caption = "Clon Row";
            this.barButtonItemGridEditClonRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditClonRow.Glyph")));
            this.barButtonItemGridEditClonRow.Id = 35;
            this.barButtonItemGridEditClonRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridEditClonRow.Name = "barButtonItemGridEditClonRow";
            this.barButtonItemGridEditClonRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditClonRow_ItemClick);
            // 
            // barButtonItemGridEditInsertRow
            // 
            this.barButtonItemGridEditInsertRow.Caption = "Insert Row";
            this.barButtonItemGridEditInsertRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditInsertRow.Glyph")));
            this.barButtonItemGridEditInsertRow.Id = 36;
            this.barButtonItemGridEditInsertRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridEditInsertRow.Name = "barButtonItemGridEditInsertRow";
            this.barButtonItemGridEditInsertRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditInsertRow_ItemClick);
            // 
            // barButtonItemGridEditAppendRow
            // 
            this.barButtonItemGridEditAppendRow.Caption = "Append Row";
            this.barButtonItemGridEditAppendRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditAppendRow.Glyph")));
            this.barButtonItemGridEditAppendRow.Id = 85;
            this.barButtonItemGridEditAppendRow.Name = "barButtonItemGridEditAppendRow";
            this.barButtonItemGridEditAppendRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditAppendRow_ItemClick);
            // 
            // barButtonItemGridEditDeleteRow
            // 
            this.barButtonItemGridEditDeleteRow.Caption = "Delete Row";
            this.barButtonItemGridEditDeleteRow.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridEditDeleteRow.Glyph")));
            this.barButtonItemGridEditDeleteRow.Id = 37;
            this.barButtonItemGridEditDeleteRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridEditDeleteRow.Name = "barButtonItemGridEditDeleteRow";
            this.barButtonItemGridEditDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridEditDeleteRow_ItemClick);
            // 
            // barButtonItemGridCopySelectCommand
            // 
            this.barButtonItemGridCopySelectCommand.Caption = "Copy Select Command";
            this.barButtonItemGridCopySelectCommand.Id = 99;
            this.barButtonItemGridCopySelectCommand.Name = "barButtonItemGridCopySelectCommand";
            this.barButtonItemGridCopySelectCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridCopySelectCommand_ItemClick);
            // 
            // barButtonItemGridCopyInsertCommand
            // 
            this.barButtonItemGridCopyInsertCommand.Caption = "Copy Insert Command";
            this.barButtonItemGridCopyInsertCommand.Id = 100;
            this.barButtonItemGridCopyInsertCommand.Name = "barButtonItemGridCopyInsertCommand";
            this.barButtonItemGridCopyInsertCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridCopyInsertCommand_ItemClick);
            // 
            // barButtonItemGridCopyUpdateCommand
            // 
            this.barButtonItemGridCopyUpdateCommand.Caption = "Copy Update Command";
            this.barButtonItemGridCopyUpdateCommand.Id = 101;
            this.barButtonItemGridCopyUpdateCommand.Name = "barButtonItemGridCopyUpdateCommand";
            this.barButtonItemGridCopyUpdateCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridCopyUpdateCommand_ItemClick);
            // 
            // barButtonItemGridCopyDeleteCommand
            // 
            this.barButtonItemGridCopyDeleteCommand.Caption = "Copy Delete Command";
            this.barButtonItemGridCopyDeleteCommand.Id = 102;
            this.barButtonItemGridCopyDeleteCommand.Name = "barButtonItemGridCopyDeleteCommand";
            this.barButtonItemGridCopyDeleteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridCopyDeleteCommand_ItemClick);
            // 
            // barSubItemGridColumn
            // 
            this.barSubItemGridColumn.Caption = "Colu&mn";
            this.barSubItemGridColumn.Id = 83;
            this.barSubItemGridColumn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowColumnComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnSendToEditor, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnSendCommentToEditor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnCopyID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnCopyComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnFillNumber, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnDefineCodeColumn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnGetCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnViewCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridColumnEditor, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnNotFixed, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnFixedLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnFixedRight)});
            this.barSubItemGridColumn.Name = "barSubItemGridColumn";
            // 
            // barButtonItemGridViewShowColumnComment
            // 
            this.barButtonItemGridViewShowColumnComment.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridViewShowColumnComment.Caption = "Show Column Comment";
            this.barButtonItemGridViewShowColumnComment.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridViewShowColumnComment.Glyph")));
            this.barButtonItemGridViewShowColumnComment.Id = 69;
            this.barButtonItemGridViewShowColumnComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11));
            this.barButtonItemGridViewShowColumnComment.Name = "barButtonItemGridViewShowColumnComment";
            this.barButtonItemGridViewShowColumnComment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewShowColumnComment_ItemClick);
            // 
            // barButtonItemGridColumnSendToEditor
            // 
            this.barButtonItemGridColumnSendToEditor.Caption = "Send to Editor";
            this.barButtonItemGridColumnSendToEditor.Id = 90;
            this.barButtonItemGridColumnSendToEditor.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridColumnSendToEditor.Name = "barButtonItemGridColumnSendToEditor";
            this.barButtonItemGridColumnSendToEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnSendToEditor_ItemClick);
            // 
            // barButtonItemGridColumnSendCommentToEditor
            // 
            this.barButtonItemGridColumnSendCommentToEditor.Caption = "Send Comment to Editor";
            this.barButtonItemGridColumnSendCommentToEditor.Id = 91;
            this.barButtonItemGridColumnSendCommentToEditor.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.W | ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)))));
            this.barButtonItemGridColumnSendCommentToEditor.Name = "barButtonItemGridColumnSendCommentToEditor";
            this.barButtonItemGridColumnSendCommentToEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnSendCommentToEditor_ItemClick);
            // 
            // barButtonItemGridColumnCopyID
            // 
            this.barButtonItemGridColumnCopyID.Caption = "Copy Column ID";
            this.barButtonItemGridColumnCopyID.Id = 92;
            this.barButtonItemGridColumnCopyID.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.barButtonItemGridColumnCopyID.Name = "barButtonItemGridColumnCopyID";
            this.barButtonItemGridColumnCopyID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnCopyID_ItemClick);
            // 
            // barButtonItemGridColumnCopyComment
            // 
            this.barButtonItemGridColumnCopyComment.Caption = "Copy Comment";
            this.barButtonItemGridColumnCopyComment.Id = 93;
            this.barButtonItemGridColumnCopyComment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.barButtonItemGridColumnCopyComment.Name = "barButtonItemGridColumnCopyComment";
            this.barButtonItemGridColumnCopyComment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnCopyComment_ItemClick);
            // 
            // barButtonItemGridColumnFillNumber
            // 
            this.barButtonItemGridColumnFillNumber.Caption = "Fill &Number";
            this.barButtonItemGridColumnFillNumber.Id = 96;
            this.barButtonItemGridColumnFillNumber.Name = "barButtonItemGridColumnFillNumber";
            this.barButtonItemGridColumnFillNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnFillNumber_ItemClick);
            // 
            // barButtonItemGridColumnDefineCodeColumn
            // 
            this.barButtonItemGridColumnDefineCodeColumn.Caption = "Define Code Column";
            this.barButtonItemGridColumnDefineCodeColumn.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnDefineCodeColumn.Glyph")));
            this.barButtonItemGridColumnDefineCodeColumn.Id = 80;
            this.barButtonItemGridColumnDefineCodeColumn.Name = "barButtonItemGridColumnDefineCodeColumn";
            this.barButtonItemGridColumnDefineCodeColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnDefineCodeColumn_ItemClick);
            // 
            // barButtonItemGridColumnGetCode
            // 
            this.barButtonItemGridColumnGetCode.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridColumnGetCode.Caption = "Get Code";
            this.barButtonItemGridColumnGetCode.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnGetCode.Glyph")));
            this.barButtonItemGridColumnGetCode.Id = 81;
            this.barButtonItemGridColumnGetCode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F7));
            this.barButtonItemGridColumnGetCode.Name = "barButtonItemGridColumnGetCode";
            this.barButtonItemGridColumnGetCode.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnGetCode_DownChanged);
            // 
            // barButtonItemGridColumnViewCode
            // 
            this.barButtonItemGridColumnViewCode.Caption = "View Code";
            this.barButtonItemGridColumnViewCode.Id = 82;
            this.barButtonItemGridColumnViewCode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Control));
            this.barButtonItemGridColumnViewCode.Name = "barButtonItemGridColumnViewCode";
            this.barButtonItemGridColumnViewCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnViewCode_ItemClick);
            // 
            // barSubItemGridColumnEditor
            // 
            this.barSubItemGridColumnEditor.Caption = "Column Eitor";
            this.barSubItemGridColumnEditor.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItemGridColumnEditor.Glyph")));
            this.barSubItemGridColumnEditor.Id = 58;
            this.barSubItemGridColumnEditor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditNone),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditPicture, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditMemo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditCalc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditDateTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditSpin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnEditText)});
            this.barSubItemGridColumnEditor.Name = "barSubItemGridColumnEditor";
            // 
            // barButtonItemGridColumnEditNone
            // 
            this.barButtonItemGridColumnEditNone.Caption = "None";
            this.barButtonItemGridColumnEditNone.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditNone.Glyph")));
            this.barButtonItemGridColumnEditNone.Id = 59;
            this.barButtonItemGridColumnEditNone.Name = "barButtonItemGridColumnEditNone";
            this.barButtonItemGridColumnEditNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditNone_ItemClick);
            // 
            // barButtonItemGridColumnEditPicture
            // 
            this.barButtonItemGridColumnEditPicture.Caption = "Picture";
            this.barButtonItemGridColumnEditPicture.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditPicture.Glyph")));
            this.barButtonItemGridColumnEditPicture.Id = 60;
            this.barButtonItemGridColumnEditPicture.Name = "barButtonItemGridColumnEditPicture";
            this.barButtonItemGridColumnEditPicture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditPicture_ItemClick);
            // 
            // barButtonItemGridColumnEditMemo
            // 
            this.barButtonItemGridColumnEditMemo.Caption = "Memo";
            this.barButtonItemGridColumnEditMemo.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditMemo.Glyph")));
            this.barButtonItemGridColumnEditMemo.Id = 61;
            this.barButtonItemGridColumnEditMemo.Name = "barButtonItemGridColumnEditMemo";
            this.barButtonItemGridColumnEditMemo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditMemo_ItemClick);
            // 
            // barButtonItemGridColumnEditCalc
            // 
            this.barButtonItemGridColumnEditCalc.Caption = "Calc";
            this.barButtonItemGridColumnEditCalc.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditCalc.Glyph")));
            this.barButtonItemGridColumnEditCalc.Id = 62;
            this.barButtonItemGridColumnEditCalc.Name = "barButtonItemGridColumnEditCalc";
            this.barButtonItemGridColumnEditCalc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditCalc_ItemClick);
            // 
            // barButtonItemGridColumnEditDate
            // 
            this.barButtonItemGridColumnEditDate.Caption = "Date";
            this.barButtonItemGridColumnEditDate.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditDate.Glyph")));
            this.barButtonItemGridColumnEditDate.Id = 63;
            this.barButtonItemGridColumnEditDate.Name = "barButtonItemGridColumnEditDate";
            this.barButtonItemGridColumnEditDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditDate_ItemClick);
            // 
            // barButtonItemGridColumnEditTime
            // 
            this.barButtonItemGridColumnEditTime.Caption = "Time";
            this.barButtonItemGridColumnEditTime.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditTime.Glyph")));
            this.barButtonItemGridColumnEditTime.Id = 64;
            this.barButtonItemGridColumnEditTime.Name = "barButtonItemGridColumnEditTime";
            this.barButtonItemGridColumnEditTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditTime_ItemClick);
            // 
            // barButtonItemGridColumnEditDateTime
            // 
            this.barButtonItemGridColumnEditDateTime.Caption = "DateTime";
            this.barButtonItemGridColumnEditDateTime.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditDateTime.Glyph")));
            this.barButtonItemGridColumnEditDateTime.Id = 65;
            this.barButtonItemGridColumnEditDateTime.Name = "barButtonItemGridColumnEditDateTime";
            this.barButtonItemGridColumnEditDateTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditDateTime_ItemClick);
            // 
            // barButtonItemGridColumnEditSpin
            // 
            this.barButtonItemGridColumnEditSpin.Caption = "Spin";
            this.barButtonItemGridColumnEditSpin.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditSpin.Glyph")));
            this.barButtonItemGridColumnEditSpin.Id = 66;
            this.barButtonItemGridColumnEditSpin.Name = "barButtonItemGridColumnEditSpin";
            this.barButtonItemGridColumnEditSpin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditSpin_ItemClick);
            // 
            // barButtonItemGridColumnEditText
            // 
            this.barButtonItemGridColumnEditText.Caption = "Text";
            this.barButtonItemGridColumnEditText.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnEditText.Glyph")));
            this.barButtonItemGridColumnEditText.Id = 67;
            this.barButtonItemGridColumnEditText.Name = "barButtonItemGridColumnEditText";
            this.barButtonItemGridColumnEditText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnEditText_ItemClick);
            // 
            // barButtonItemGridColumnNotFixed
            // 
            this.barButtonItemGridColumnNotFixed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridColumnNotFixed.Caption = "Not Fixed";
            this.barButtonItemGridColumnNotFixed.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnNotFixed.Glyph")));
            this.barButtonItemGridColumnNotFixed.Id = 106;
            this.barButtonItemGridColumnNotFixed.Name = "barButtonItemGridColumnNotFixed";
            this.barButtonItemGridColumnNotFixed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnNotFixed_ItemClick);
            // 
            // barButtonItemGridColumnFixedLeft
            // 
            this.barButtonItemGridColumnFixedLeft.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridColumnFixedLeft.Caption = "Fixed Left";
            this.barButtonItemGridColumnFixedLeft.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnFixedLeft.Glyph")));
            this.barButtonItemGridColumnFixedLeft.Id = 104;
            this.barButtonItemGridColumnFixedLeft.Name = "barButtonItemGridColumnFixedLeft";
            this.barButtonItemGridColumnFixedLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnFixedLeft_ItemClick);
            // 
            // barButtonItemGridColumnFixedRight
            // 
            this.barButtonItemGridColumnFixedRight.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridColumnFixedRight.Caption = "Fixed Right";
            this.barButtonItemGridColumnFixedRight.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnFixedRight.Glyph")));
            this.barButtonItemGridColumnFixedRight.Id = 105;
            this.barButtonItemGridColumnFixedRight.Name = "barButtonItemGridColumnFixedRight";
            this.barButtonItemGridColumnFixedRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnFixedRight_ItemClick);
            // 
            // barSubItemRelationQuery
            // 
            this.barSubItemRelationQuery.Caption = "Relation &Query";
            this.barSubItemRelationQuery.Id = 89;
            this.barSubItemRelationQuery.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridDataDefineRelationQuery)});
            this.barSubItemRelationQuery.Name = "barSubItemRelationQuery";
            // 
            // barButtonItemGridDataDefineRelationQuery
            // 
            this.barButtonItemGridDataDefineRelationQuery.Caption = "Define Relation Query";
            this.barButtonItemGridDataDefineRelationQuery.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridDataDefineRelationQuery.Glyph")));
            this.barButtonItemGridDataDefineRelationQuery.Id = 73;
            this.barButtonItemGridDataDefineRelationQuery.Name = "barButtonItemGridDataDefineRelationQuery";
            this.barButtonItemGridDataDefineRelationQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridDataDefineRelationQuery_ItemClick);
            // 
            // barSubItemGridView
            // 
            this.barSubItemGridView.Caption = "Vie&w";
            this.barSubItemGridView.Id = 21;
            this.barSubItemGridView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridBestFitAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewAutoColumnWidth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewAutoRowHeight),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupBox, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupColumn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupFooter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridViewGroupSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewFooter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewCellMarging, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridShwoSchema, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowProperty)});
            this.barSubItemGridView.Name = "barSubItemGridView";
            // 
            // barButtonItemGridBestFitAll
            // 
            this.barButtonItemGridBestFitAll.Caption = "Best Fit All";
            this.barButtonItemGridBestFitAll.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridBestFitAll.Glyph")));
            this.barButtonItemGridBestFitAll.Id = 115;
            this.barButtonItemGridBestFitAll.Name = "barButtonItemGridBestFitAll";
            this.barButtonItemGridBestFitAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridBestFitAll_ItemClick);
            // 
            // barButtonItemGridViewAutoColumnWidth
            // 
            this.barButtonItemGridViewAutoColumnWidth.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridViewAutoColumnWidth.Caption = "Auto Column Width";
            this.barButtonItemGridViewAutoColumnWidth.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridViewAutoColumnWidth.Glyph")));
            this.barButtonItemGridViewAutoColumnWidth.Id = 68;
            this.barButtonItemGridViewAutoColumnWidth.Name = "barButtonItemGridViewAutoColumnWidth";
            this.barButtonItemGridViewAutoColumnWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewAutoColumnWidth_ItemClick);
            // 
            // barButtonItemGridViewAutoRowHeight
            // 
            this.barButtonItemGridViewAutoRowHeight.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridViewAutoRowHeight.Caption = "Auto Row Height";
            this.barButtonItemGridViewAutoRowHeight.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridViewAutoRowHeight.Glyph")));
            this.barButtonItemGridViewAutoRowHeight.Id = 46;
            this.barButtonItemGridViewAutoRowHeight.Name = "barButtonItemGridViewAutoRowHeight";
            this.barButtonItemGridViewAutoRowHeight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewAutoRowHeight_ItemClick);
            // 
            // barButtonItemGridViewShowGroupBox
            // 
            this.barButtonItemGridViewShowGroupBox.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridViewShowGroupBox.Caption = "Show Group by Box";
            this.barButtonItemGridViewShowGroupBox.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridViewShowGroupBox.Glyph")));
            this.barButtonItemGridViewShowGroupBox.Id = 47;
            this.barButtonItemGridViewShowGroupBox.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.G | ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)))));
            this.barButtonItemGridViewShowGroupBox.Name = "barButtonItemGridViewShowGroupBox";
            this.barButtonItemGridViewShowGroupBox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewShowGroupBox_ItemClick);
            // 
            // barButtonItemGridViewShowGroupColumn
            // 
            this.barButtonItemGridViewShowGroupColumn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridViewShowGroupColumn.Caption = "Show Group Column";
            this.barButtonItemGridViewShowGroupColumn.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridViewShowGroupColumn.Glyph")));
            this.barButtonItemGridViewShowGroupColumn.Id = 56;
            this.barButtonItemGridViewShowGroupColumn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.G | ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)))));
            this.barButtonItemGridViewShowGroupColumn.Name = "barButtonItemGridViewShowGroupColumn";
            this.barButtonItemGridViewShowGroupColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewShowGroupColumn_ItemClick);
            // 
            // barButtonItemGridViewShowGroupFooter
            // 
            this.barButtonItemGridViewShowGroupFooter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridViewShowGroupFooter.Caption = "Show Group Footer";
            this.barButtonItemGridViewShowGroupFooter.Id = 48;
            this.barButtonItemGridViewShowGroupFooter.Name = "barButtonItemGridViewShowGroupFooter";
            this.barButtonItemGridViewShowGroupFooter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewShowGroupFooter_ItemClick);
            // 
            // barSubItemGridViewGroupSummary
            // 
            this.barSubItemGridViewGroupSummary.Caption = "Group Summary";
            this.barSubItemGridViewGroupSummary.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItemGridViewGroupSummary.Glyph")));
            this.barSubItemGridViewGroupSummary.Id = 49;
            this.barSubItemGridViewGroupSummary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewGroupSummaryNone),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewGroupSummaryAverage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewGroupSummaryCount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewGroupSummaryMax),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewGroupSummaryMin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewGroupSummarySum)});
            this.barSubItemGridViewGroupSummary.Name = "barSubItemGridViewGroupSummary";
            // 
            // barButtonItemGridViewGroupSummaryNone
            // 
            this.barButtonItemGridViewGroupSummaryNone.Caption = "None";
            this.barButtonItemGridViewGroupSummaryNone.Id = 50;
            this.barButtonItemGridViewGroupSummaryNone.Name = "barButtonItemGridViewGroupSummaryNone";
            this.barButtonItemGridViewGroupSummaryNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewGroupSummaryNone_ItemClick);
            // 
            // barButtonItemGridViewGroupSummaryAverage
            // 
            this.barButtonItemGridViewGroupSummaryAverage.Caption = "Average";
            this.barButtonItemGridViewGroupSummaryAverage.Id = 51;
            this.barButtonItemGridViewGroupSummaryAverage.Name = "barButtonItemGridViewGroupSummaryAverage";
            this.barButtonItemGridViewGroupSummaryAverage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewGroupSummaryAverage_ItemClick);
            // 
            // barButtonItemGridViewGroupSummaryCount
            // 
            this.barButtonItemGridViewGroupSummaryCount.Caption = "Count";
            this.barButtonItemGridViewGroupSummaryCount.Id = 52;
            this.barButtonItemGridViewGroupSummaryCount.Name = "barButtonItemGridViewGroupSummaryCount";
            this.barButtonItemGridViewGroupSummaryCount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewGroupSummaryCount_ItemClick);
            // 
            // barButtonItemGridViewGroupSummaryMax
            // 
            this.barButtonItemGridViewGroupSummaryMax.Caption = "Max";
            this.barButtonItemGridViewGroupSummaryMax.Id = 53;
            this.barButtonItemGridViewGroupSummaryMax.Name = "barButtonItemGridViewGroupSummaryMax";
            this.barButtonItemGridViewGroupSummaryMax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewGroupSummaryMax_ItemClick);
            // 
            // barButtonItemGridViewGroupSummaryMin
            // 
            this.barButtonItemGridViewGroupSummaryMin.Caption = "Min";
            this.barButtonItemGridViewGroupSummaryMin.Id = 54;
            this.barButtonItemGridViewGroupSummaryMin.Name = "barButtonItemGridViewGroupSummaryMin";
            this.barButtonItemGridViewGroupSummaryMin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewGroupSummaryMin_ItemClick);
            // 
            // barButtonItemGridViewGroupSummarySum
            // 
            this.barButtonItemGridViewGroupSummarySum.Caption = "Sum";
            this.barButtonItemGridViewGroupSummarySum.Id = 55;
            this.barButtonItemGridViewGroupSummarySum.Name = "barButtonItemGridViewGroupSummarySum";
            this.barButtonItemGridViewGroupSummarySum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewGroupSummarySum_ItemClick);
            // 
            // barButtonItemGridViewFooter
            // 
            this.barButtonItemGridViewFooter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridViewFooter.Caption = "Show Footer";
            this.barButtonItemGridViewFooter.Id = 57;
            this.barButtonItemGridViewFooter.Name = "barButtonItemGridViewFooter";
            this.barButtonItemGridViewFooter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewFooter_ItemClick);
            // 
            // barButtonItemGridViewCellMarging
            // 
            this.barButtonItemGridViewCellMarging.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridViewCellMarging.Caption = "Cell Merging";
            this.barButtonItemGridViewCellMarging.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridViewCellMarging.Glyph")));
            this.barButtonItemGridViewCellMarging.Id = 45;
            this.barButtonItemGridViewCellMarging.Name = "barButtonItemGridViewCellMarging";
            this.barButtonItemGridViewCellMarging.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridViewCellMarging_ItemClick);
            // 
            // barButtonItemGridShwoSchema
            // 
            this.barButtonItemGridShwoSchema.Caption = "Show Schema";
            this.barButtonItemGridShwoSchema.Id = 94;
            this.barButtonItemGridShwoSchema.Name = "barButtonItemGridShwoSchema";
            this.barButtonItemGridShwoSchema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridShwoSchema_ItemClick);
            // 
            // barButtonItemShowProperty
            // 
            this.barButtonItemShowProperty.Caption = "Show Property";
            this.barButtonItemShowProperty.Id = 95;
            this.barButtonItemShowProperty.Name = "barButtonItemShowProperty";
            this.barButtonItemShowProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowProperty_ItemClick);
            // 
            // barSubItemGridData
            // 
            this.barSubItemGridData.Caption = "Data";
            this.barSubItemGridData.Id = 20;
            this.barSubItemGridData.Name = "barSubItemGridData";
            // 
            // barButtonItemGridFileExport
            // 
            this.barButtonItemGridFileExport.Caption = "Export";
            this.barButtonItemGridFileExport.Id = 23;
            this.barButtonItemGridFileExport.Name = "barButtonItemGridFileExport";
            // 
            // barButtonItemGridFullExpand
            // 
            this.barButtonItemGridFullExpand.Caption = "Full Expand";
            this.barButtonItemGridFullExpand.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFullExpand.Glyph")));
            this.barButtonItemGridFullExpand.Id = 107;
            this.barButtonItemGridFullExpand.Name = "barButtonItemGridFullExpand";
            this.barButtonItemGridFullExpand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFullExpand_ItemClick);
            // 
            // barButtonItemGridFullCollapse
            // 
            this.barButtonItemGridFullCollapse.Caption = "Full Collapse";
            this.barButtonItemGridFullCollapse.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFullCollapse.Glyph")));
            this.barButtonItemGridFullCollapse.Id = 108;
            this.barButtonItemGridFullCollapse.Name = "barButtonItemGridFullCollapse";
            this.barButtonItemGridFullCollapse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFullCollapse_ItemClick);
            // 
            // barButtonItemGridSortAscending
            // 
            this.barButtonItemGridSortAscending.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridSortAscending.Caption = "Sort Ascending";
            this.barButtonItemGridSortAscending.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSortAscending.Glyph")));
            this.barButtonItemGridSortAscending.Id = 109;
            this.barButtonItemGridSortAscending.Name = "barButtonItemGridSortAscending";
            this.barButtonItemGridSortAscending.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSortAscending_ItemClick);
            // 
            // barButtonItemGridSortDescending
            // 
            this.barButtonItemGridSortDescending.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemGridSortDescending.Caption = "Sort Descending";
            this.barButtonItemGridSortDescending.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridSortDescending.Glyph")));
            this.barButtonItemGridSortDescending.Id = 110;
            this.barButtonItemGridSortDescending.Name = "barButtonItemGridSortDescending";
            this.barButtonItemGridSortDescending.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridSortDescending_ItemClick);
            // 
            // barButtonItemGridClearSorting
            // 
            this.barButtonItemGridClearSorting.Caption = "Clear Sorting";
            this.barButtonItemGridClearSorting.Id = 111;
            this.barButtonItemGridClearSorting.Name = "barButtonItemGridClearSorting";
            this.barButtonItemGridClearSorting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridClearSorting_ItemClick);
            // 
            // barButtonItemGridUnGroup
            // 
            this.barButtonItemGridUnGroup.Caption = "UnGroup";
            this.barButtonItemGridUnGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridUnGroup.Glyph")));
            this.barButtonItemGridUnGroup.Id = 112;
            this.barButtonItemGridUnGroup.Name = "barButtonItemGridUnGroup";
            this.barButtonItemGridUnGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridUnGroup_ItemClick);
            // 
            // barButtonItemGridColumnChooser
            // 
            this.barButtonItemGridColumnChooser.Caption = "Column Chooser";
            this.barButtonItemGridColumnChooser.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridColumnChooser.Glyph")));
            this.barButtonItemGridColumnChooser.Id = 113;
            this.barButtonItemGridColumnChooser.Name = "barButtonItemGridColumnChooser";
            this.barButtonItemGridColumnChooser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridColumnChooser_ItemClick);
            // 
            // barButtonItemGridFilterEditor
            // 
            this.barButtonItemGridFilterEditor.Caption = "Filter Editor...";
            this.barButtonItemGridFilterEditor.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridFilterEditor.Glyph")));
            this.barButtonItemGridFilterEditor.Id = 114;
            this.barButtonItemGridFilterEditor.Name = "barButtonItemGridFilterEditor";
            this.barButtonItemGridFilterEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridFilterEditor_ItemClick);
            // 
            // barButtonItemGridRemoveThisColumn
            // 
            this.barButtonItemGridRemoveThisColumn.Caption = "Remove This Column";
            this.barButtonItemGridRemoveThisColumn.Id = 117;
            this.barButtonItemGridRemoveThisColumn.Name = "barButtonItemGridRemoveThisColumn";
            this.barButtonItemGridRemoveThisColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridRemoveThisColumn_ItemClick);
            // 
            // barButtonItemGridGroupSummaryEditor
            // 
            this.barButtonItemGridGroupSummaryEditor.Caption = "Group Summary Editor...";
            this.barButtonItemGridGroupSummaryEditor.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemGridGroupSummaryEditor.Glyph")));
            this.barButtonItemGridGroupSummaryEditor.Id = 118;
            this.barButtonItemGridGroupSummaryEditor.Name = "barButtonItemGridGroupSummaryEditor";
            this.barButtonItemGridGroupSummaryEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGridGroupSummaryEditor_ItemClick);
            // 
            // popupMenuGridTab
            // 
            this.popupMenuGridTab.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileEditMode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileApplyChanges, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileRejectChanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileCloseResult, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileCloseAllResult)});
            this.popupMenuGridTab.Manager = this.barManagerMain;
            this.popupMenuGridTab.Name = "popupMenuGridTab";
            // 
            // popupMenuGridInRow
            // 
            this.popupMenuGridInRow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemRelationQuery, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchReplaceData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchGotoRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileFetchNext, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridCopySelectCommand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridCopyInsertCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridCopyUpdateCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridCopyDeleteCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditSetNullValue, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileEditMode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditClonRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditInsertRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditAppendRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridEditDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileApplyChanges, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileRejectChanges)});
            this.popupMenuGridInRow.Manager = this.barManagerMain;
            this.popupMenuGridInRow.Name = "popupMenuGridInRow";
            // 
            // popupMenuGridInColumn
            // 
            this.popupMenuGridInColumn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridBestFitAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnCopyID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnCopyComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowColumnComment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnDefineCodeColumn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnGetCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnViewCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindColumn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnChooser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridColumnEditor, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnNotFixed, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnFixedLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnFixedRight)});
            this.popupMenuGridInColumn.Manager = this.barManagerMain;
            this.popupMenuGridInColumn.Name = "popupMenuGridInColumn";
            // 
            // popupMenuGridOutData
            // 
            this.popupMenuGridOutData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchFindNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSearchReplaceData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileEditMode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileApplyChanges, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileRejectChanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGridFileExportTo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileCloseResult, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFileCloseAllResult)});
            this.popupMenuGridOutData.Manager = this.barManagerMain;
            this.popupMenuGridOutData.Name = "popupMenuGridOutData";
            // 
            // popupMenuGridOutColumn
            // 
            this.popupMenuGridOutColumn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridBestFitAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnChooser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowColumnComment, true)});
            this.popupMenuGridOutColumn.Manager = this.barManagerMain;
            this.popupMenuGridOutColumn.Name = "popupMenuGridOutColumn";
            // 
            // popupMenuGridGroupPanelColumn
            // 
            this.popupMenuGridGroupPanelColumn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFullExpand),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFullCollapse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSortAscending, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridSortDescending),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridClearSorting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridUnGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridGroupSummaryEditor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridRemoveThisColumn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnChooser),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridBestFitAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFilterEditor, true)});
            this.popupMenuGridGroupPanelColumn.Manager = this.barManagerMain;
            this.popupMenuGridGroupPanelColumn.Name = "popupMenuGridGroupPanelColumn";
            this.popupMenuGridGroupPanelColumn.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuGridGroupPanelColumn_BeforePopup);
            // 
            // popupMenuGridGroupPanel
            // 
            this.popupMenuGridGroupPanel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridUnGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFullExpand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridFullCollapse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridBestFitAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridColumnChooser, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGridViewShowGroupColumn)});
            this.popupMenuGridGroupPanel.Manager = this.barManagerMain;
            this.popupMenuGridGroupPanel.Name = "popupMenuGridGroupPanel";
            // 
            // XtraFormSQL
            // 
            this.AccessibleName = "WELVIVIKClient";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 537);
            this.Controls.Add(this.panelControlResult);
            this.Controls.Add(this.splitterControlMain);
            this.Controls.Add(this.i4Edit);
            this.Name = "XtraFormSQL";
            this.Text = "XtraFormSQL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormSQL_FormClosing);
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSQL_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormSQL_Load);
            this.Resize += new System.EventHandler(this.XtraFormSQL_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlResult)).EndInit();
            this.panelControlResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionGridType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridInRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridInColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridOutData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridOutColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridGroupPanelColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGridGroupPanel)).EndInit();
            this.ResumeLayout(false);
		}
	}
}
