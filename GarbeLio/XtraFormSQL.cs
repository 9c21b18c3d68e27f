/*
 * Hosts an SQL editor control and a result area in one form, with handlers that re-raise the
 * editor control's events as the form's own public events. Each query result is an OracleSQLResult
 * stored in the Tag of a check item on the grid toolbar, and the Tag of panelControlGrid records
 * the one being shown. ActiveGrid moves the chosen result's grid control into that panel, unchecks
 * the other items and refills the editor's member list from the grid's columns. SetGridIcon then
 * redraws every item from its checked and edit-mode state, and it runs after any change of
 * selection or edit mode. The session and its manager are held only through weak references, and
 * file and macro commands pass straight through to the editor control.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Commands;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Popup;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.Helpers;
using I4EditLib;
using Common;
using SQLEdit;

namespace GarbeLio
{
    public partial class XtraFormSQL : XtraForm
    {
        #region 필드

        /// <summary>
        /// Holds the session manager only weakly, so this form does not keep it alive; the
        /// SessionManager getter yields null once the manager has been collected, and also before
        /// any manager was assigned.
        /// </summary>
        private WeakReference wr_SessionManager;
        /// <summary>
        /// Latest text from either editor message handler; it starts empty, so LastMessage returns
        /// an empty string rather than null until the first message arrives.
        /// </summary>
        private string lastMessage = string.Empty;
        private int work_count = 0;

        /// <summary>
        /// Set by ActiveGrid and UnactiveGrid to the grid item they uncheck; if more than one item
        /// was checked, the last one in toolbar order is what remains here.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem PreviousCheckItem = null;
        private System.Collections.ObjectModel.Collection<DevExpress.XtraBars.BarShortcut> GridShortCuts = new System.Collections.ObjectModel.Collection<DevExpress.XtraBars.BarShortcut>();
        /// <summary>
        /// Starts as Grid, and ActiveGrid sets ResultSelectMode back to Grid each time a result
        /// grid is brought into the panel.
        /// </summary>
        private ResultSelectType resultSelectMode = ResultSelectType.Grid;
        private bool isLoadingPopupMenu = false;
        private Common.ShortcutCollection EditShortCuts = new Common.ShortcutCollection();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 컨트롤

        private SQLEdit.XtraUserControlCherryEdit i4Edit;
        private DevExpress.XtraEditors.SplitterControl splitterControlMain;
        private DevExpress.XtraEditors.PanelControl panelControlResult;
        private SQLExecStatus.XtraUserControlSQLExecStatus xtraUserControlSQLExecStatus;
        private Explainplan.XtraUserControlExplainPlan xtraUserControlExplainPlan;
        private DevExpress.XtraEditors.PanelControl panelControlGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.Utils.ImageCollection imageCollectionGridType;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.BarCheckItem barCheckItemExplainPlan;
        private DevExpress.XtraBars.BarCheckItem barCheckItemWorkStatus;
        private DevExpress.XtraBars.Bar barGrids;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarSubItem barSubItemGridDta;
        private DevExpress.XtraBars.BarSubItem barSubItemGridEditCellSelect;
        private DevExpress.XtraBars.BarSubItem barSubItemSearch;
        private DevExpress.XtraBars.BarSubItem barSubItemGridData;
        private DevExpress.XtraBars.BarSubItem barSubItemGridView;
        private DevExpress.XtraBars.PopupMenu popupMenuGridTab;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileCloseResult;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileExport;
        private DevExpress.XtraBars.BarSubItem barSubItemGridFileExportTo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileExportToXML;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileExportToExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileExportToText;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileExportToHtml;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditMultiSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditCellSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditSelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditCopyWithHeader;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditPaste;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditClonRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditInsertRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditDeleteRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSearchFindColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSearchGotoRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSearchShowAutoFilterRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSearchFindData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSearchFindPrevious;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSearchFindNext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSearchReplaceData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewCellMarging;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewAutoRowHeight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewShowColumnComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewAutoColumnWidth;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewShowGroupBox;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewShowGroupColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewShowGroupFooter;
        private DevExpress.XtraBars.BarSubItem barSubItemGridViewGroupSummary;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewGroupSummaryNone;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewGroupSummaryAverage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewGroupSummaryCount;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewGroupSummaryMax;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewGroupSummaryMin;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewGroupSummarySum;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridViewFooter;
        private DevExpress.XtraBars.BarSubItem barSubItemGridColumnEditor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditNone;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditPicture;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditMemo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditCalc;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditTime;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditDateTime;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditSpin;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnEditText;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileFetchNext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileFetchAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileGetTotalRowCount;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridDataDefineRelationQuery;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileEditMode;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileApplyChanges;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileRejectChanges;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileGetSchema;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnDefineCodeColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnGetCode;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnViewCode;
        private DevExpress.XtraBars.BarSubItem barSubItemGridColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditAppendRow;
        private DevExpress.XtraBars.BarSubItem barSubItemGridFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFileCloseAllResult;
        private DevExpress.XtraBars.BarSubItem barSubItemRelationQuery;
        private DevExpress.XtraBars.PopupMenu popupMenuGridInRow;
        private DevExpress.XtraBars.PopupMenu popupMenuGridInColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnSendToEditor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnSendCommentToEditor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnCopyID;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnCopyComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridShwoSchema;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowProperty;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnFillNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridEditSetNullValue;
        private DevExpress.XtraBars.BarSubItem barSubItemGridRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridCopySelectCommand;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridCopyInsertCommand;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridCopyUpdateCommand;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridCopyDeleteCommand;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnNotFixed;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnFixedLeft;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnFixedRight;
        private DevExpress.XtraBars.PopupMenu popupMenuGridOutData;
        private DevExpress.XtraBars.PopupMenu popupMenuGridOutColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFullExpand;
        private DevExpress.XtraBars.PopupMenu popupMenuGridGroupPanelColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFullCollapse;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSortAscending;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridSortDescending;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridClearSorting;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridUnGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridColumnChooser;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridFilterEditor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridBestFitAll;
        private DevExpress.XtraBars.PopupMenu popupMenuGridGroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridRemoveThisColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGridGroupSummaryEditor;
        #endregion

        #region 생성자/소멸자

        #region 에디터 Key 물리기.-_-
        /// <summary>
        /// 에디터를 물고 있는 Key이다..
        /// </summary>
        public uint EditorKey { get; private set; }
        #endregion

        public XtraFormSQL()
        {
            // Must come first because every following line works on controls that the designer
            // code creates.
            InitializeComponent();

            // Pre-increment: editKey is raised first and its new value is stored, so a form built
            // when editKey is 4 gets key 5 and leaves editKey at 5.
            EditorKey = ++editKey;

            this.Icon = I4EditLib.FormIcon.NewFile;

            ShoutKeySave();
            ShortKeysClear();

            // The grid panel, the explain-plan view and the status view all fill the same result
            // area; the latter two start hidden, so the grid panel is the one visible at first.
            panelControlGrid.Dock = DockStyle.Fill;

            xtraUserControlExplainPlan.Dock = DockStyle.Fill;
            xtraUserControlSQLExecStatus.Dock = DockStyle.Fill;

            xtraUserControlExplainPlan.Visible = false;
            xtraUserControlSQLExecStatus.Visible = false;
        }

        #endregion

        #region Control Event지정

        #region Editor Event

        /// <summary>
        /// 자식폼이 닫힐때
        /// </summary>
        public event EditorClosedEventHandler Editor_Closed;
        /// <summary>
        /// 매크로 레코딩 상태가 변경될 때 발생합니다.
        /// </summary>
        public event EventHandler Editor_MacroRecordingStateChanged;
        /// <summary>
        /// Undo 또는 Redo 스택의 상태가 변경될 때 발생합니다.
        /// </summary>
        public event UndoRedoStateChangedEventHandler Editor_DocumentUndoRedoStateChanged;
        /// <summary>
        /// 현재 선택된 텍스트 영역이 변경될 때 발생합니다.
        /// </summary>
        public event SelectionEventHandler Editor_SelectionChanged;
        /// <summary>
        /// Edit창 팝업메뉴 호출시 발생한다..
        /// </summary>
        public event EventHandler Editor_ShowPopupMenu;
        /// <summary>
        /// 덮어쓰기 모드가 변경될 때 발생합니다.
        /// </summary>
        public event EventHandler Editor_OverwriteModeChanged;
        /// <summary>
        /// 에디터 파일이 저장될 때 발생합니다.
        /// </summary>
        public event I4EditComponent.EditorSavedHandler Editor_Saved;
        /// <summary>
        /// Raised from i4Edit_I4EditOpened after the title and icon have been set for the opened
        /// file.
        /// </summary>
        public event I4EditComponent.EditorOpenedHandler Editor_Opened;
        /// <summary>
        /// Raised by both editor message handlers, each of which stores the text in LastMessage
        /// before raising it.
        /// </summary>
        public event I4EditComponent.EditorMessageHandler Editor_Message;
        /// <summary>
        /// Passes the editor's find options on unchanged; the form does not read or keep them.
        /// </summary>
        public event I4EditComponent.EditorApplyFindOptionAllFilesHandler Editor_ApplyFindOptionAllFiles;
        /// <summary>
        /// 마우스 휠로 에디터창사이즈가 변경될때 신호준다.
        /// </summary>
        public event I4EditComponent.EditorChangedFontSizeHandler Editor_EditorChangedFontSize;
        /// <summary>
        /// 문서가 수정되어 수정된 상태가 변경될 때 발생합니다.
        /// </summary>
        public event EventHandler Editor_DocumentModifiedChanged;
        /// <summary>
        /// 문서의 Text가 변경되었을 때 발생합니다.
        /// </summary>
        public event DocumentModificationEventHandler Editor_DocumentTextChanged;
        /// <summary>
        /// 에디터 포커스가 들어갈때 발생
        /// </summary>
        public event EventHandler Editor_Enter;
        /// <summary>
        /// 에디터 포커스가 나올때 발생
        /// </summary>
        public event EventHandler Editor_Leave;
        /// <summary>
        /// 웹브라우저에서 Editor로 파일이 드래그됬을때 발생*추가
        /// </summary>
        public event I4EditComponent.EditorFileDropHandler Editor_FileDrop;

        /// <summary>
        /// Writable only from this class, through the two editor message handlers.
        /// </summary>
        public string LastMessage { get { return lastMessage; } private set { lastMessage = value; } }

        // EditorForm의 프로퍼티를 인터페이스를 이용해서 뽑아냅니다.
        public XtraUserControlCherryEdit Editor { get { return i4Edit; } }
        /// <summary>
        /// Reads and writes go straight to the editor control, so renaming here changes the name
        /// the editor uses for later saves and title updates.
        /// </summary>
        public string FileName { get { return i4Edit.FileName; } set { i4Edit.FileName = value; } }
        public string RemoteFileName { get { return i4Edit.RemoteFileName; } }
        public I4Ftp.FtpServer Server { get { return i4Edit.Server; } }
        public bool NewFile { get { return i4Edit.NewFile; } }
        public bool Modified { get { return i4Edit.Modified; } }
        public bool OverwriteMode { get { return i4Edit.OverwriteMode; } }
        /// <summary>
        /// UndoCount and RedoCount read the sizes of the SyntaxEditor document's undo and redo
        /// stacks at the moment of the call.
        /// </summary>
        public int UndoCount { get { return i4Edit.Document.UndoRedo.UndoStack.Count; } }
        public int RedoCount { get { return i4Edit.Document.UndoRedo.RedoStack.Count; } }
        public int DocumentLength { get { return i4Edit.Document.Length; } }
        public bool ColumnMode { get { return i4Edit.ColumnMode; } set { i4Edit.ColumnMode = value; } }
        public string Title { get { return this.Text; } set { this.Text = value; } }
        public MacroRecordingState MacroState { get { return i4Edit.MacroRecording.State; } }
        /// <summary>
        /// Assigning replaces the whole document text in one step; reading returns the full text,
        /// not the selection.
        /// </summary>
        public string SQLText { get { return i4Edit.Document.Text; } set { i4Edit.Document.Text = value; } }
        #endregion

        /// <summary>
        /// SessionManager
        /// </summary>
        public OracleSessionManager SessionManager { get { return wr_SessionManager == null ? null : (wr_SessionManager.Target as OracleSessionManager); } set { wr_SessionManager = new WeakReference(value); if (wr_SessionManager.Target != null) this.Session = SessionManager.Session; } }

        /// <summary>
        /// Weak reference to the DB session, matching wr_SessionManager, so the form never keeps
        /// the session alive by itself.
        /// </summary>
        private WeakReference wr_session;
        /// <summary>
        /// DB의 Session
        /// </summary>
        public OracleSession Session
        {
            // Returns null both when no session was ever assigned and when the referenced session
            // has been collected.
            get
            {
                return wr_session == null ? null : (OracleSession)wr_session.Target;
            }
            // Always wraps the value in a new WeakReference, so assigning null leaves a reference
            // whose Target is null and the getter returns null; the same session is passed to the
            // execution-status control.
            set
            {
                wr_session = new WeakReference(value);
                xtraUserControlSQLExecStatus.Session = value;
            }
        }

        /// <summary>
        /// SQl결과 클래스이다.
        /// </summary>
        /// 
        public OracleSQLResult CurrentOracleSQLResult
        {
            // The panel's Tag is the single record of which result is shown; it is null until
            // ActiveGrid places a grid, and UnactiveGrid does not clear it.
            get { return panelControlGrid.Tag as OracleSQLResult; }
            set
            {
                // barGrids.ItemLinks의 개수가 2보다 크지 않으면 그리드가 없는것이다.
                if (barGrids.ItemLinks.Count <= 2)
                    return;

                DevExpress.XtraBars.BarCheckItem bceditGrid;
                // Stops two links short of the end, matching the rule above that the last two
                // links are not result grids; with five links only indexes 0 to 2 are searched.
                for (int i = 0; i < barGrids.ItemLinks.Count - 2; i++)
                {
                    if ((barGrids.ItemLinks[i].Item as DevExpress.XtraBars.BarCheckItem) == null)
                        continue;

                    if (((barGrids.ItemLinks[i].Item as DevExpress.XtraBars.BarCheckItem).Tag as OracleSQLResult) == null)
                        continue;

                    // SQLResult가 같으면..
                    if (((barGrids.ItemLinks[i].Item as DevExpress.XtraBars.BarCheckItem).Tag as OracleSQLResult).Equals(value))
                    {
                        bceditGrid = barGrids.ItemLinks[i].Item as DevExpress.XtraBars.BarCheckItem;
                        // Checked is set before ActiveGrid because ActiveGrid only swaps grids
                        // when the item is already checked; on an unchecked item it would just
                        // check it and return.
                        bceditGrid.Checked = true;
                        ActiveGrid(bceditGrid);
                        break;
                    }
                }
                // Runs whether or not a matching item was found, so the icons and paint styles are
                // redrawn in either case.
                SetGridIcon();
            }
        }

        #endregion

        #region 폼 이벤트 정의

        public event WorkStartHandler WorkStarted;

        public event WorkCompleteHandler WorkCompleted;

        public event ResultTabSelectedHandler ResultTabSelected;

        public event ShowTableDescHandler ShowTableDesc;


        /// <summary>
        /// 재연결 했을 경우 동작을 정의하는 메소드
        /// </summary>
        public event DbCommon.XtraFormErrorMessage.ReconnectHandler Reconnect;

        /// <summary>
        /// 폼 닫혔을때 이벤트 
        /// </summary>
        public event FormClosedEventHandler FormClosed;

        /// <summary>
        /// 메시지 박스 표시여부
        /// </summary>
        public event MessageBoxHandler MessageBox;
        private void ExecuteMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Invokes the event with no null check, so a handler must be attached to MessageBox
            // before this runs; otherwise the call throws NullReferenceException.
            MessageBox(text, caption, buttons, icon);
        }
        #endregion

        /// <summary>
        /// 그리드 컨트롤에서 컬럼선택시 팝업메뉴가 표시될때
        /// </summary>
        public event DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler Grid_ShowGridPopupMenu;

        /// <summary>
        /// 꼬리를 계속 무는 이벤트이벤트
        /// 데이터 다음행 조회 이벤트
        /// </summary>
        public event DbCommon.XtraUserControlGridResult.GetNextDataEventHandler Grid_GetNextData;
        
        /// <summary>
        /// 데이터 페이징 처리 이벤트
        /// </summary>
        public event DbCommon.XtraUserControlGridResult.GetAllDataEventHandler Grid_GetAllData;

        /// <summary>
        /// 그리드 갱신 이벤트
        /// </summary>
        public event DbCommon.XtraUserControlGridResult.UpdateGridHandler Grid_UpdateGrid;
 
        /// <summary>
        /// 셀편집중일때 이런일 저런일 다하고 싶을때 사용..
        /// 컬럼 포커스등..
        /// </summary>
        public event DbCommon.XtraUserControlGridResult.ColumnDataEditingEventHandler Grid_ColumnDataEditing;

        /// <summary>
        /// 그리드에 포커스된 컬럼이 바뀔때 발생한다..
        /// </summary>
        public event FocusedColumnChangedEventHandler Grid_FocusedColumnChanged;

        /// <summary>
        /// 그리드 데이터 소스가 변경됬을때 이벤트 발생
        /// </summary>
        public event EventHandler Grid_ViewDataSourceChanged;

        /// <summary>
        /// 그리드에서 운용 이벤트?
        /// </summary>
        public event ViewOperationEventHandler Grid_ViewRegistered;

        /// <summary>
        /// Grid_ShowGridColumnPopupMenu 이벤트?
        /// </summary>
        public event DbCommon.XtraUserControlGridResult.ShowGridColumnPopupMenuHandler Grid_ShowGridColumnPopupMenu;
        
        /// <summary>
        /// 그리드에 포커스가 들어갈때
        /// </summary>
        public event EventHandler Grid_Enter;

        /// <summary>
        /// 그리드에서 포커스가 나갈때
        /// </summary>
        public event EventHandler Grid_Leave;

        /// <summary>
        /// 그리드에서 포커스된 뷰가 바뀔때 발생함..
        /// </summary>
        public event ViewFocusEventHandler Grid_FocusedViewChanged;

        /// <summary>
        /// EditMode가 바뀔때 발생
        /// </summary>
        /// <param name="editMode">(bool)수정가능여부</param>
        public event GridEditModeHandler Grid_EditMode;

        #region 프로퍼티
        /// <summary>
        /// 결과 그리드가 편집 모드라면 표시되는 그리드를 수정할 수 있습니다.
        /// false일때 변경이있는 행은 Blue, 신규 행 삽입은 Orange, 삭제행은 RoyalBlue가 표시됩니다.
        /// 표시되는 그리드는 pivot, unbound 등을 제외한 일반그리드입니다.
        /// </summary>
        public bool EditMode 
        {
            // Reports false when nothing is shown, so callers cannot tell "no grid" apart from
            // "grid not in edit mode".
            get
            {
                if (CurrentOracleSQLResult == null || CurrentOracleSQLResult.GridResultControl == null) 
                    return false;

                return CurrentOracleSQLResult.GridResultControl.EditMode;
            }
            // With no shown result the value is silently dropped, but the icons are still
            // refreshed so they keep matching each grid's real edit mode.
            set
            {
                if(CurrentOracleSQLResult != null && CurrentOracleSQLResult.GridResultControl != null)
                    CurrentOracleSQLResult.GridResultControl.EditMode = value;

                SetGridIcon();
            }
        }

        /// <summary>
        /// 그리드SchemaTable을 가져온다..
        /// null이 리턴될 수 있다..
        /// </summary>
        private DataTable SchemaTable
        {
            // Collapses four cases into null: no shown result, no grid control, no schema table,
            // or a schema table with zero rows or zero columns, so callers need only one null
            // check.
            get
            {
                if (CurrentOracleSQLResult == null || CurrentOracleSQLResult.GridResultControl == null)
                    return null;

                if (CurrentOracleSQLResult.GridResultControl.SchemaTable == null)
                    return null;
                    
                if (CurrentOracleSQLResult.GridResultControl.SchemaTable.Rows.Count == 0 ||
                    CurrentOracleSQLResult.GridResultControl.SchemaTable.Columns.Count == 0)
                    return null;

                return CurrentOracleSQLResult.GridResultControl.SchemaTable;
            }
        }
        #endregion

        #region 이벤트

        #region xtraUserControlCherryEdit이벤트
        /// <summary>
        /// Builds the tab title from the remote name when one is set and otherwise from the local
        /// name, then appends "*" while the document is modified.
        /// </summary>
        void i4Edit_DocumentModifiedChanged(object sender, EventArgs e)
        {
            string fileExt;
            string fileName;

            if (string.IsNullOrEmpty(RemoteFileName))
            {
                Util.GetFileInfo(FileName, out fileExt, out fileName);
            }
            else
            {
                Util.GetFileInfo(RemoteFileName, out fileExt, out fileName);
            }

            // 타이틀 앞의 수정 표시 변경...
            this.Text = string.Format("{0}{1}", fileName, i4Edit.Modified ? "*" : "");

            //Icon변경
            if (i4Edit.NewFile)
            {
                // A file never saved gets the new-file modify icon, whatever its name.
                this.Icon = I4EditLib.FormIcon.ModifyFile;
            }
            else
            {
                // Saved files get one of two icons, chosen only by whether a remote name is
                // present; the Modified flag is not consulted for the icon.
                if (string.IsNullOrEmpty(RemoteFileName))
                    this.Icon = I4EditLib.FormIcon.SaveModifyFile;
                else
                    this.Icon = I4EditLib.FormIcon.NetwokModify;
            }

            // Raised last, so subscribers already see the updated title and icon.
            if (Editor_DocumentModifiedChanged != null) Editor_DocumentModifiedChanged(sender, e);
        }

        /// <summary>
        /// This and the following forwarding handlers re-raise with the same arguments only when
        /// someone has subscribed; the null check keeps an unsubscribed event from throwing.
        /// </summary>
        private void i4Edit_DocumentUndoRedoStateChanged(object sender, UndoRedoStateChangedEventArgs e)
        {
            if (Editor_DocumentUndoRedoStateChanged != null) Editor_DocumentUndoRedoStateChanged(sender, e);
        }

        private void i4Edit_Enter(object sender, EventArgs e)
        {
            if (Editor_Enter != null) Editor_Enter(sender, e);
        }

        private void i4Edit_I4EditApplyFindOptionAllFiles(I4EditFindReplaceOptions FindOption)
        {
            if (Editor_ApplyFindOptionAllFiles != null) Editor_ApplyFindOptionAllFiles(FindOption);
        }

        private void i4Edit_I4EditEditorChangedFontSize(float size)
        {
            if (Editor_EditorChangedFontSize != null) Editor_EditorChangedFontSize(size);
        }

        private void i4Edit_I4EditFileDrop(string fileName)
        {
            if (Editor_FileDrop != null) Editor_FileDrop(fileName);
        }

        /// <summary>
        /// The text is stored before forwarding, so LastMessage is current even when no one listens
        /// to Editor_Message.
        /// </summary>
        private void i4Edit_I4EditMessage(string text)
        {
            LastMessage = text;
            if (Editor_Message != null) Editor_Message(text);
        }

        /// <summary>
        /// Does exactly what i4Edit_I4EditMessage does: stores the text, then forwards it.
        /// </summary>
        private void i4Edit_Editor_Message(string text)
        {
            LastMessage = text;
            if (Editor_Message != null) Editor_Message(text);
        }

        /// <summary>
        /// A local file's name is split with GetFileInfo and gets the Save icon; a remote file's
        /// name is split with GetServerFileInfo and gets the network icon.
        /// </summary>
        private void i4Edit_I4EditOpened(string fileName, string remoteFileName)
        {
            string fileExt;
            string s_fileName;

            if (string.IsNullOrEmpty(remoteFileName))
            {
                Util.GetFileInfo(fileName, out fileExt, out s_fileName);
                this.Title = s_fileName;
                this.Icon = I4EditLib.FormIcon.Save;
            }
            else
            {
                Util.GetServerFileInfo(remoteFileName, out fileExt, out s_fileName);
                this.Title = s_fileName;
                this.Icon = I4EditLib.FormIcon.Netwok;
            }

            // Forwards the original fileName and remoteFileName, not the shortened title.
            if (Editor_Opened != null) Editor_Opened(fileName, remoteFileName);
        }

        private void i4Edit_I4EditSaved(bool saveAs, string fileName, string remoteFileName)
        {
            if (Editor_Saved != null) Editor_Saved(saveAs, fileName, remoteFileName);
        }

        #endregion

        #region 그리드툴바 이벤트
        /// <summary>
        /// Default redraw that also repaints the style, marking which result is currently shown.
        /// </summary>
        private void SetGridIcon()
        {
            SetGridIcon(true);
        }

        /// <summary>
        /// For each grid item: checked with edit mode uses image 4, checked without edit mode 2,
        /// unchecked with edit mode 3, unchecked without 1; when ChangeStyle is true, only the item
        /// whose result equals the panel's Tag gets caption plus glyph.
        /// </summary>
        private void SetGridIcon(bool ChangeStyle)
        {
            foreach (DevExpress.XtraBars.BarItemLink bil in barGrids.ItemLinks)
            {
                DevExpress.XtraBars.BarCheckItem bceditGrid = bil.Item as DevExpress.XtraBars.BarCheckItem;
                // The explain-plan and work-status items live on the same toolbar but carry no
                // result, so they keep their own look.
                if (barCheckItemExplainPlan.Equals(bceditGrid) || barCheckItemWorkStatus.Equals(bceditGrid))
                    continue;

                // Items whose Tag holds no OracleSQLResult are left untouched.
                OracleSQLResult or = bceditGrid.Tag as OracleSQLResult;

                if (or == null)
                {
                    continue;
                }

                if (bceditGrid.Checked)
                {
                    if (or.GridResultControl.EditMode)
                        bceditGrid.ImageIndex = 4;
                    else
                        bceditGrid.ImageIndex = 2;
                }
                else
                {
                    if (or.GridResultControl.EditMode)
                        bceditGrid.ImageIndex = 3;
                    else
                        bceditGrid.ImageIndex = 1;
                }
                // UnactiveGrid passes false, so after everything is unchecked the shown result
                // still keeps its highlighted style.
                if (ChangeStyle)
                {
                    // 현재 선택된 그리드만 따로 색칠을 해준다...
                    if (or.Equals(panelControlGrid.Tag))
                        bceditGrid.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                    else
                        bceditGrid.PaintStyle = BarItemPaintStyle.CaptionInMenu;
                }
            }
        }

        /// <summary>
        /// Brings a result grid into the panel. It expects to be called with a checked item; the
        /// item's Tag gives the result to show.
        /// </summary>
        private void ActiveGrid(DevExpress.XtraBars.BarCheckItem bci)
        {
            // Checked가 True일때만 표시한다..
            if (!bci.Checked)
            {
                // Only checks the item and returns; no grid is swapped and no event is raised in
                // this call.
                bci.Checked = true;
                return;
            }

            // 현재 폼에 표시된 그리드를 숨기고..
            OracleSQLResult selOr = panelControlGrid.Tag as OracleSQLResult;
            // The previous grid's customization form is hidden and its control is removed from the
            // panel, so only one grid control is ever in the panel.
            if (selOr != null)
            {
                // !!! 그리드 컨트롤 닫을 필요가 없다. 컨트롤은 한개의 그리드만 사용한다.!!
                if (selOr.FocusedView.CustomizationForm != null && selOr.FocusedView.CustomizationForm.Visible)
                    selOr.FocusedView.CustomizationForm.Visible = false;

                
                // Only the control is removed; the OracleSQLResult still holds it, so it can be
                // added back later.
                panelControlGrid.Controls.Remove(selOr.GridResultControl);
            }

            // 표시될 그리드를 포함하고 있는 폼을 폼에 붙이고.. 그리드가진 아이콘을 다시 그린다..
            OracleSQLResult or = bci.Tag as OracleSQLResult;
            // When the item carries no result, the old grid has been removed but nothing replaces
            // it, and the panel's Tag still names the old result.
            if (or != null)
            {
                panelControlGrid.Controls.Add(or.GridResultControl);

                // Updating the Tag is what lets CurrentOracleSQLResult, EditMode and SetGridIcon
                // find this result from now on.
                panelControlGrid.Tag = or;
                or.GridControl.Focus();
                

                // 체크된 Check그리드를 Uncheck해준다.
                foreach (DevExpress.XtraBars.BarItemLink bil in barGrids.ItemLinks)
                {
                    // Unchecks every other grid item so that only the shown one stays checked,
                    // recording the one unchecked last in PreviousCheckItem.
                    DevExpress.XtraBars.BarCheckItem bceditGrid = bil.Item as DevExpress.XtraBars.BarCheckItem;
                    if (barCheckItemExplainPlan.Equals(bceditGrid) || barCheckItemWorkStatus.Equals(bceditGrid))
                        continue;

                    if (bceditGrid.Checked && !bceditGrid.Equals(bci))
                    {
                        PreviousCheckItem = bceditGrid;
                        bceditGrid.Checked = false;
                    }
                }

                // The mode is set to Grid before SetGridMenu runs, so the menu is built for grid
                // results.
                ResultSelectMode = ResultSelectType.Grid;
                SetGridMenu();

                // Intelliprompt의 멤버리스트 지정.
                Editor.IntelliPrompt.MemberList.Clear();
                // The editor's member list is rebuilt from the new grid's column field names,
                // using image index -1; a grid with three columns gives exactly three entries.
                for (int i = 0; i < or.FocusedView.Columns.Count; i++)                 
                    Editor.IntelliPrompt.MemberList.Add(new IntelliPromptMemberListItem(or.FocusedView.Columns[i].FieldName, -1));

                // Raised only after the panel, checks, menu and member list all reflect the new
                // result.
                if (ResultTabSelected != null) ResultTabSelected(or);
            }
        }

        private void UnactiveGrid()
        {
            // Hides barMenu and unchecks every grid item, recording the last unchecked one in
            // PreviousCheckItem; the panel's Tag is kept, so CurrentOracleSQLResult still returns
            // the last shown result.
            barMenu.Visible = false;

            foreach (DevExpress.XtraBars.BarItemLink bil in barGrids.ItemLinks)
            {
                DevExpress.XtraBars.BarCheckItem bceditGrid = bil.Item as DevExpress.XtraBars.BarCheckItem;
                if (barCheckItemExplainPlan.Equals(bceditGrid) || barCheckItemWorkStatus.Equals(bceditGrid))
                    continue;

                if (bceditGrid.Checked)
                {
                    PreviousCheckItem = bceditGrid;
                    bceditGrid.Checked = false;
                }
            }

            // Passing false redraws images only and leaves paint styles as they were.
            SetGridIcon(false);
        }
        #endregion

        #endregion

        #region 함수

        #region 기본적인 편집기 함수들입니다.
        /// <summary>
        /// 새로운 편집기를 엽니다.
        /// </summary>
        public void New()
        {
            // The title is set to the editor's FileName as is, without the name splitting used
            // when a file is opened, and the icon goes back to the new-file one.
            i4Edit.New();
            Title = i4Edit.FileName;
            this.Icon = I4EditLib.FormIcon.NewFile;
        }

        /// <summary>
        /// 지금 편집중인 파일을 초기화 후 다시 엽니다..
        /// </summary>
        /// <param name="isRedownload">파일명에 항상 [서버명:파일명]만 반환한다..</param>
        public void Reopen(bool isRedownload)
        {
            // A file never saved has nothing to reload from, so the user is told and nothing
            // changes.
            if (i4Edit.NewFile)
            {
                XtraMessageBox.Show(this, I4EditLib.StringLib.Error_Can_Not_Reload_New_File, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            // Unsaved edits need a Yes; the second button (No) is the default, so pressing Enter
            // keeps the current text.
            if (i4Edit.Modified && XtraMessageBox.Show(this, I4EditLib.StringLib.Ask_File_Reload, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // isRedownload is passed on unchanged; the editor control decides what it means for
            // local and remote files.
            i4Edit.Reopen(isRedownload);
        }

        /// <summary>
        /// 파일을 엽니다.
        /// </summary>
        public void Open()
        {
            // Passes an empty name, leaving the editor control to decide how to open a file
            // without a given name.
            Open(string.Empty);
        }

        public void Open(string fileName)
        {
            // A null server and an empty remote name make this a local open, and false marks it as
            // a first open rather than a reopen.
            i4Edit.Open(null, fileName, string.Empty, false);
        }

        /// <summary>
        /// Server파일을 열 때 사용.. 파일명은 파일명만..
        /// </summary>
        public void Open(I4Ftp.FtpServer server, string fileName, string remoteFileName, bool isReopen)
        {
            // Forwards every argument unchanged; callers pass the plain file name and the
            // server-side name separately.
            i4Edit.Open(server, fileName, remoteFileName, isReopen);
        }

        /// <summary>
        /// 파일을 저장합니다. 다른이름으로 저장할 경우 SaveAs에 true를 주십시요.
        /// </summary>
        /// <param name="SaveAs"></param>
        public bool Save(bool SaveAs)
        {
           // Returns whatever the editor reports, so callers can tell whether the save went
           // through.
           return i4Edit.Save(SaveAs);
        }
        #endregion

        #region 그 외의 편집기 함수들입니다.

        /// <summary>
        /// 매크로를 실행합니다.
        /// </summary>
        /// <remarks>
        /// MacroPlay(); 함수의 경우 실제 매크로로 실행되지 않지만
        /// MacroRun();  함수의 경우 마지막 녹화 된 매크로가 실행됩니다.
        /// </remarks>
        public void MacroRun()
        {
            // Each macro method raises a SyntaxEditor edit command on the editor's selected view;
            // this one plays back the last recorded macro.
            i4Edit.SelectedView.RaiseEditCommand(new RunMacroCommand());
        }

        /// <summary>
        /// 컨트롤이 매크로 녹화모드가 아니라면, 녹화를 시작합니다.
        /// 녹화 중이라면, 매크로 녹화를 중지합니다.
        /// </summary>
        public void MacroRecording()
        {
            // One command toggles recording, so calling this twice starts and then stops a
            // recording.
            i4Edit.SelectedView.RaiseEditCommand(new ToggleMacroRecordingCommand());
        }

        /// <summary>
        /// 컨트롤이 녹화 중이라면, 매크로 녹화를 일시중지 합니다.
        /// 또는 녹화가 일시중지 한 상태라면 다시 시작합니다.
        /// </summary>
        public void MacroPauseResume()
        {
            // Toggles between paused and recording, and only has an effect once recording has
            // begun.
            i4Edit.SelectedView.RaiseEditCommand(new PauseResumeMacroRecordingCommand());
        }


        /// <summary>
        /// 컨트롤이 매크로 녹화모드라면, 매크로를 취소합니다.
        /// </summary>
        public void MacroCancel()
        {
            // Discards the macro being recorded.
            i4Edit.SelectedView.RaiseEditCommand(new CancelMacroRecordingCommand());            
        }

        #endregion

        public bool GetGridEditMode(DbCommon.XtraUserControlGridResult GridResultControl)
        {
            // Reads the edit mode of the given control rather than the shown one; the argument
            // must not be null, or the property access throws NullReferenceException.
            return GridResultControl.EditMode;
        }

        #endregion

    }
}
