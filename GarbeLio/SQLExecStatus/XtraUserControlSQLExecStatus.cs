/*
 * Shows the per-statement results of running a batch of Oracle SQL commands in a DevExpress grid,
 * with a status bar holding totals, progress and print, save, best-fit and clear buttons. A caller
 * sets Session and the command list (SetSQLCommands or AddSQL), sets Count to the number of
 * expected executions, then calls AddStatus once per execution or commit and EndLoadStatus when
 * the run ends. AddStatus and EndLoadStatus may be called from worker threads and are marshalled
 * to the grid's thread. Each row in ProcStatusList finds its command through its 1-based SqlSeq
 * and its parameter values through its 1-based ExecuteInputSeq. The saved text report and the SQL
 * dialog both rely on these lookups.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using SQLEdit;
using DbCommon;

namespace GarbeLio.SQLExecStatus
{
    /// <summary>
    /// Status rows refer to SQLCommands by position, so the command list must keep its order and
    /// contents while those rows exist; ClearStatus empties both together.
    /// </summary>
    public class XtraUserControlSQLExecStatus : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// SetSQLCommands stores the caller's collection itself rather than a copy, so later Clear
        /// and Add calls here act on that same collection.
        /// </summary>
        private Collection<OracleSQLCommand> SQLCommands = new Collection<OracleSQLCommand>();
        private DbCommon.SQLProcStatusList ProcStatusList = new DbCommon.SQLProcStatusList();
        private WeakReference wr_session;
        /// <summary>
        /// Written only when a non-null session is set; setting Session to null keeps the previous
        /// name for the report.
        /// </summary>
        private string SessionName;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlSQLExecStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSQLExecStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colINPUT_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn colSQL_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn colSQL_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colSQLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colSQLMESG;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_PROC_CNT;
        private DevExpress.XtraBars.BarManager barManagerStatus;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBestFit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClear;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditSQL;
        private DevExpress.XtraGrid.Columns.GridColumn colRUN_TIME;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalCnt;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSuccess;
        private DevExpress.XtraBars.BarStaticItem barStaticItemError;

        /// <summary>
        /// Returns the same list instance the grid is bound to, so rows a caller adds through it
        /// appear after the next grid refresh.
        /// </summary>
        public DbCommon.SQLProcStatusList SQLProcStatusList
        {
            get { return ProcStatusList; }
        }

        public OracleSession Session
        {
            set 
            {
                // Held weakly so this panel does not keep the session alive; the name is copied so
                // the saved report can still show it once the session is gone.
                wr_session = new WeakReference(value, false);
                if (value != null) SessionName = value.SessionName;
            }
            get
            {
                // Returns null if no session was set or the session has been collected.
                return wr_session == null ? null : (OracleSession)wr_session.Target;
            }
        }

        /// <summary>
        /// Read by AddStatus as each status arrives, so changing it during a run affects only later
        /// rows; rows already counted are not recounted.
        /// </summary>
        public bool NotFoundOnError { get; set; }

        /// <summary>
        /// Any earlier command list is cleared along with the status before the new list takes its
        /// place, so old rows never point into the new commands.
        /// </summary>
        public void SetSQLCommands(Collection<OracleSQLCommand> Commands)
        {
            // ClearStatus empties the old collection in place, which the caller that passed it may
            // still hold. If an earlier call passed null, this branch is skipped and existing
            // status rows stay.
            if (this.SQLCommands != null)
            {
                ClearStatus();
                this.SQLCommands = null;
            }

            this.SQLCommands = Commands;
        }

        /// <summary>
        /// Reset to zero by the Count setter; only AddStatus raises them, and only for non-commit
        /// rows.
        /// </summary>
        public long SuccessCount { get; private set; }
        public long ErrorCount { get; private set; }

        /// <summary>
        /// Setting Count starts a new run: it sets the progress maximum to the number of expected
        /// statement executions and resets both counters and their captions to zero.
        /// </summary>
        public int Count
        {
            set
            {
                // Count reads back this maximum, so the two always agree.
                repositoryItemProgressBarStatus.Maximum = value;
                barEditItemProgress.EditValue = 0;
                SuccessCount = 0;
                ErrorCount = 0;
                // N0 adds group separators with no decimals; for example, 12345 shows as 12,345
                // under an en-US culture.
                barStaticItemTotalCnt.Caption = String.Format("{0:N0}", value);
                barStaticItemSuccess.Caption = "0";
                barStaticItemError.Caption = "0";
            }
            get
            {
                return repositoryItemProgressBarStatus.Maximum;
            }
        }

        /// <summary>
        /// Clears the command list passed in by the caller as well as the status rows, so
        /// SQLCommands must not be null here.
        /// </summary>
        public void ClearStatus()
        {
            this.SQLCommands.Clear();
            this.ProcStatusList.Clear();
            // Setting Count to 0 zeroes the progress maximum, both counters and all three
            // captions.
            this.Count = 0;
            this.barEditItemProgress.EditValue = 0;
            // Makes the grid drop the rows just removed from the bound list.
            this.gridControlSQLExecStatus.RefreshDataSource();
        }

        /// <summary>
        /// Call this once the run ends; rows are added without a grid refresh, so this step shows
        /// them and resizes the columns.
        /// </summary>
        public void EndLoadStatus()
        {
            // Uses the same synchronous Invoke as AddStatus, so it runs only after every AddStatus
            // call made earlier on the same thread has finished.
            if (this.gridControlSQLExecStatus.InvokeRequired)
            {
                LoadStatusHandler d = new LoadStatusHandler(EndLoadStatus);
                this.gridControlSQLExecStatus.Invoke(d);
            }
            else
            {
                barEditItemProgress.Refresh();

                // Picks up rows appended since the last refresh; BestFitColumns then sizes the
                // columns using at most 100 rows, as set by BestFitMaxRowCount.
                this.gridViewSQLExecStatus.RefreshData();
                gridViewSQLExecStatus.BestFitColumns();
            }
        }

        /// <summary>
        /// These signatures match AddStatus and EndLoadStatus, so Invoke can call the same methods
        /// again with the same arguments on the UI thread.
        /// </summary>
        private delegate void AddStatusHandler(Boolean commit, int source_input_seq, int execute_input_seq, int sql_seq, string sql_type, int sqlcode, string sqlmsg, int proc_cnt, string runnTime);
        private delegate void LoadStatusHandler();

        public void AddStatus(Boolean commit, int source_input_seq, int execute_input_seq, int sql_seq, string sql_type, 
                            int sqlcode, string sqlmsg, int proc_cnt, string runnTime)
        {
            // Executions report from worker threads; the call is marshalled to the grid's thread
            // so the list, counters and captions only change on the UI thread.
            if (this.gridControlSQLExecStatus.InvokeRequired)
            {
                AddStatusHandler d = new AddStatusHandler(AddStatus);

                // Invoke is synchronous, so the worker waits until the row is added and the
                // counters are updated.
                this.gridControlSQLExecStatus.Invoke(d, new object[] { commit, source_input_seq, execute_input_seq, sql_seq, sql_type, sqlcode, sqlmsg, proc_cnt, runnTime });
            }
            else
            {
                // The row is stored whatever its code. For a non-commit row, SqlSeq must name an
                // existing command and ExecuteInputSeq an existing value of each of its
                // parameters, or the report and the SQL dialog fail later when they index into
                // them.
                this.ProcStatusList.Add(commit, source_input_seq, execute_input_seq, sql_seq, sql_type, sqlcode, sqlmsg, proc_cnt, runnTime);

                // Commit rows are listed in the grid but move neither the counters nor the
                // progress bar, so Count should cover executed statements only.
                if (!commit)
                {
                    // Code 1403 counts as a success unless NotFoundOnError is set; any other
                    // nonzero code counts as an error.
                    if ((sqlcode == 0) || ((sqlcode == 1403) && (!NotFoundOnError)))
                    {
                        // With NotFoundOnError false, codes 0, 1403 and -942 give SuccessCount 2
                        // and ErrorCount 1; with it true, they give 1 and 2.
                        SuccessCount++;
                        barStaticItemSuccess.Caption = String.Format("{0:N0}", this.SuccessCount);
                    }
                    else
                    {
                        ErrorCount++;
                        barStaticItemError.Caption = String.Format("{0:N0}", this.ErrorCount);
                    }
                    // EditValue is cast straight to int, so it must already hold an int; Count and
                    // ClearStatus reset it to 0 before a run.
                    this.barEditItemProgress.EditValue = (int)barEditItemProgress.EditValue + 1;
                }
            }
        }

        /// <summary>
        /// Runs on the caller's thread without marshalling, unlike EndLoadStatus.
        /// </summary>
        public void BestFitColumns()
        {
            this.gridViewSQLExecStatus.BestFitColumns();
        }
        
        /// <summary>
        /// Commands must be added in SqlSeq order, because a row with SqlSeq n reads the item at
        /// index n-1.
        /// </summary>
        public void AddSQL(OracleSQLCommand cmd)
        {
            this.SQLCommands.Add(cmd);
        }

        public XtraUserControlSQLExecStatus()
        {
            InitializeComponent();
            // The grid binds to this list once; later rows are added to the same instance, so it
            // must never be replaced.
            gridControlSQLExecStatus.DataSource = ProcStatusList;
        }

        private void barButtonItemBestFit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.BestFitColumns();
        }

        /// <summary>
        /// Opens the DevExpress print preview of the grid as it is currently shown.
        /// </summary>
        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridControlSQLExecStatus.ShowPrintPreview();
        }

        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            string appFileName = System.Windows.Forms.Application.ProductName;
            // Keeps only the text after the last dot of the product name as the default file name.
            // For "A.B.Tool" it becomes "Tool"; a name without a dot is used as is.
            int index = appFileName.LastIndexOf(".") + 1;
            if (index > 0)
                appFileName = appFileName.Substring(index, appFileName.Length - index);
            dlg.Title = "작업결과저장";
            dlg.FileName = appFileName;
            dlg.Filter = "Text file|*.txt";

            if (dlg.ShowDialog() != DialogResult.OK) return;

            string FileName = dlg.FileName;
            // Encoding.Default writes the report in the system ANSI code page.
            StreamWriter sw = new StreamWriter(FileName, false, System.Text.Encoding.Default);

            // String.Format writes a null SessionName as empty text, which happens when no
            // non-null session was ever set.
            sw.WriteLine("[Session : {0}]", SessionName);
            sw.WriteLine("".PadRight(80, '-'));

            // Rows are written in list order, commit rows included, each followed by its own
            // dashed separator.
            for (int i = 0; i < ProcStatusList.Count; i++)
            {
                SQLProcStatus p = this.ProcStatusList[i];
                // Seq values are 1-based; this maps the row back to the parameter value list of
                // the command it ran with. Example: ExecuteInputSeq 3 reads Values[2].
                int inputidx = p.ExecuteInputSeq - 1;
                int sqlidx = p.SqlSeq - 1;

                sw.WriteLine("[SQL Index : {0:N0}]", p.SqlSeq);
                sw.WriteLine("[SQL Type  : {0}]", p.SqlType);

                if (!p.Commit)
                {
                    // Commit rows carry no statement or input, so the script and parameter values
                    // are written only for executed statements.
                    sw.WriteLine("[SQL]\n{0}", this.SQLCommands[sqlidx].SQLScript);
                    sw.WriteLine("[INPUT Index : {0:N0}]", p.SourceInputSeq);
                    // Each parameter must hold at least ExecuteInputSeq values, since its line
                    // reads the value at index ExecuteInputSeq - 1.
                    for (int j = 0; j < this.SQLCommands[sqlidx].OracleParameters.Count; j++)
                    {
                        sw.WriteLine("{0} - {1} : {2}",
                                this.SQLCommands[sqlidx].OracleParameters[j].Name,
                                this.SQLCommands[sqlidx].OracleParameters[j].InputType,
                                this.SQLCommands[sqlidx].OracleParameters[j].Values[inputidx].Value);
                    }
                }
                // Sqlcode is written as the raw number; only the grid shows 0 as text, through
                // CustomColumnDisplayText.
                sw.WriteLine("[Return Message : {0}, {1}]", p.Sqlcode, p.Sqlmesg);
                sw.WriteLine("[처리시간 : {0}]", p.RunTime);
                sw.WriteLine("[처리건수 : {0}]", p.DataProcCnt);
                sw.WriteLine("".PadRight(80, '-'));
            }
            sw.Close();
        }

        private void repositoryItemButtonEditSQL_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to show.
            if (gridViewSQLExecStatus.FocusedRowHandle < 0) return;

            // The focused row is the bound SQLProcStatus object itself, because the grid's data
            // source is ProcStatusList.
            DbCommon.SQLProcStatus p = (DbCommon.SQLProcStatus)gridViewSQLExecStatus.GetFocusedRow();
            // Commit rows carry no statement or input, so there is nothing to show.
            if (p.Commit) return;
            int inputidx = p.ExecuteInputSeq - 1;
            int sqlidx = (int)p.SqlSeq - 1;

            // A new collection is built on each click, copying each parameter's name, editor type
            // and input type from the row's command.
            SQLEdit.SqlInputParmaterCollection inputparam = new SqlInputParmaterCollection(false);
            // Each parameter shown holds only the value used for this row's input.
            if (this.SQLCommands[sqlidx].OracleParameters.Count > 0)
            {
                for (int j = 0; j < this.SQLCommands[sqlidx].OracleParameters.Count; j++)
                {
                    SQLEdit.SqlInputParmater param = new SqlInputParmater(this.SQLCommands[sqlidx].OracleParameters[j].Name);
                    param.EditorType = this.SQLCommands[sqlidx].OracleParameters[j].EditorType;
                    param.InputType = this.SQLCommands[sqlidx].OracleParameters[j].InputType;
                    param.AddValue(this.SQLCommands[sqlidx].OracleParameters[j].Values[inputidx].Value);
                    inputparam.Add(param);
                }
            }

            // The dialog is modal and owned by this control, showing the command's script along
            // with the values built above.
            DbCommon.XtraFormExecShowSQL f = new XtraFormExecShowSQL(this.SQLCommands[sqlidx].SQLScript, inputparam);
            f.ShowDialog(this);

            // Values are cleared once the dialog closes, because ShowDialog blocks until then.
            inputparam.ClearValue();
            inputparam.Clear();
        }

        private void barButtonItemClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also empties the command list, so the report and the SQL dialog have no commands
            // until new ones are set.
            ClearStatus();
        }

        /// <summary>
        /// The cast assumes Sqlcode values arrive as boxed ints. A row with 1403 still shows 1403
        /// and keeps the brown italic style of the not-equal-0 condition.
        /// </summary>
        private void gridViewSQLExecStatus_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the displayed text changes; the cell value stays 0, so the format condition
            // comparing Sqlcode with 0 still applies.
            if ((e.Column.FieldName == "Sqlcode") && ((int)e.Value == 0))
                e.DisplayText = "정상";
        }

        /// <summary>
        /// Disposes the designer container, which holds the bar manager; the base class disposes
        /// the grid and dock controls through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid to fill the control above a bottom status bar. Column FieldNames must
        /// match the SQLProcStatus property names used in code (Sqlcode, SqlType, ExecuteInputSeq,
        /// SqlSeq). One condition draws whole rows with a nonzero Sqlcode in brown italic. Another
        /// bolds only the SQL type cell when it equals COMMIT. The Input No column uses a button
        /// editor whose click opens the SQL dialog. Bar item Ids must stay below MaxItemId.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlSQLExecStatus));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colSQLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSQL_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlSQLExecStatus = new DevExpress.XtraGrid.GridControl();
            this.gridViewSQLExecStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colINPUT_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditSQL = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSQL_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSQLMESG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA_PROC_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRUN_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManagerStatus = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItemBestFit = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemTotalCnt = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBarStatus = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barStaticItemSuccess = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemError = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClear = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSQLExecStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSQLExecStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // colSQLCODE
            // 
            this.colSQLCODE.Caption = "결과코드";
            this.colSQLCODE.FieldName = "Sqlcode";
            this.colSQLCODE.Name = "colSQLCODE";
            this.colSQLCODE.OptionsColumn.AllowEdit = false;
            this.colSQLCODE.OptionsColumn.ReadOnly = true;
            this.colSQLCODE.Visible = true;
            this.colSQLCODE.VisibleIndex = 3;
            this.colSQLCODE.Width = 70;
            // 
            // colSQL_TYPE
            // 
            this.colSQL_TYPE.Caption = "SQL 유형";
            this.colSQL_TYPE.FieldName = "SqlType";
            this.colSQL_TYPE.Name = "colSQL_TYPE";
            this.colSQL_TYPE.OptionsColumn.AllowEdit = false;
            this.colSQL_TYPE.OptionsColumn.ReadOnly = true;
            this.colSQL_TYPE.Visible = true;
            this.colSQL_TYPE.VisibleIndex = 2;
            this.colSQL_TYPE.Width = 76;
            // 
            // gridControlSQLExecStatus
            // 
            this.gridControlSQLExecStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSQLExecStatus.Location = new System.Drawing.Point(0, 0);
            this.gridControlSQLExecStatus.MainView = this.gridViewSQLExecStatus;
            this.gridControlSQLExecStatus.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlSQLExecStatus.Name = "gridControlSQLExecStatus";
            this.gridControlSQLExecStatus.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditSQL});
            this.gridControlSQLExecStatus.Size = new System.Drawing.Size(648, 342);
            this.gridControlSQLExecStatus.TabIndex = 2;
            this.gridControlSQLExecStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSQLExecStatus});
            // 
            // gridViewSQLExecStatus
            // 
            this.gridViewSQLExecStatus.BestFitMaxRowCount = 100;
            this.gridViewSQLExecStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewSQLExecStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colINPUT_SEQ,
            this.colSQL_SEQ,
            this.colSQL_TYPE,
            this.colSQLCODE,
            this.colSQLMESG,
            this.colDATA_PROC_CNT,
            this.colRUN_TIME});
            this.gridViewSQLExecStatus.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Brown;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colSQLCODE;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            styleFormatCondition1.Value1 = 0;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Column = this.colSQL_TYPE;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "COMMIT";
            this.gridViewSQLExecStatus.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridViewSQLExecStatus.GridControl = this.gridControlSQLExecStatus;
            this.gridViewSQLExecStatus.Name = "gridViewSQLExecStatus";
            this.gridViewSQLExecStatus.OptionsView.AllowCellMerge = true;
            this.gridViewSQLExecStatus.OptionsView.ShowGroupPanel = false;
            this.gridViewSQLExecStatus.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewSQLExecStatus.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewSQLExecStatus_CustomColumnDisplayText);
            // 
            // colINPUT_SEQ
            // 
            this.colINPUT_SEQ.Caption = "Input No";
            this.colINPUT_SEQ.ColumnEdit = this.repositoryItemButtonEditSQL;
            this.colINPUT_SEQ.FieldName = "ExecuteInputSeq";
            this.colINPUT_SEQ.Name = "colINPUT_SEQ";
            this.colINPUT_SEQ.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colINPUT_SEQ.OptionsColumn.ReadOnly = true;
            this.colINPUT_SEQ.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colINPUT_SEQ.Visible = true;
            this.colINPUT_SEQ.VisibleIndex = 0;
            this.colINPUT_SEQ.Width = 71;
            // 
            // repositoryItemButtonEditSQL
            // 
            this.repositoryItemButtonEditSQL.AutoHeight = false;
            this.repositoryItemButtonEditSQL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEditSQL.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "수행한 SQL정보를 보여줌니다.", null, null, true)});
            this.repositoryItemButtonEditSQL.Mask.EditMask = "N0";
            this.repositoryItemButtonEditSQL.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemButtonEditSQL.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemButtonEditSQL.Name = "repositoryItemButtonEditSQL";
            this.repositoryItemButtonEditSQL.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditSQL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditSQL_ButtonClick);
            // 
            // colSQL_SEQ
            // 
            this.colSQL_SEQ.Caption = "SQL No";
            this.colSQL_SEQ.DisplayFormat.FormatString = "N0";
            this.colSQL_SEQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSQL_SEQ.FieldName = "SqlSeq";
            this.colSQL_SEQ.Name = "colSQL_SEQ";
            this.colSQL_SEQ.OptionsColumn.AllowEdit = false;
            this.colSQL_SEQ.OptionsColumn.ReadOnly = true;
            this.colSQL_SEQ.Visible = true;
            this.colSQL_SEQ.VisibleIndex = 1;
            this.colSQL_SEQ.Width = 63;
            // 
            // colSQLMESG
            // 
            this.colSQLMESG.Caption = "결과메시지";
            this.colSQLMESG.FieldName = "Sqlmesg";
            this.colSQLMESG.Name = "colSQLMESG";
            this.colSQLMESG.OptionsColumn.AllowEdit = false;
            this.colSQLMESG.OptionsColumn.ReadOnly = true;
            this.colSQLMESG.OptionsFilter.AllowFilter = false;
            this.colSQLMESG.Visible = true;
            this.colSQLMESG.VisibleIndex = 4;
            this.colSQLMESG.Width = 72;
            // 
            // colDATA_PROC_CNT
            // 
            this.colDATA_PROC_CNT.Caption = "처리건수";
            this.colDATA_PROC_CNT.DisplayFormat.FormatString = "N0";
            this.colDATA_PROC_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDATA_PROC_CNT.FieldName = "DataProcCnt";
            this.colDATA_PROC_CNT.Name = "colDATA_PROC_CNT";
            this.colDATA_PROC_CNT.OptionsColumn.AllowEdit = false;
            this.colDATA_PROC_CNT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDATA_PROC_CNT.OptionsColumn.ReadOnly = true;
            this.colDATA_PROC_CNT.Visible = true;
            this.colDATA_PROC_CNT.VisibleIndex = 5;
            this.colDATA_PROC_CNT.Width = 70;
            // 
            // colRUN_TIME
            // 
            this.colRUN_TIME.AppearanceCell.Options.UseTextOptions = true;
            this.colRUN_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRUN_TIME.Caption = "수행시간";
            this.colRUN_TIME.FieldName = "RunTime";
            this.colRUN_TIME.Name = "colRUN_TIME";
            this.colRUN_TIME.OptionsColumn.AllowEdit = false;
            this.colRUN_TIME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRUN_TIME.Visible = true;
            this.colRUN_TIME.VisibleIndex = 6;
            // 
            // barManagerStatus
            // 
            this.barManagerStatus.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManagerStatus.DockControls.Add(this.barDockControlTop);
            this.barManagerStatus.DockControls.Add(this.barDockControlBottom);
            this.barManagerStatus.DockControls.Add(this.barDockControlLeft);
            this.barManagerStatus.DockControls.Add(this.barDockControlRight);
            this.barManagerStatus.Form = this;
            this.barManagerStatus.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemProgress,
            this.barButtonItemPrint,
            this.barButtonItemBestFit,
            this.barButtonItemSave,
            this.barStaticItemTotalCnt,
            this.barStaticItemSuccess,
            this.barStaticItemError,
            this.barButtonItemClear});
            this.barManagerStatus.MaxItemId = 11;
            this.barManagerStatus.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBarStatus});
            this.barManagerStatus.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBestFit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTotalCnt),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemProgress, "", false, true, true, 133),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSuccess),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemError),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClear)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barButtonItemBestFit
            // 
            this.barButtonItemBestFit.Caption = "Best Fit";
            this.barButtonItemBestFit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemBestFit.Glyph")));
            this.barButtonItemBestFit.Hint = "모든 컬럼의 폭을 적당한 크기로 변경합니다.";
            this.barButtonItemBestFit.Id = 4;
            this.barButtonItemBestFit.Name = "barButtonItemBestFit";
            this.barButtonItemBestFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBestFit_ItemClick);
            // 
            // barStaticItemTotalCnt
            // 
            this.barStaticItemTotalCnt.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemTotalCnt.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemTotalCnt.Caption = "0";
            this.barStaticItemTotalCnt.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItemTotalCnt.Glyph")));
            this.barStaticItemTotalCnt.Hint = "전체작업대상건수";
            this.barStaticItemTotalCnt.Id = 7;
            this.barStaticItemTotalCnt.Name = "barStaticItemTotalCnt";
            this.barStaticItemTotalCnt.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemTotalCnt.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemProgress
            // 
            this.barEditItemProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemProgress.Caption = "Progress";
            this.barEditItemProgress.Edit = this.repositoryItemProgressBarStatus;
            this.barEditItemProgress.Hint = "작업진행 상태를 표시합니다.";
            this.barEditItemProgress.Id = 0;
            this.barEditItemProgress.Name = "barEditItemProgress";
            // 
            // repositoryItemProgressBarStatus
            // 
            this.repositoryItemProgressBarStatus.AllowFocused = false;
            this.repositoryItemProgressBarStatus.Name = "repositoryItemProgressBarStatus";
            this.repositoryItemProgressBarStatus.ReadOnly = true;
            this.repositoryItemProgressBarStatus.ShowTitle = true;
            // 
            // barStaticItemSuccess
            // 
            this.barStaticItemSuccess.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemSuccess.Caption = "0";
            this.barStaticItemSuccess.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItemSuccess.Glyph")));
            this.barStaticItemSuccess.Hint = "정상건수";
            this.barStaticItemSuccess.Id = 8;
            this.barStaticItemSuccess.Name = "barStaticItemSuccess";
            this.barStaticItemSuccess.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemSuccess.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemError
            // 
            this.barStaticItemError.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemError.Caption = "0";
            this.barStaticItemError.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItemError.Glyph")));
            this.barStaticItemError.Hint = "오류건수";
            this.barStaticItemError.Id = 9;
            this.barStaticItemError.Name = "barStaticItemError";
            this.barStaticItemError.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemError.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemPrint.Caption = "Print";
            this.barButtonItemPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrint.Glyph")));
            this.barButtonItemPrint.Hint = "작업결과를 출력합니다.";
            this.barButtonItemPrint.Id = 3;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.Glyph")));
            this.barButtonItemSave.Hint = "작업결과를 저장합니다.";
            this.barButtonItemSave.Id = 5;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemClear
            // 
            this.barButtonItemClear.Caption = "Clear";
            this.barButtonItemClear.Id = 10;
            this.barButtonItemClear.Name = "barButtonItemClear";
            this.barButtonItemClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClear_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(648, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 342);
            this.barDockControlBottom.Size = new System.Drawing.Size(648, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 342);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(648, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 342);
            // 
            // XtraUserControlSQLExecStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlSQLExecStatus);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XtraUserControlSQLExecStatus";
            this.Size = new System.Drawing.Size(648, 368);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSQLExecStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSQLExecStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarStatus)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
