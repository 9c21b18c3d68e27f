/*
 * Acts as the main MDI window of the SQL editor. It keeps only a weak reference to the active
 * child form, and from it derives the current SQL form, its editor, the database type, and the
 * session picked in the session combo. The constructor restores editor options, recent files and
 * FTP servers from saved class files, then loads the SQL setup. It also publishes status-bar items
 * through MdiControls, subscribes to the session manager's events and restores the saved window
 * bounds. The session handlers keep the combo items and the open forms in step with the manager.
 * Ctrl+Tab jumps back to the previous editor on its first press. SetEditorSelection refreshes the
 * status bar from the caret.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using I4EditLib.Setup;
using GarbeLio;
using System.IO;
using GarbeLio.Setyps;
using Common;
using System.ComponentModel;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraBars.Docking;
using SQLEdit;
using I4EditLib;
using ActiproSoftware.Text;
using Common.MdiControl;
using DevExpress.XtraEditors.Controls;
using I4Ftp;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data.Common;
using System.Windows.Input;
using Common.Macro;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using WELVIVIKSchema.Setup;

namespace WELVIVIK
{
    public partial class XtraFormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 現在のアクティブFormの弱参照オブジェクト
        /// </summary>
        WeakReference wr_CurrentSQLForm;
        /// <summary>
        /// 現在のアクティブFormを取得する
        /// </summary>
        System.Windows.Forms.Form CurrentForm
        {
            get
            {
                // Returns null in two cases: when no form was ever stored, and when the stored
                // form has already been garbage-collected.
                return ((wr_CurrentSQLForm == null) || (wr_CurrentSQLForm.Target == null)) ? null : wr_CurrentSQLForm.Target as System.Windows.Forms.Form;
            }
            set
            {
                // A weak reference does not by itself keep a closed child form alive. With
                // trackResurrection set to false, it stops tracking the object once the object is
                // finalized.
                wr_CurrentSQLForm = new WeakReference(value,false);
            }
        }
        GarbeLio.XtraFormSQL CurrentSQLForm
        {
            get { 
                // The as-cast yields null when the active form is not an XtraFormSQL. Because of
                // that, CurrentEditor and the other members built on this one also yield null for
                // any other kind of child.
                return CurrentForm as GarbeLio.XtraFormSQL; 
            }
        }
        /// <summary>
        /// 現在Formに紐づくエディター
        /// </summary>
        XtraUserControlCherryEdit CurrentEditor
        {
            get
            {
                // The guard means callers receive null rather than an exception when no SQL form
                // is active.
                if (CurrentSQLForm == null) return null;
                return CurrentSQLForm.Editor;
            }
        }
        /// <summary>
        /// 選択中のセッション
        /// </summary>
        public GarbeLio.OracleSession Session
        {
            get
            {
                // EditValue holds the Value of the selected combo item.
                // OracleSessionManager_NewSession creates each item with the session key as that
                // Value, so this is the selected key. It is null when nothing is selected.
                if (barEditItemSessions.EditValue != null)
                {
                    // The unboxing cast requires an int. It matches the Sessionkey values stored
                    // in the items.
                    int skey = (int)barEditItemSessions.EditValue;
                    // The key is resolved through the session manager on every read, so the
                    // returned session always reflects the manager's current state for that key.
                    GarbeLio.OracleSession _Session = DBSessionManager.OracleSessionManager.GetSession(skey);
                    return _Session;
                }
                return null;
            }
        }

       /// <summary>
        /// 現在接続のDBタイプを返す
       /// </summary>
        Common.Define.DbServerType CurrentDBType
        {
            get {
                // This tests only the reference field. A reference whose target has been collected
                // falls through to the type test below.
                if (wr_CurrentSQLForm == null)
                {
                    return Common.Define.DbServerType.Unknow;
                }
                else
                {
                    // An is-test on a null target is false, so a collected form also yields
                    // Unknow. Only an XtraFormSQL maps to Oracle.
                    if (wr_CurrentSQLForm.Target is GarbeLio.XtraFormSQL)
                    {
                        return Common.Define.DbServerType.Oracle;
                    }
                    else
                    {
                        return Common.Define.DbServerType.Unknow;
                    }
                }
            }
        }
       #region プライベート

        /// <summary>
        /// Set to a loaded or new collection in the constructor, so it is non-null afterwards.
        /// </summary>
        I4Ftp.FtpServerCollection FtpServers = null;
        /// <summary>
        /// アクティブだったリモート接続情報の一時ファイル
        /// </summary>
        I4EditLib.Setup.RecentFileCollection RecentFiles = null;
        //エディターのオプションクラス
        EditOptions editOptions = new EditOptions();
        //アクティブエディター用ショートカット
        ShortcutCollection EditShortCuts = new ShortcutCollection();
        string OpenSQLString = string.Empty;
        /// <summary>
        /// フォームタイトル用の文字列。初期化後アプリケーションタイトルを保存
        /// </summary>
        String saveTitle = String.Empty;
        /// <summary>
        /// 2回TABKEYを押したときのバックアップ用
        /// </summary>
        uint beforEditorKey = 0;
        /// <summary>
        /// 最後にアクティブだったエディターキー
        /// </summary>
        uint currentEditorKey = 0;
        /// <summary>
        /// テキストエディター上でTABKEY押下数をこのキーで記録する
        /// 最初の押下で現在のエディターから以前のエディターにフォーカスが移る
        /// </summary>
        uint tabPressCount = 0;
        /// <summary>
        /// 起動時だけtrue
        /// </summary>
        bool isFirst = true;
        I4EditFindReplaceOptions GlobalFindOption = new I4EditFindReplaceOptions();
        #endregion

        /// <summary>
        /// Designer-created controls. They are populated by InitializeComponent, and the
        /// constructor reads several of them immediately after that call.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItemSession;
        private DevExpress.XtraBars.BarSubItem barSubItemExcute;
        private DevExpress.XtraBars.BarSubItem barSubItemFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewSession;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloseSession;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCommit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSessionRollback;
        private DevExpress.XtraBars.BarButtonItem barButtonItemChangePassword;
        private DevExpress.XtraBars.BarSubItem barSubItemCreateDML;
        private DevExpress.XtraBars.BarSubItem barSubItemEditorView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecute;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecuteAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecuteFromCursor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecuteSaveAsFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecuteWord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecuteExplainPlan;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMultiGrid;
        private DevExpress.XtraBars.PopupMenu popupMenuExecute;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileClose;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileSaveAs;
        private DevExpress.XtraBars.BarSubItem barSubItemEditFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileSelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileCut;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFilePaste;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileRedo;
        private DevExpress.XtraBars.BarSubItem barSubItemSearchFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileFind;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileFindPrevious;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileSelectWord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileSelectMatchingBracket;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileVirtualSpaceAtLineEnd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileVirtualSpaceAtDocumentEnd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileInsertDateTime;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileFindNext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileReplace;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileGoToLine;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileBookMark;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFilePreviousBookmark;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileNextBookmark;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileClearBookmark;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileIncrementalSearch;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearchFileReverseIncrementalSearch;
        private DevExpress.XtraBars.BarSubItem barSubItemFileRecentFiles;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileCloseAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileReopen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileSaveAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileSort;
        private DevExpress.XtraBars.BarSubItem barSubItemFileConversion;
        private DevExpress.XtraBars.BarSubItem barSubItemFileCharacterEncoding;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFilePrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFilePrintPreview;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFilePrintPageSetup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileFTPOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileFTPSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateDMLSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateDMLInsert;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateDMLUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateDMLDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCreateDMLMearge;
        private DevExpress.XtraBars.BarSubItem barSubItemFormat;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormateTabToSpace;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatSpaceToTab;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatTrimTailingSpace;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormateDeleteBlankLine;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatIndent;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatOutdent;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatAutoIndenting;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatToUpperCase;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatToLowerCase;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatCapitalize;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatInvertCase;
        private DevExpress.XtraBars.BarEditItem barEditItemFormatTabsize;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditTabsize;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatAutoConvertTabsToSpaces;
        private DevExpress.XtraBars.BarSubItem barSubItemEditorColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorColumnMode;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorColumnInsetFillColumns;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorColunmInsertNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorColumnSumSeletedColumns;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorColumnLeftJustify;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorColumnCenterJustify;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorRightJustify;
        private DevExpress.XtraBars.BarSubItem barSubItemMarco;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMarcoRun;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMacroRecord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMacroPause;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMacroCancel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewSetFont;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewShowLineNumber;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditViewShowSpace;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewShowTab;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewShowEndLine;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewSetColumnGuideLine;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewShowColumnGuideLine;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewAddRemoveCurrentLocationGuides;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewShowIndentationGuides;
        private DevExpress.XtraBars.BarEditItem barEditItemEditorViewIndentGuideLineColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditIndentGuideLineColor;
        private DevExpress.XtraBars.BarSubItem barSubItemWindow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWindowTabStyleMDI;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewNoSplits;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewSplitHorizontally;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewSplitVertically;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorViewSplitFourWay;
        private DevExpress.XtraBars.PopupMenu popupMenuSplits;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWindowCascadeWindow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWindowTileHorizontal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWindowTileVertical;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWindowArrangeIcons;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAboutWELVIVIK;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileComment;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFileUncomment;
        private DevExpress.XtraBars.PopupMenu popupMenuEditorPopup;
        /// <summary>
        /// The EditValue of this combo is the selected session key. The Session property reads it,
        /// and the session event handlers add, rename and remove its items.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemSessions;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxSessions;
        private DevExpress.XtraBars.BarEditItem barEditItemSessionColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditSessionColor;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemOverwriteMode;
        private DevExpress.XtraBars.BarStaticItem barStaticItemFileInfo;
        private DevExpress.XtraBars.BarEditItem barEditItemRunProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBarRunProgress;
        private DevExpress.XtraBars.BarEditItem barEditItemSQL;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditRunningSQL;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFullEditor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSplitWindow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFullGrid;
        private DevExpress.XtraBars.BarStaticItem barStaticItemEditorInfo;
        /// <summary>
        /// Attached to this form in the constructor only while the tab-style MDI button is down;
        /// otherwise its MdiParent is set to null.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManagerMain;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAllowSchema;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConversionUNIXMAC2DOS;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConversionDOS2UNIX;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConversionDOS2MAC;
        private DevExpress.XtraBars.BarSubItem barSubItemEncoding;
        private DevExpress.XtraBars.BarSubItem barSubItemFileType;
        private DevExpress.XtraBars.BarSubItem barSubItemTool;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyFileName;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSavePoint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSchemaBrowser;
        private DevExpress.XtraBars.BarButtonItem barButtonItemObjectBrowser;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLocalSchemaRegister;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyFullFileName;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewInExplorer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReadOnly;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTableDescription;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDec;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHex;
        private DevExpress.XtraBars.BarStaticItem barStaticItemOffset;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecuteExplainPlanInSameSession;
        private DevExpress.Utils.ImageCollection imageCollectionTab;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSetupTimeout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSetupGridAppearance;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSQLHistory;

        public XtraFormMain()
        {
            // Must run first, because every following line touches bar items or designer-set
            // properties.
            InitializeComponent();
            // Captures the title the designer set before anything else can change it.
            saveTitle = Text;
            // OpenClass returns an object. When the load yields nothing or another type, the
            // as-cast gives null and default options are created on the next lines.
            editOptions = I4EditLib.Setup.ClassFile.OpenClass(I4EditLib.Setup.File.EditorSetupFileShortName) as I4EditLib.EditOptions;
            if(editOptions == null)
               editOptions = new I4EditLib.EditOptions();

            // These lines copy the saved options onto the toggle buttons' Down states, so the
            // menus start out matching the editor settings. Auto indenting is shown as down only
            // when IndentType is Smart.
            barButtonItemEditFileVirtualSpaceAtLineEnd.Down = editOptions.VirtualSpaceAtLineEndEnabled;
            barButtonItemEditFileVirtualSpaceAtDocumentEnd.Down = editOptions.VirtualSpaceAtDocumentEndEnabled;
            barButtonItemFormatAutoIndenting.Down = editOptions.IndentType == IndentType.Smart;
            barEditItemFormatTabsize.EditValue = editOptions.TabSize;
            barButtonItemFormatAutoConvertTabsToSpaces.Down = editOptions.AutoConvertTabsToSpaces;
            barButtonItemEditorViewShowLineNumber.Down = editOptions.LineNumberMarginVisible;
            barButtonItemEditViewShowSpace.Down = editOptions.WhitespaceSpacesVisible;
            barButtonItemEditorViewShowTab.Down = editOptions.WhitespaceTabsVisible;
            barButtonItemEditorViewShowEndLine.Down = editOptions.WhitespaceLineEndsVisible;
            barButtonItemEditorViewShowColumnGuideLine.Down = editOptions.ShowColumnGuide;
            barButtonItemEditorViewShowIndentationGuides.Down = editOptions.IndentationGuidesVisible;
            barEditItemEditorViewIndentGuideLineColor.EditValue = editOptions.IndentationGuideColor;
            // Both setup files are loaded before AllowSchema and MultiGrid are read from
            // SQLEdit.SetupFile.Setup on the following lines.
            DbCommon.SetupFile.Load();
            SQLEdit.SetupFile.Load();
            barButtonItemAllowSchema.Down = SQLEdit.SetupFile.Setup.AllowSchema;
            barButtonItemMultiGrid.Down = SQLEdit.SetupFile.Setup.MultiGrid;
            // Each saved entry rebuilds its menu item in stored order through MakeRecentFilesMenu.
            // A missing or wrong-typed load falls back to an empty collection.
            RecentFiles = I4EditLib.Setup.ClassFile.OpenClass("RecentFiles") as I4EditLib.Setup.RecentFileCollection;
            if (RecentFiles != null)
            {
                for (int i = 0; i < RecentFiles.Count; i++)
                    MakeRecentFilesMenu(RecentFiles[i].Server, RecentFiles[i].DocumentFilename, RecentFiles[i].RemoteFilename);
            }
            else
            {
                RecentFiles = new I4EditLib.Setup.RecentFileCollection();
            }
            // Without a saved collection an empty one is made. Otherwise the static ID counter is
            // raised to the largest saved ID.
            FtpServers = I4EditLib.Setup.ClassFile.OpenClass("FtpServers") as I4Ftp.FtpServerCollection;
            if (FtpServers == null)
            {
                FtpServers = new I4Ftp.FtpServerCollection();
            }
            else
            {
                for (int i = 0; i < FtpServers.Count; i++)
                {
                    // This keeps the running maximum. For example, with the counter at 0 and saved
                    // IDs "3", "7" and "5", the counter ends at 7, and IDs handed out later start
                    // above the saved ones.
                    if (I4Ftp.FtpServerCollection.ID < Convert.ToInt32(FtpServers[i].ID))
                        I4Ftp.FtpServerCollection.ID = Convert.ToInt32(FtpServers[i].ID);
                }
            }

            // Hands this form and its status-bar items to the static MdiControls, so other code
            // can update the status bar without a reference to this class.
            MdiControls.Form = this;

            MdiControls.EditorInfo = barStaticItemEditorInfo;
            MdiControls.FileInfo = barStaticItemFileInfo;
            MdiControls.Status = barStaticItemStatus;
            MdiControls.OverwriteMode = barStaticItemOverwriteMode;

            // DBSessionManager receives this form as parent first. Then the handlers are attached,
            // and from here on they keep the session combo in sync with opened, closed and
            // reconnected sessions.
            DBSessionManager.ParentForm = this;
            DBSessionManager.OracleSessionManager.NewSession += new GarbeLio.OracleSessionManager.NewSessionHandler(OracleSessionManager_NewSession);
            DBSessionManager.OracleSessionManager.SessionClosed += new GarbeLio.OracleSessionManager.CloseSessionHandler(OracleSessionManager_SessionClosed);
            DBSessionManager.OracleSessionManager.ReconnectSession += new GarbeLio.OracleSessionManager.NewSessionHandler(OracleSessionManager_ReconnectSession);
            DBSessionManager.OracleSessionManager.ShowLocalMessage += new GarbeLio.OracleSessionManager.ShowLocalMessageHandler(ShowLocalMessage);

            // A null MdiParent detaches the tabbed MDI manager, so child windows then use the
            // standard MDI layout.
            xtraTabbedMdiManagerMain.MdiParent = barButtonItemWindowTabStyleMDI.Down ? this : null;
            

            // Completes the bar manager's initialization before the shortcut setup and the window
            // placement that follow.
            barManagerMain.ForceInitialize();
            ShoutKeySave();
            WindowState = FormWindowState.Normal;
            StartPosition = FormStartPosition.WindowsDefaultBounds;
            // The saved bounds are used only when they are non-empty and IsVisibleOnAnyScreen
            // accepts them. That keeps the window from opening where no screen can show it, for
            // example after a monitor is removed.
            if (WELVIVIK.Properties.Settings.Default.WindowPosition != Rectangle.Empty && IsVisibleOnAnyScreen(Properties.Settings.Default.WindowPosition))
            {
                // Manual is needed so that the DesktopBounds assignment below is honoured rather
                // than replaced by the default placement.
                StartPosition = FormStartPosition.Manual;
                DesktopBounds = Properties.Settings.Default.WindowPosition;
                WindowState = Properties.Settings.Default.WindowState;
            }
            else
            {
                // on first start, move the form into the upper right corner
                Left = Screen.PrimaryScreen.WorkingArea.Right - Width;
                // Places the form at the top of the screen and stretches it to the primary working
                // area's height. The width stays as designed.
                Top = 0;
                Height = Screen.PrimaryScreen.WorkingArea.Height;
            }
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // Any key-down whose only modifier is Control resets the press counter. The next
            // Ctrl+Tab is then treated as a first press again.
            if (e.Modifiers == Keys.Control)
            {
                tabPressCount = 0;
            }
        
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Ctrl + Tabキーで、以前のエディタに切り替わる
        /// </summary>
        protected override bool ProcessCmdKey(ref Message message, Keys keys)
        {
            // Only Ctrl+Tab gets special handling; every other key goes straight to the base
            // implementation.
            switch (keys)
            {
            case Keys.Control | Keys.Tab:
                // The jump happens only on a first press, and only while an SQL form is active.
                // The target is the child whose EditorKey equals beforEditorKey, provided that key
                // is non-zero and differs from the current one.
                if (tabPressCount == 0 && CurrentSQLForm != null)
                {
                    if (beforEditorKey != 0 && beforEditorKey != CurrentSQLForm.EditorKey)
                    {
                        for (int i = 0; i < MdiChildren.Length; i++)
                        {
                            GarbeLio.XtraFormSQL fqf = MdiChildren[i] as GarbeLio.XtraFormSQL;
                            if (fqf == null)
                                continue;
                            if (beforEditorKey == fqf.EditorKey)
                            {
                                fqf.Activate();
                                tabPressCount++;
                                // Returning true consumes the key. For example, with
                                // beforEditorKey 5 and the current key 8, the first press
                                // activates the child with key 5, sets the counter to 1 and stops
                                // here.
                                return true;
                            }
                        }
                    }
                }
                // The counter also grows when no jump happened. Later presses while Ctrl is held
                // therefore reach the base handler and its default child-window cycling.
                tabPressCount++;
                break;

            default:
                break;
            }
            return base.ProcessCmdKey(ref message, keys);
        }

        /// <summary>
        /// Runs after a session closes. It removes the first combo item whose Value equals the key
        /// and detaches the session from every open form that uses it. When Session then resolves
        /// to null, it resets the session colour.
        /// </summary>
        void OracleSessionManager_SessionClosed(int Sessionkey)
        {
            //セッションリストから破棄
            for (int i = 0; i < repositoryItemImageComboBoxSessions.Items.Count; i++)
            {
                // Item Values are the int session keys added by OracleSessionManager_NewSession.
                int iskey = (int)repositoryItemImageComboBoxSessions.Items[i].Value;
                if (iskey == Sessionkey)
                {
                    repositoryItemImageComboBoxSessions.Items.RemoveAt(i);
                    break;
                }
            }
            //開いているフォームのセッションを破棄
            ClearFormOracleSession(Sessionkey);
            //現在表示に使われているセッションだったら、クリア
            if (Session == null)
            {
                barEditItemSessionColor.EditValue = 0;
            }
        }

        void OracleSessionManager_NewSession(GarbeLio.OracleSession _Session)
        {
            // The new item shows the session name, stores the session key as its Value and uses
            // image index 0.
            DevExpress.XtraEditors.Controls.ImageComboBoxItem wci = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(_Session.SessionName, _Session.Sessionkey, 0);
            repositoryItemImageComboBoxSessions.Items.Add(wci);
            // When the new session differs from the selected one, it becomes the selection. If the
            // current SQL form is busy, OpenCherrySQL is called before EditValue changes.
            if (!_Session.Equals(Session))
            {
                if (this.CurrentSQLForm != null && this.CurrentSQLForm.IsWorking)
                {
                    OpenCherrySQL();
                }
                barEditItemSessions.EditValue = _Session.Sessionkey;
            }
        }

        void OracleSessionManager_ReconnectSession(OracleSession _Session)
        {
            //セッションリストの変更
            for (int i = 0; i < repositoryItemImageComboBoxSessions.Items.Count; i++)
            {
                // The lookup is by session key. Only the matching item's Description is updated,
                // so the selection and Value stay as they were.
                if ((int)(repositoryItemImageComboBoxSessions.Items[i]).Value == _Session.Sessionkey)
                {
                    repositoryItemImageComboBoxSessions.Items[i].Description = _Session.SessionName;
                    break;
                }
            }
            // Shows the reconnected session's last message through the same ShowLocalMessage path
            // the manager uses.
            ShowLocalMessage(_Session.LastMessage.Message);
        }

        /// <summary>
        /// Sets Session to null on each tagged MDI child that holds the given key. Children with
        /// other sessions or no session are left unchanged.
        /// </summary>
        private void ClearFormOracleSession(int Sessionkey)
        {
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                // Only children tagged with the "WELVIVIKClient" accessible name are checked. The
                // as-cast result is then used without a null check, so that tag must only ever be
                // set on XtraFormSQL forms.
                if (MdiChildren[i].AccessibleName == "WELVIVIKClient")
                {
                    GarbeLio.XtraFormSQL x = MdiChildren[i] as GarbeLio.XtraFormSQL;
                    if ((x.Session != null) && (x.Session.Sessionkey == Sessionkey))
                    {
                        x.Session = null;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the status bar from the current editor. Row and column come from the display
        /// position, and the offset is the raw caret offset.
        /// </summary>
        private void SetEditorSelection()
        {
            if (CurrentEditor != null)
            {
                barStaticItemEditorInfo.Caption = string.Format(StringLib.Editor_Row_Column_Index, CurrentEditor.Caret.DisplayDocumentPosition.Line, CurrentEditor.Caret.DisplayCharacterColumn);
                barStaticItemOffset.Caption = string.Format("offset:{0}", CurrentEditor.Caret.Offset);
                // With a selection, the file-info item shows the selected length in characters,
                // and the character-code buttons are hidden and cleared.
                if (CurrentEditor.SelectedView.SelectedText.Length > 0)
                {
                    barStaticItemFileInfo.Caption = string.Format(StringLib.Editor_Select_Byte, CurrentEditor.SelectedView.SelectedText.Length);
                    barButtonItemDec.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItemHex.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItemDec.Caption = string.Empty;
                    barButtonItemDec.Tag = string.Empty;
                    barButtonItemHex.Caption = string.Empty;
                    barButtonItemHex.Tag = string.Empty;
                }
                else
                {
                    // Without a selection, the file-info item shows the length of the whole
                    // document instead.
                    barStaticItemFileInfo.Caption = string.Format(StringLib.Editor_File_Size, CurrentSQLForm.DocumentLength);
                    try
                    {
                        // The line is indexed by the document position rather than the display
                        // position, so that the character read below matches the stored text.
                        ActiproSoftware.SyntaxEditor.DocumentLine currentLine = CurrentEditor.Document.Lines[CurrentEditor.Caret.DocumentPosition.Line];
                        // A character is read only when the caret sits on an existing character.
                        // For example, on the line "AB" a caret at character 2 is past the end, so
                        // the Dec and Hex buttons are hidden.
                        if (!string.IsNullOrEmpty(currentLine.Text) && CurrentEditor.Caret.DocumentPosition.Character >= 0 && currentLine.Length > CurrentEditor.Caret.DocumentPosition.Character)
                        {
                            char currentChar = currentLine.Text[CurrentEditor.Caret.DocumentPosition.Character];
                            // The char's UTF-16 code is shown in both bases. For 'A', Dec is
                            // "Dec:65" and Hex is "Hex:41", and the Tags keep the bare "65" and
                            // "41".
                            uint z = Convert.ToUInt32(currentChar);
                            barButtonItemDec.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            barButtonItemHex.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            barButtonItemDec.Caption = string.Format("Dec:{0:G}", z);
                            barButtonItemDec.Tag = string.Format("{0:G}", z);
                            barButtonItemHex.Caption = string.Format("Hex:{0:X}", z);
                            barButtonItemHex.Tag = string.Format("{0:X}", z);
                        }
                        else
                        {
                            barButtonItemDec.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barButtonItemHex.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barButtonItemDec.Caption = string.Empty;
                            barButtonItemDec.Tag = string.Empty;
                            barButtonItemHex.Caption = string.Empty;
                            barButtonItemHex.Tag = string.Empty;
                        }
                    }
                    catch
                    {//エディタが非表示になった時に紛れ込んでくる。どうしても解らないので仕方なく。。。
                    }

                }
            }
            else
            {
                //空が立てられないみたい
                barStaticItemOffset.Caption = string.Empty;
                // With no editor the captions are cleared, but the visibility and Tags of the Dec
                // and Hex buttons are left as they were.
                barStaticItemEditorInfo.Caption = string.Empty;
                barStaticItemFileInfo.Caption = string.Empty;
                barButtonItemDec.Caption = string.Empty;
                barButtonItemHex.Caption = string.Empty;
            }
        }
    }
}
