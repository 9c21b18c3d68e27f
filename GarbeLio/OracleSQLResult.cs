/*
 * Wraps one executed Oracle query result in a grid control for display. The constructor links the
 * execution object back to this wrapper, builds the grid from its data set, subscribes the
 * caller's handlers to the grid's events, and marks the main view's columns from the data table's
 * schema. SetViewColumn and SetSchemaTable apply the same column rules: key columns are pinned
 * left, columns with a relation lookup get image 2, columns past the schema rows are hidden, and
 * non-main views become read-only. Marking runs again when the main view is rebound or a new view
 * is registered. SetResultCurrentTab swaps in a new execution object, and Dispose releases the
 * execution object and the grid.
 */
using System;
using DbCommon;
using Devart.Data.Oracle;
using System.Data;
using System.Windows.Forms;
using GarbeLio.RelationQuery;
using WELVIVIKSchema;
using DevExpress.XtraEditors;
using SQLEdit;
using DevExpress.XtraGrid;

namespace GarbeLio
{
    public class OracleSQLResult : IDisposable
    {

        #region Variable
        /// <summary>
        /// Owned by this wrapper: both SetResultCurrentTab and Dispose dispose it.
        /// </summary>
        public OracleExecuteSQL ExecuteSQL;
        public XtraUserControlGridResult GridResultControl = null;
        /// <summary>
        /// Session short name plus the time of execution or of the last tab replacement, in the
        /// culture's long time pattern, e.g. "S1:14:05:09".
        /// </summary>
        public string Caption;
        /// <summary>
        /// True while the execution data shows column comments instead of names. SetColID2Comment
        /// flips it, and SetResultCurrentTab resets it to false.
        /// </summary>
        bool col2text = false;

        /// <summary>
        /// Raised only by forwarding from the grid's own focus events. The constructor assigns the
        /// caller's handler directly, replacing any earlier subscriber.
        /// </summary>
        public event ViewFocusEventHandler FocusedViewChanged;
        public event DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler FocusedColumnChanged;
        #endregion

        #region Public Method
        public bool IsViewColumnComment
        {
            get
            {
                return col2text;
            }
        }

        /// <summary>
        /// Most handlers attach straight to the grid control. Focus events go through this class's
        /// own forwarders, so views registered later can reach the same subscriber.
        /// </summary>
        public OracleSQLResult(OracleExecuteSQL _ExecuteSQL, KeyEventHandler KeyDown,
                                                                XtraUserControlGridResult.ShowGridColumnPopupMenuHandler ShowGridPopupMenu,
                                                                XtraUserControlGridResult.ShowGridColumnPopupMenuHandler ShowGridColumnPopupMenu,
                                                                XtraUserControlGridResult.ShowGridColumnPopupMenuHandler ShowGridOutDataPopupMenu,
                                                                XtraUserControlGridResult.ShowGridColumnPopupMenuHandler ShowGridOutColumnPopupMenu,
                                                                XtraUserControlGridResult.ShowGridColumnPopupMenuHandler ShowGridGroupPanelPopupMenu,
                                                                XtraUserControlGridResult.ShowGridColumnPopupMenuHandler ShowGridGroupPanelColumnPopupMenu,
                                                                EventHandler Grid_Enter, EventHandler Grid_Leave,
                                                                ViewFocusEventHandler _FocusedViewChanged,
                                                                XtraUserControlGridResult.GetNextDataEventHandler GetNext,
                                                                XtraUserControlGridResult.GetAllDataEventHandler GetAll,
                                                                XtraUserControlGridResult.UpdateGridHandler UpdateGrid,
                                                                XtraUserControlGridResult.ColumnDataEditingEventHandler GridEditing,
                                                                DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler _FocusedColumnChanged)
        {
            ExecuteSQL = _ExecuteSQL;
            ExecuteSQL.OracleSQLResult = this;
            Caption = String.Format("{0}:{1:T}", ExecuteSQL.Session.SessionShotName, DateTime.Now);
            GridResultControl = new XtraUserControlGridResult(ExecuteSQL.DataSet, ExecuteSQL.SQLCommand.SQLScript, ExecuteSQL.MoreRows, ExecuteSQL.SQLCommand.MasterDetailSQL, ExecuteSQL.LastMessage);
            GridResultControl.Margin = new Padding(0);
            GridResultControl.Padding = new Padding(0);
            GridResultControl.Dock = DockStyle.Fill;
            GridResultControl.gridControlResult.KeyDown += KeyDown;
            GridResultControl.ShowGridPopupMenu += ShowGridPopupMenu;
            GridResultControl.ShowGridColumnPopupMenu += ShowGridColumnPopupMenu;
            GridResultControl.ShowGridOutColumnPopupMenu += ShowGridOutColumnPopupMenu;
            GridResultControl.ShowGridOutDataPopupMenu += ShowGridOutDataPopupMenu;
            GridResultControl.ShowGridGroupPanelPopupMenu += ShowGridGroupPanelPopupMenu;
            GridResultControl.ShowGridGroupPanelColumnPopupMenu += ShowGridGroupPanelColumnPopupMenu;
            GridResultControl.Grid_Enter += Grid_Enter;
            GridResultControl.Grid_Leave += Grid_Leave;
            GridResultControl.ColumnDataEditing += GridEditing;
            GridResultControl.FocusedViewChanged += GridResult_FocusedViewChanged;
            GridResultControl.FocusedColumnChanged += GridResult_FocusedColumnChanged;
            // These two hooks re-run column marking whenever the main view is rebound or another
            // view is registered.
            GridResultControl.ViewDataSourceChanged += new System.EventHandler(this.GridViewDataSourceChanged);
            GridResultControl.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.GridControlViewRegistered);
            GridResultControl.GetNextData += GetNext;
            GridResultControl.GetAllData += GetAll;
            GridResultControl.UpdateGrid += UpdateGrid;
            // Widths are fitted before SetViewColumn pins or hides any column.
            GridResultControl.gridViewMain.BestFitColumns();
            FocusedViewChanged = _FocusedViewChanged;
            FocusedColumnChanged = _FocusedColumnChanged;
            SetViewColumn(GridResultControl.gridViewMain);
        }

        /// <summary>
        /// Marks columns from a schema table that is already loaded, without opening the table. If
        /// there is no schema, it only clears the focused view's Tag. The data view may sit behind
        /// a BindingSource or be the view's data source itself.
        /// </summary>
        private void SetViewColumn(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            DataView dv = null;
            BindingSource bs = view.DataSource as BindingSource;
            if (bs != null)
                dv = bs.DataSource as DataView;
            else
                dv = view.DataSource as DataView;

            OracleDataTable dt = dv.Table as OracleDataTable;

            if (dt.SchemaTable == null)
            {
                // This clears the Tag of the grid's focused view, which need not be the view
                // passed in.
                GridResultControl.gridControlResult.FocusedView.Tag = null;
            }
            else
            {
                OracleSchema s = new OracleSchema();
                // Hands the schema table to OracleSchema with the session's connection and server
                // ID before the base owner, table and column fields are read below.
                s.SetMissingSchemaTable(ExecuteSQL.Session.Connection, ExecuteSQL.Session.ServerID, dt.SchemaTable);

                bool isMainGrid = false;
                // Only the main view stays editable. Every column of any other view is made
                // read-only.
                isMainGrid = view.Equals(GridResultControl.gridViewMain);
                for (int i = 0; i < view.Columns.Count; i++)
                {
                    if (!isMainGrid)
                        view.Columns[i].OptionsColumn.ReadOnly = true;

                    // AbsoluteIndex serves as the schema row index. For example, a column at index
                    // 5 with only 4 schema rows (0–3) is hidden and skipped.
                    int idx = view.Columns[i].AbsoluteIndex;
                    if (idx >= dt.SchemaTable.Rows.Count)
                    {
                        view.Columns[i].Visible = false;
                        continue;
                    }

                    // Expression columns keep default styling and get no key or relation marking.
                    bool isExpression = (bool)dt.SchemaTable.Rows[idx]["IsExpression"];
                    if (isExpression)
                        continue;

                    bool isKey = (bool)dt.SchemaTable.Rows[idx]["IsKey"];
                    string bs_owner = dt.SchemaTable.Rows[idx]["BaseOwner"] as string; ;
                    string bs_table = dt.SchemaTable.Rows[idx]["BaseObjectName"] as string;
                    string bs_column = dt.SchemaTable.Rows[idx]["BaseColumnName"] as string;

                    // A column is not looked up if its owner, table or column name is null or
                    // empty.
                    if ((bs_owner == null) || (bs_table == null) || (bs_column == null))
                        continue;

                    if ((bs_owner == string.Empty) || (bs_table == string.Empty) || (bs_column == string.Empty))
                        continue;

                    // Looks up a relation for the base column on this server. Key columns are
                    // pinned left whether or not the lookup finds one. A non-null result sets
                    // image 2.
                    RelationColumn rc = RelationQuery.RelationQuery.GetQuery(ExecuteSQL.Session.ServerID, bs_owner, bs_table, bs_column);
                    if (isKey)
                    {
                        view.Columns[i].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                    }
                    if (rc != null)
                    {
                        view.Columns[i].ImageIndex = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Works on the currently focused view rather than a given one, and opens the data table to
        /// load its schema when absent. If the data view, the Oracle table or the schema can't be
        /// found, it shows a message box and stops.
        /// </summary>
        public void SetSchemaTable()
        {
            if (GridResultControl == null || GridResultControl.gridControlResult == null || GridResultControl.gridControlResult.FocusedView == null)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = GridResultControl.gridControlResult.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null)
                return;

            string sqlcommand = GridResultControl.gridControlResult.FocusedView.Tag as string;

            DataView dv = null;
            BindingSource bs = GridResultControl.gridControlResult.FocusedView.DataSource as BindingSource;
            if (bs != null)
                dv = bs.DataSource as DataView;
            else
                dv = GridResultControl.gridControlResult.FocusedView.DataSource as DataView;

            if (dv == null)
            {
                XtraMessageBox.Show("Can not found DataView");
                return;
            }

            OracleDataTable dt = dv.Table as OracleDataTable;
            if (dt == null)
            {
                XtraMessageBox.Show("Can not found Devart.Data.Oracle.OracleDataTable");
                return;
            }

            // Gives the table the execution's OracleCommand when it has none, so the Open below
            // has a command to run.
            if (dt.SelectCommand == null)
                dt.SelectCommand = this.ExecuteSQL.OracleCommand;

            // Opening the table is how the schema gets loaded here. The second check stops if Open
            // still left it null.
            if (dt.SchemaTable == null)
                dt.Open();

            if (dt.SchemaTable == null)
            {
                XtraMessageBox.Show("Can not load schema table.");
                return;
            }

            OracleSchema s = new OracleSchema();
            s.SetMissingSchemaTable(ExecuteSQL.Session.Connection, ExecuteSQL.Session.ServerID, dt.SchemaTable);

            bool isMainGrid = false;
            isMainGrid = gridView.Equals(GridResultControl.gridViewMain);
            // The loop condition skips every column when the schema has zero rows. SetViewColumn
            // would instead hide all columns in that case.
            for (int i = 0; dt.SchemaTable.Rows.Count != 0 && i < gridView.Columns.Count; i++)
            {
                if (!isMainGrid)
                    gridView.Columns[i].OptionsColumn.ReadOnly = true;

                int idx = gridView.Columns[i].AbsoluteIndex;
                if (idx >= dt.SchemaTable.Rows.Count)
                {
                    gridView.Columns[i].Visible = false;
                    continue;
                }

                bool isExpression = (bool)dt.SchemaTable.Rows[idx]["IsExpression"];
                if (isExpression)
                    continue;

                bool isKey = (bool)dt.SchemaTable.Rows[idx]["IsKey"];
                string bs_owner = dt.SchemaTable.Rows[idx]["BaseOwner"] as string; ;
                string bs_table = dt.SchemaTable.Rows[idx]["BaseObjectName"] as string;
                string bs_column = dt.SchemaTable.Rows[idx]["BaseColumnName"] as string;

                if (string.IsNullOrEmpty(bs_owner) || string.IsNullOrEmpty(bs_table) || string.IsNullOrEmpty(bs_column))
                    continue;

                RelationColumn rc = RelationQuery.RelationQuery.GetQuery(ExecuteSQL.Session.ServerID, bs_owner, bs_table, bs_column);
                if (isKey)
                {
                    gridView.Columns[i].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }
                if (rc != null)
                {
                    gridView.Columns[i].ImageIndex = 2;
                }
            }

            // Refits widths after key columns are pinned and overflow columns are hidden.
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Only the main view is re-marked here, whichever view's data source changed.
        /// </summary>
        private void GridViewDataSourceChanged(object sender, System.EventArgs e)
        {
            SetViewColumn(GridResultControl.gridViewMain);
        }

        /// <summary>
        /// A newly registered GridView gets the same focused-column forwarding as the main view and
        /// is then marked. Since it is not the main view, its columns become read-only. Other view
        /// types are ignored.
        /// </summary>
        private void GridControlViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = e.View as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null)
                return;

            gridView.FocusedColumnChanged += GridResult_FocusedColumnChanged;
            SetViewColumn(e.View as DevExpress.XtraGrid.Views.Grid.GridView);
        }

        /// <summary>
        /// Passes the event on to the subscriber assigned in the constructor, if any.
        /// </summary>
        private void GridResult_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (FocusedColumnChanged != null)
                FocusedColumnChanged(sender, e);
        }

        private void GridResult_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            if (FocusedViewChanged != null)
                FocusedViewChanged(sender, e);
        }

        /// <summary>
        /// Reuses the existing grid control for a new execution. The old execution object is
        /// disposed before the new one is assigned, the caption time is refreshed, and the grid is
        /// rebound. The comment flag is reset, so the next SetColID2Comment switches to comments.
        /// </summary>
        public void SetResultCurrentTab(OracleExecuteSQL _ExecuteSQL)
        {
            ExecuteSQL.Dispose();
            ExecuteSQL = null;
            GC.Collect();
            ExecuteSQL = _ExecuteSQL;
            Caption = String.Format("{0}:{1:T}", ExecuteSQL.Session.SessionShotName, DateTime.Now);
            GridResultControl.SetExecuteSQL(ExecuteSQL.DataSet, ExecuteSQL.SQLCommand.SQLScript, ExecuteSQL.MoreRows, ExecuteSQL.SQLCommand.MasterDetailSQL, ExecuteSQL.LastMessage);
            col2text = false;
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get
            {
                return GridResultControl.gridControlResult;
            }
        }

        /// <summary>
        /// Falls back to the main view when nothing is focused. A focused view that is not a
        /// GridView yields null.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView FocusedView
        {
            get
            {
                if (GridResultControl.gridControlResult.FocusedView == null)
                    return GridResultControl.gridViewMain;

                return GridResultControl.gridControlResult.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            }
        }

        /// <summary>
        /// Write-only: assigning a value shows that message in the grid control.
        /// </summary>
        public ErrorMessage Message
        {
            set
            {
                GridResultControl.ShowMessage(value);
            }
        }

        /// <summary>
        /// While col2text is false, switches the execution data to comments; otherwise back to
        /// names. It then passes the pre-toggle flag to the grid control and flips it. On the first
        /// call, comments are applied, false is passed, and the flag becomes true.
        /// </summary>
        public void SetColID2Comment()
        {
            if (col2text == false)
            {
                ExecuteSQL.SetColumnToComment();
            }
            else
            {
                ExecuteSQL.SetColumnToName();
            }

            GridResultControl.SetDetailColID2Comment(GridResultControl.gridViewMain, col2text);
            GridResultControl.gridViewMain.BestFitColumns();
            col2text = !col2text;
        }

        /// <summary>
        /// The finalizer passes false, so neither the execution object nor the grid is disposed on
        /// this path.
        /// </summary>
        ~OracleSQLResult()
        {
            Dispose(false);
        }

        private bool disposed = false;
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeated calls do nothing. Managed members are released only
        /// when disposing is true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposed == false)
            {
                if (disposing)
                {
                    if (ExecuteSQL != null)
                    {
                        ExecuteSQL.Dispose();
                        ExecuteSQL = null;
                    }

                    if (GridResultControl != null)
                        GridResultControl.Dispose();

                    GridResultControl = null;
                }

                disposed = true;
            }
        }
        #endregion
    }
}
