/*
 * Runs Oracle EXPLAIN PLAN for the SQL in a SyntaxEditor and shows each resulting plan as a tree.
 * GetExplainPlan parses the editor into an OracleSQLCommand; QueryExplainPlan opens or reuses a
 * connection and calls GetPlan for the master statement and, when the command has details, for its
 * child MasterDetailSQLs and their descendants, each filling its own DataTable in one DataSet.
 * DrawPlan disposes the previous trees and calls MakePlanTable once per table, which builds a tree
 * control, adds a tab to the top bar and makes that tree active. The active tree sits in the
 * panel's Tag and each tab's tree in its item's Tag, and the Best Fit, Auto Width and Print
 * commands act on the active one. On an Oracle error SetOraclePlanError marks the offending text
 * with a red wave line and shows the message; methods that touch the UI re-enter through Invoke
 * when called off the UI thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Devart.Data.Oracle;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DbCommon;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace GarbeLio.Explainplan
{
    /// <summary>
    /// Explan plan UserControl
    /// </summary>
    public class XtraUserControlExplainPlan : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the session weakly, so this control does not keep the session alive; the Session
        /// getter returns null once the target has been collected.
        /// </summary>
        WeakReference wr_session;

        private DevExpress.XtraEditors.PanelControl panelControlExplainPlan;
        private DevExpress.XtraBars.BarManager barManagerExplainPlan;
        private DevExpress.XtraBars.Bar barView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBestFit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.Bar barExplainPlan;
        private DevExpress.XtraBars.BarCheckItem barCheckItemAutoWidth;
        private System.ComponentModel.IContainer components = null;

        public XtraUserControlExplainPlan()
        {
            InitializeComponent();
            // The tab bar starts hidden; MakePlanTable shows it only while more than one plan tab
            // exists.
            barExplainPlan.Visible = false;
        }

        public OracleSession Session
        {
            get { return wr_session==null? null :(OracleSession)wr_session.Target; }
            set { wr_session = new WeakReference(value, false); }
        }
            
        /// <summary>
        /// With inSameSession the plan runs on the session's own connection, which is opened if
        /// closed and left open afterwards. Otherwise a new connection built from the session's
        /// connection string is used, closed by the inner call and disposed by the using block.
        /// </summary>
        public bool QueryExplainPlan(OracleSession session, OracleSQLCommand sct, DataSet ds, bool inSameSession)
        {
            Session = session;
            
            if (inSameSession)
            {
                return QueryExplainPlan(sct, ds, session.Connection, false);
            }
            else
            {
                using (OracleConnection conn = new OracleConnection(session.ConnectionString))
                {
                    conn.Unicode = true;
                    return QueryExplainPlan(sct, ds, conn, true);
                }
            }
        }

        /// <summary>
        /// Fills ds with the master plan (table "DataTableExplainPlan") and then each child's plan.
        /// mds tracks the child being explained, so an OracleException caught here is reported
        /// against that child's text. A null ds is replaced locally, and that DataSet is not seen
        /// by the caller. The connection is closed in finally only when ConnClose is true, whether
        /// the plans succeed or fail.
        /// </summary>
        public bool QueryExplainPlan(OracleSQLCommand sct, DataSet ds, OracleConnection ExplanConn, bool ConnClose)
        {
            //Syntax 오류를 날리는 경우 red color wave line을 그리기 위해 SpanIndicatorLayer를 초기화한다.
            sct.Editor.Document.SpanIndicatorLayers.Clear();
            MasterDetailSQL mds = sct.MasterDetailSQL;

            try
            {
                if (ds == null) ds = new DataSet();
                
                if (ExplanConn.State == ConnectionState.Closed) ExplanConn.Open();
                
                // The string overload is used for the master, so the master plan gets the 5-second
                // timeouts and tolerates the two error codes it treats as success.
                if (!GetPlan(sct, ExplanConn, ds, sct.MasterDetailSQL.SQLCommandText)) return false;
                
                if (sct.DetailCount > 0)
                {
                    for (int round = 0; round < sct.MasterDetailSQL.ChildMasterDetailSQLs.Count; round++)
                    {
                        mds = sct.MasterDetailSQL.ChildMasterDetailSQLs[round];
                        // The MasterDetailSQL overload also recurses into this child's own
                        // children, and the first failure stops the loop.
                        if (!GetPlan(sct, ExplanConn, ds, mds)) return false;
                    }
                }
                return true;
            }
            catch (OracleException oracleException)
            {
                SetOraclePlanError(sct, mds, oracleException);
                return false;
            }
            finally
            {
                if (ConnClose) ExplanConn.Close();
            }
        }

        /// <summary>
        /// Adds one indicator to the named layer of the editor's document, creating the layer with
        /// the given display priority on first use. A zero-length range is ignored. A range that
        /// overlaps an indicator already in the layer is not added, and a message box says so
        /// instead.
        /// </summary>
        private void AddSpanIndicator(OracleSQLCommand sct, string layerKey, int layerDisplayPriority, SpanIndicator indicator, TextRange textRange)
        {
            if (textRange.AbsoluteLength == 0)
            {
                return;
            }

            SpanIndicatorLayer layer = sct.Editor.Document.SpanIndicatorLayers[layerKey];
            if (layer == null)
            {
                layer = new SpanIndicatorLayer(layerKey, layerDisplayPriority);
                sct.Editor.Document.SpanIndicatorLayers.Add(layer);
            }

            if (layer.OverlapsWith(textRange))
            {
                MessageBox.Show("Span indicators within the same layer may not overlap.");
                return;
            }

            layer.Add(indicator, textRange);
        }

        /// <summary>
        /// Error발생위치를 찾아 빨간 웨이브 라인과 message출력
        /// </summary>
        private void SetOraclePlanError(OracleSQLCommand sct, MasterDetailSQL mds, OracleException oee)
        {
            // Calls from a worker thread are re-sent through Invoke with the same arguments, and
            // this call returns so the work runs once on the UI thread.
            if (InvokeRequired)
            {
                SetOraclePlanErrorCallback d = SetOraclePlanError;
                Invoke(d, new object[] { sct, mds, oee });
                return;
            }

            int errOffset = 0;
            // Maps Oracle's offset in the prefixed statement back to the editor by removing the
            // explain prefix and adding the statement's start. For example, a prefix of 60
            // characters gives PlanEndOffset 59; an error Offset of 70 with StartPos 100 gives 70
            // - 59 + 100 = 111.
            errOffset = oee.Offset - mds.PlanEndOffset + mds.StartPos;
            int end = 0;

            // For a table query the Oracle offset is not used; the marked range comes from the
            // caret or the selection.
            if (sct.IsTableQuery)
            {
                if (sct.Editor.SelectedView.SelectedText.Length == 0)
                {
                    // With no selection the token under the caret is taken. At the document end or
                    // on a line break the caret offset minus one is used instead, so the token
                    // before the caret is marked.
                    IToken token = sct.Editor.Document.Tokens.GetTokenAtOffset(sct.Editor.Caret.Offset);
                    errOffset = token.StartOffset;
                    if (token.IsDocumentEnd || token.Key== "LineTerminatorToken")
                    {
                        token = sct.Editor.Document.Tokens.GetTokenAtOffset(sct.Editor.Caret.Offset-1);
                        errOffset= sct.Editor.Caret.Offset-1;
                    }
                   

                    string tokenText = sct.Editor.Document.GetTokenText(token);
                    // When the token is a ";" and the caret is past offset 2, the position moves
                    // to two characters before the caret, so the token before the semicolon is
                    // marked instead.
                    if (tokenText==";" && sct.Editor.Caret.Offset>2)
                    {
                        errOffset = sct.Editor.Caret.Offset - 2;
                    }
                    token = sct.Editor.Document.Tokens.GetTokenAtOffset(errOffset);
                    errOffset = token.StartOffset;
                    end = token.EndOffset;
                }
                else
                {
                    errOffset = sct.Editor.SelectedView.Selection.StartOffset;
                    end = sct.Editor.SelectedView.Selection.EndOffset;
                }

                TextRange textRange = new TextRange(errOffset, end);
                AddSpanIndicator(sct, "Syntax error", 900, new WaveLineSpanIndicator(Color.Red), textRange);
            }
            else
            {
                // Outside a table query the caret moves to the mapped offset and the whole token
                // found there is underlined.
                IToken token = sct.Editor.Document.Tokens.GetTokenAtOffset(errOffset);
                sct.Editor.Caret.Offset = errOffset;
                TextRange textRange = new TextRange(token.StartOffset, token.EndOffset);
                AddSpanIndicator(sct, "Syntax error", 900, new WaveLineSpanIndicator(Color.Red), textRange);
            }
            sct.Editor.Focus();
            // The message is owned by the parent form, titled with that form's caption, when there
            // is one, and by this control otherwise.
            if (ParentForm == null)
            {
                XtraMessageBox.Show(this, oee.Message, "Oracle error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show(ParentForm, oee.Message, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Explains one MasterDetailSQL into table "DataTableExplainPlan" plus its id, then does
        /// the same depth-first for its children. An OracleException is reported against the
        /// failing MasterDetailSQL and returns false; a failing child's own handler has already
        /// shown its error before false comes back here.
        /// </summary>
        private bool GetPlan(OracleSQLCommand sct, OracleConnection ExplanConn, DataSet ds, MasterDetailSQL mds )
        {
            try
            {
                using (OracleDataAdapter Adapter = new OracleDataAdapter())
                {
                    DateTime dt = DateTime.Now;
                    // The statement id joins the machine name with the zero-padded hour, minute,
                    // second and millisecond, and the id of this MasterDetailSQL, so child plans
                    // explained in the same millisecond get distinct ids.
                    string statement_id = Environment.MachineName + ":" + dt.ToString("HHmmssfff") + ":" + mds.id;
                    // The id is cut to 30 characters; the same string is used both in the EXPLAIN
                    // and in the select that reads the rows back.
                    if (statement_id.Length > 30) statement_id = statement_id.Substring(0, 30);

                    //query explain plan execute
                    string sqlString;
                    sqlString=string.Format("explain plan set statement_id = '{0}' into PLAN_TABLE For ",statement_id);
                    // Stores the prefix length minus one, which SetOraclePlanError subtracts from
                    // Oracle's offset to locate an error in the editor.
                    mds.PlanEndOffset = sqlString.Length - 1;
                    sqlString += mds.SQLCommandText;
                    // The adapter is only a holder here: the EXPLAIN runs directly with
                    // ExecuteNonQuery and writes its rows into PLAN_TABLE.
                    Adapter.UpdateCommand = new OracleCommand(sqlString, ExplanConn);
                    Adapter.UpdateCommand.ExecuteNonQuery();

                    //query explain Plan select
                    sqlString = "Select A.*, 0 RST_COST From PLAN_TABLE A Where statement_id = :STATEMENT_ID order by id";
                    Adapter.SelectCommand = new OracleCommand(sqlString, ExplanConn);
                    Adapter.SelectCommand.Parameters.Add("STATEMENT_ID", statement_id);
                    string TableName = "DataTableExplainPlan" + mds.id;
                    // Rows already in a table of the same name are cleared so Fill does not append
                    // this plan to an earlier one.
                    if (ds.Tables[TableName] != null) ds.Tables[TableName].Rows.Clear();
                    int i = Adapter.Fill(ds, TableName);
                }
                if (mds.ChildMasterDetailSQLs.Count > 0)
                {
                    for (int round = 0; round < mds.ChildMasterDetailSQLs.Count; round++)
                    {
                        if (!GetPlan(sct,ExplanConn, ds, mds.ChildMasterDetailSQLs[round])) return false;
                    }
                }
                return true;
            }
            catch (OracleException oracleException)
            {
                SetOraclePlanError(sct, mds, oracleException);
                return false;
            }
        }


        /// <summary>
        /// Explains the master SQL text into the unsuffixed table "DataTableExplainPlan" and
        /// records the prefix length on the command's master MasterDetailSQL.
        /// </summary>
        private bool GetPlan(OracleSQLCommand sct, OracleConnection ExplanConn, DataSet ds, string sql)
        {
            try
            {
                using (OracleDataAdapter Adapter = new OracleDataAdapter())
                {
                    DateTime dt = DateTime.Now;
                    // The time parts are joined without padding, so 09:05:07.042 gives "95742"
                    // after the machine name and colon.
                    string statement_id = Environment.MachineName + ":" + dt.Hour + dt.Minute + dt.Second + dt.Millisecond;
                    if (statement_id.Length > 30) statement_id = statement_id.Substring(0, 30);
                   
                    //query explain plan execute
                    string sqlString;
                    sqlString = string.Format("explain plan set statement_id = '{0}' into PLAN_TABLE For ", statement_id);
                    sct.MasterDetailSQL.PlanEndOffset = sqlString.Length - 1;
                    sqlString += sql;
                    Adapter.UpdateCommand = new OracleCommand(sqlString, ExplanConn);
                    // Both the EXPLAIN and the select are limited to 5 seconds each, in seconds as
                    // ADO.NET CommandTimeout counts.
                    Adapter.UpdateCommand.CommandTimeout = 5;
                    Adapter.UpdateCommand.ExecuteNonQuery();

                    //query explain Plan select
                    sqlString = "Select A.*, 0 RST_COST From PLAN_TABLE A Where statement_id = :STATEMENT_ID order by id";
                    Adapter.SelectCommand = new OracleCommand(sqlString, ExplanConn);
                    Adapter.SelectCommand.Parameters.Add("STATEMENT_ID", statement_id);
                    Adapter.SelectCommand.CommandTimeout = 5;
                    string TableName = "DataTableExplainPlan";
                    if (ds.Tables[TableName] != null) ds.Tables[TableName].Rows.Clear();
                    int i = Adapter.Fill(ds, TableName);
                }
                return true;
            }
            catch (OracleException oracleException)
            {
                // Errors with code 1039 or 604 return true without an error mark or message,
                // leaving the plan table unfilled or as it was.
                if (oracleException.Code == 1039 || oracleException.Code == 604)
                {
                    return true;
                }
                SetOraclePlanError(sct, sct.MasterDetailSQL, oracleException);
                return false;
            }
        }
         
        /// <summary>
        /// Editor 에서 얻어온 쿼리 SQL 문에 대한 Explain Plan 을 구한다.
        /// </summary>
        /// <param name="Editor">ActiproSoftware.SyntaxEditor.SyntaxEditor</param>
        /// <returns>(bool) true : success, false : failure</returns>
        public bool GetExplainPlan(OracleSession session, SyntaxEditor Editor )
        {
            return GetExplainPlan(session, Editor, false);
        }

        /// <summary>
        /// A text that parses to an Error or None command type returns false without touching the
        /// database. Oracle errors are underlined in the editor; any other exception is shown as a
        /// "System error" message, and false is returned.
        /// </summary>
        public bool GetExplainPlan(OracleSession session, SyntaxEditor Editor, bool inSameSession)
        {
            OracleSQLCommand sqlCmd = new OracleSQLCommand(Editor,false);

            if (sqlCmd.CommandType == SQLCommandType.Error || sqlCmd.CommandType == SQLCommandType.None) return false;

            try
            {
                DataSet PlanDataSet = new DataSet();
                if (QueryExplainPlan(session,sqlCmd,PlanDataSet, inSameSession))
                {
                    // Passing no scenario DataSet makes the trees take RST_COST from the plan rows
                    // themselves.
                    DrawPlan(sqlCmd, PlanDataSet, null);
                    return true;
                }
                else
                    return false;
            }
            catch (OracleException oracleException)
            {
                SetOraclePlanError(sqlCmd, sqlCmd.MasterDetailSQL, oracleException);
                return false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "System error");
                return false;
            }
        }


        /// <summary>
        /// Number of links in the tab bar, which MakePlanTable adds one per drawn plan.
        /// </summary>
        private int ExplainPlanCount { get { return barExplainPlan.ItemLinks.Count; } }

        /// <summary>
        /// Wrapping DrawPlan method to support multi explain plan
        /// </summary>
        public void DrawPlan(OracleSQLCommand SqlCmd, DataSet PlanDataSet)
        {
            DrawPlan(SqlCmd, PlanDataSet, null);
        }

        /// <summary>
        /// Wrapping DrawPlan method to support multi explain plan
        /// </summary>
        public void DrawPlan(OracleSQLCommand SqlCmd, DataSet PlanDataSet, DataSet RstDataSet)
        {
            // Re-enters on the UI thread through Invoke when called from another thread.
            if (InvokeRequired)
            {
                DrawPlanCallback d = DrawPlan;
                Invoke(d, new object[] { SqlCmd, PlanDataSet, RstDataSet });
                return;
            }
            panelControlExplainPlan.Tag = null;
            panelControlExplainPlan.Controls.Clear();
            
            // 기존 배열을 삭제
            for (int i = this.ExplainPlanCount - 1; i >= 0; i--)
            {
                // Menu 아이템이 Tag에 저장되어 있는 Object를 삭제
                XtraUserControlExplainPlanTree xtUcPlanTree1 = barExplainPlan.ItemLinks[i].Item.Tag as XtraUserControlExplainPlanTree;
                xtUcPlanTree1.Dispose();
                barExplainPlan.ItemLinks[i].Item.Tag = null;
                // 메뉴아이템을 삭제
                barExplainPlan.ItemLinks[i].Item.Dispose();
            }
            GC.Collect();
            
            // Several plans are drawn only when the command has details and child
            // MasterDetailSQLs; otherwise only the unsuffixed master table is drawn. Any scenario
            // data comes from the "DataTableExplainPlanScenario" table.
            if (SqlCmd.DetailCount > 0 && SqlCmd.MasterDetailSQL.ChildMasterDetailSQLs.Count > 0)
            {
                barExplainPlan.Visible = true;
                MakePlanTableFromMasterDetail(PlanDataSet, RstDataSet, SqlCmd.MasterDetailSQL);
            }
            else
            {
                barExplainPlan.Visible = false;
                if (RstDataSet != null)
                    MakePlanTable(PlanDataSet.Tables["DataTableExplainPlan"], RstDataSet.Tables["DataTableExplainPlanScenario"], "");
                else
                    MakePlanTable(PlanDataSet.Tables["DataTableExplainPlan"],null,"");
            }
        }

        /// <summary>
        /// Draws this MasterDetailSQL's table, titled with its Caption, then its children
        /// depth-first, so tabs appear in the same order GetPlan filled the tables. An id of 0 maps
        /// to the unsuffixed table name.
        /// </summary>
        private void MakePlanTableFromMasterDetail(DataSet PlanDataSet, DataSet RstDataSet, MasterDetailSQL mds)
        {
            string tableName = "DataTableExplainPlan";
            if (mds.id!=0) tableName += mds.id;

            if (RstDataSet !=null)
            {
                MakePlanTable(PlanDataSet.Tables[tableName], RstDataSet.Tables["DataTableExplainPlanScenario"], mds.Caption);
            }
            else
            {
                MakePlanTable(PlanDataSet.Tables[tableName], null, mds.Caption);
            }

            if (mds.ChildMasterDetailSQLs.Count>0)
            {
                foreach (MasterDetailSQL cmds in mds.ChildMasterDetailSQLs)
                {
                    MakePlanTableFromMasterDetail(PlanDataSet, RstDataSet, cmds);
                }
            }
        }


        /// <summary>
        /// The three delegates let DrawPlan, MakePlanTable and SetOraclePlanError pass themselves
        /// to Invoke with their own arguments.
        /// </summary>
        private delegate void DrawPlanCallback(OracleSQLCommand  SqlCmd, DataSet PlanDataSet, DataSet RstDataSet);
        private delegate void MakePlanTableCallback(DataTable PlanTable, DataTable RstTable, string tab_name);
        private delegate void SetOraclePlanErrorCallback(OracleSQLCommand sct,MasterDetailSQL mds, OracleException oee);

        /// <summary>
        /// Oracle callback 함수 - Explain plan 분석을 통해 사용자 PC에 Explain plan tree 를 그린다.
        /// </summary>
        private void MakePlanTable(DataTable PlanTable, DataTable RstTable, string tab_name)
        {
            if (InvokeRequired)
            {
                MakePlanTableCallback d = MakePlanTable;
                Invoke(d, new object[] { PlanTable, RstTable, tab_name });
                return;
            }

            // A new tree is created for every plan, and it also inherits the session held by this
            // control.
            XtraUserControlExplainPlanTree xtUcPlanTree = new XtraUserControlExplainPlanTree();
            xtUcPlanTree.Session = Session;
            xtUcPlanTree.Dock = DockStyle.Fill;
            
            BarCheckItem item = new BarCheckItem();
            this.barManagerExplainPlan.Items.Add(item);
            item.Caption = tab_name;
            // Unchecks every existing tab so the newly added one becomes the only checked tab.
            foreach (BarItemLink link in this.barExplainPlan.ItemLinks)
            {
                BarCheckItem prevItem = link.Item as BarCheckItem;
                if (prevItem != null) prevItem.Checked = false;
            }
            item.Checked = true;
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.ItemClick += new ItemClickEventHandler(barCheckItemExplainPlan_ItemClick);
            // The true argument begins a new group for each tab link; visibility is then set
            // again, so a single plan shows no tab bar even when DrawPlan made it visible.
            this.barExplainPlan.ItemLinks.Add(item, true);
            this.barExplainPlan.Visible = this.ExplainPlanCount > 1;

            panelControlExplainPlan.Controls.Clear();
            panelControlExplainPlan.Controls.Add(xtUcPlanTree);
            // Both Tags point at the new tree: the panel's marks it as active, the item's lets a
            // later click on this tab bring it back.
            panelControlExplainPlan.Tag = item.Tag = xtUcPlanTree;

            xtUcPlanTree.BeginLoadData();
            xtUcPlanTree.Clear();
            bool rstMode=false;
            for (int i = 0; PlanTable != null && i < PlanTable.Rows.Count; i++)
            {
                DataRow r = PlanTable.Rows[i];
                Int64 rst_cost=0;
                // With a scenario table the cost is found by comparing its plan_id text with the
                // plan row's ID text and taking the first match; an ID with no match keeps 0. For
                // example, ID 3 and a scenario row plan_id "3" with rst_cost 120 give 120 and turn
                // rstMode on.
                if (RstTable != null)
                {
                    string planId = r["ID"].ToString();
                        
                    for (int j = 0; j < RstTable.DefaultView.Count; j++)
                    {
                        DataRow dr = RstTable.DefaultView[j].Row;

                        string plan_id = Convert.ToString(dr["plan_id"]);
                        if (plan_id == planId)
                        {
                            rst_cost = Convert.ToInt64(dr["rst_cost"]);
                            if (rst_cost > 0) rstMode = true;
                            break;
                        }
                    }
                }
                else
                {
                    // Without a scenario table the cost comes from the RST_COST column, which is
                    // the constant 0 for tables GetPlan filled.
                    rst_cost= Convert.ToInt64(r["RST_COST"]);
                    if (rst_cost > 0) rstMode = true;
                }

                // Plan tables without PARTITION_START pass DBNull for the partition and predicate
                // values, so the tree always receives sixteen values.
                if (r.Table.Columns.Contains("PARTITION_START"))
                    xtUcPlanTree.Add(r["ID"], r["PARENT_ID"], r["OPERATION"], r["OPTIONS"], r["OPTIMIZER"], r["OBJECT_TYPE"], r["OBJECT_OWNER"],
                                r["OBJECT_NAME"], r["COST"], rst_cost, r["CARDINALITY"], r["BYTES"],
                                r["PARTITION_START"],r["PARTITION_STOP"],r["ACCESS_PREDICATES"],r["FILTER_PREDICATES"]);
                else
                    xtUcPlanTree.Add(r["ID"], r["PARENT_ID"], r["OPERATION"], r["OPTIONS"], r["OPTIMIZER"], r["OBJECT_TYPE"], r["OBJECT_OWNER"],
                            r["OBJECT_NAME"], r["COST"], rst_cost, r["CARDINALITY"], r["BYTES"], DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value);
            }
            // rstMode becomes true when any row's cost is above zero, and is set before
            // EndLoadData.
            xtUcPlanTree.RstMode = rstMode;
            xtUcPlanTree.EndLoadData();
            xtUcPlanTree.BestFitColumns();
            // Keeps the Auto Width check in step with the newly active tree.
            this.barCheckItemAutoWidth.Checked = xtUcPlanTree.AutoWidth;
        }

        /// <summary>
        /// Makes the clicked tab's tree the one shown and unchecks the tab that was active before.
        /// </summary>
        private void barCheckItemExplainPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 마우스로 선택한 checkItem 을 체크시킨다.
            BarCheckItem selectedCheckItem = e.Item as BarCheckItem;
            // An item that arrives unchecked is checked again and the handler returns; the switch
            // runs when the item arrives checked.
            if(!selectedCheckItem.Checked)
            {
                selectedCheckItem.Checked = true;
                return;
            }

            // 선택한 checkItem의 Tag에 저장된 XtraUserControlExplainPlanTree를 배치한다.
            XtraUserControlExplainPlanTree nextUc =  selectedCheckItem.Tag as XtraUserControlExplainPlanTree;
            // The next tree is added before the previous one is removed, and the panel's Tag is
            // then moved to the new one.
            this.panelControlExplainPlan.Controls.Add(nextUc);
            
            // panel에 저장된 destroy할 XtraUserControlExplainPlanTree를 host panel에서 제거한다.
            XtraUserControlExplainPlanTree prevUc = this.panelControlExplainPlan.Tag as XtraUserControlExplainPlanTree;
            this.panelControlExplainPlan.Controls.Remove(prevUc);
            
            // panel에 새로운 XtraUserControlExplainPlanTree 를 입력한다
            panelControlExplainPlan.Tag = nextUc;
            nextUc.Focus();

            // Only the first other checked tab is unchecked, since MakePlanTable and this handler
            // keep at most one other tab checked.
            foreach (BarItemLink item in this.barExplainPlan.ItemLinks)
            {
                BarCheckItem checkItem = item.Item as BarCheckItem;
                if (checkItem.Checked && checkItem.Equals(selectedCheckItem) == false)
                {
                    // 이전에 체크된 Menu 를 체크를 해제한다.
                    checkItem.Checked = false;
                    break;
                }
            }
        }

        public void BestFitColumns()
        {
            // The active tree is read from the panel's Tag, which is null before any plan is drawn
            // or after DrawPlan clears it; in that case nothing happens.
            XtraUserControlExplainPlanTree xtUcPlanTree = (XtraUserControlExplainPlanTree)panelControlExplainPlan.Tag;
            if (xtUcPlanTree!=null)
                xtUcPlanTree.BestFitColumns();
        }

        private void barButtonItemBestFit_ItemClick(object sender, ItemClickEventArgs e)
        {
            BestFitColumns();
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the print preview of the active tree only; other tabs are not printed.
            XtraUserControlExplainPlanTree xtUcPlanTree = (XtraUserControlExplainPlanTree)panelControlExplainPlan.Tag;
            if (xtUcPlanTree!=null)
            {
                xtUcPlanTree.ShowPreview();
            }
        }

        /// <summary>
        /// Reads and writes the active tree's AutoWidth; with no active tree the getter returns
        /// false and the setter does nothing.
        /// </summary>
        public bool AutoWidth
        {
            get 
            {
                XtraUserControlExplainPlanTree xtUcPlanTree = (XtraUserControlExplainPlanTree)panelControlExplainPlan.Tag;
                if (xtUcPlanTree != null) return xtUcPlanTree.AutoWidth; else return false;
            }
            set 
            {
                XtraUserControlExplainPlanTree xtUcPlanTree = (XtraUserControlExplainPlanTree)panelControlExplainPlan.Tag;
                if (xtUcPlanTree != null) xtUcPlanTree.AutoWidth=value;
            }
        }

        /// <summary>
        /// Fires when the Auto Width check changes, including when MakePlanTable syncs it from a
        /// new tree.
        /// </summary>
        private void barCheckItemAutoWidth_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            AutoWidth = barCheckItemAutoWidth.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container, which owns the bar manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the View bar docked at the bottom is the main menu holding Best Fit,
        /// Auto Width and Print, and the ExplainPlan bar docked at the top starts empty and
        /// receives a tab for each plan at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlExplainPlan));
            this.panelControlExplainPlan = new DevExpress.XtraEditors.PanelControl();
            this.barManagerExplainPlan = new DevExpress.XtraBars.BarManager(this.components);
            this.barView = new DevExpress.XtraBars.Bar();
            this.barButtonItemBestFit = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemAutoWidth = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barExplainPlan = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlExplainPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerExplainPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlExplainPlan
            // 
            this.panelControlExplainPlan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlExplainPlan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlExplainPlan.Location = new System.Drawing.Point(0, 24);
            this.panelControlExplainPlan.Name = "panelControlExplainPlan";
            this.panelControlExplainPlan.Size = new System.Drawing.Size(782, 467);
            this.panelControlExplainPlan.TabIndex = 5;
            // 
            // barManagerExplainPlan
            // 
            this.barManagerExplainPlan.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barView,
            this.barExplainPlan});
            this.barManagerExplainPlan.DockControls.Add(this.barDockControlTop);
            this.barManagerExplainPlan.DockControls.Add(this.barDockControlBottom);
            this.barManagerExplainPlan.DockControls.Add(this.barDockControlLeft);
            this.barManagerExplainPlan.DockControls.Add(this.barDockControlRight);
            this.barManagerExplainPlan.Form = this;
            this.barManagerExplainPlan.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBestFit,
            this.barButtonItemPrint,
            this.barCheckItemAutoWidth});
            this.barManagerExplainPlan.MainMenu = this.barView;
            this.barManagerExplainPlan.MaxItemId = 11;
            this.barManagerExplainPlan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            // 
            // barView
            // 
            this.barView.BarName = "View";
            this.barView.DockCol = 0;
            this.barView.DockRow = 0;
            this.barView.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBestFit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemAutoWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint)});
            this.barView.OptionsBar.AllowQuickCustomization = false;
            this.barView.OptionsBar.DisableClose = true;
            this.barView.OptionsBar.DisableCustomization = true;
            this.barView.OptionsBar.UseWholeRow = true;
            this.barView.Text = "View";
            // 
            // barButtonItemBestFit
            // 
            this.barButtonItemBestFit.Caption = "Best Fit";
            this.barButtonItemBestFit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemBestFit.Glyph")));
            this.barButtonItemBestFit.Hint = "모든 컬럼의 폭을 적당한 크기로 변경합니다.";
            this.barButtonItemBestFit.Id = 0;
            this.barButtonItemBestFit.Name = "barButtonItemBestFit";
            this.barButtonItemBestFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBestFit_ItemClick);
            // 
            // barCheckItemAutoWidth
            // 
            this.barCheckItemAutoWidth.Caption = "Auto Width";
            this.barCheckItemAutoWidth.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemAutoWidth.Glyph")));
            this.barCheckItemAutoWidth.Id = 10;
            this.barCheckItemAutoWidth.Name = "barCheckItemAutoWidth";
            this.barCheckItemAutoWidth.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemAutoWidth_CheckedChanged);
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemPrint.Caption = "Print";
            this.barButtonItemPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrint.Glyph")));
            this.barButtonItemPrint.Hint = "Explan plan내용을 프린터로 출력하거나 Export합니다.";
            this.barButtonItemPrint.Id = 2;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barExplainPlan
            // 
            this.barExplainPlan.BarName = "ExplainPlan";
            this.barExplainPlan.DockCol = 0;
            this.barExplainPlan.DockRow = 0;
            this.barExplainPlan.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barExplainPlan.OptionsBar.AllowQuickCustomization = false;
            this.barExplainPlan.OptionsBar.DisableClose = true;
            this.barExplainPlan.OptionsBar.DisableCustomization = true;
            this.barExplainPlan.OptionsBar.UseWholeRow = true;
            this.barExplainPlan.Text = "ExplainPlan";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(782, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 491);
            this.barDockControlBottom.Size = new System.Drawing.Size(782, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 467);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(782, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 467);
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // XtraUserControlExplainPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlExplainPlan);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XtraUserControlExplainPlan";
            this.Size = new System.Drawing.Size(782, 517);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlExplainPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerExplainPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
