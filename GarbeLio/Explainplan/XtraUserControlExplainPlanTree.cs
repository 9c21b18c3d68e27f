/*
 * Shows an execution plan as a tree list whose rows come from a typed DataSet table and are nested
 * through Id and ParentId. A caller loads a plan by calling BeginLoadData, then Add once per plan
 * step, then EndLoadData, which also expands every node; Clear empties the table for the next
 * plan. Add stores the step's values and derives two display fields: an OverCost flag from Cost
 * against RstCost, and an icon number from the operation and its options. The ObjectName cell gets
 * a button editor only when the object is fully named and a session is set; clicking it opens a
 * popup about that object. Ctrl+C copies the tree as tab-separated text.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using WELVIVIKSchema.ObjectBrowser;
using DbCommon;
using WELVIVIKSchema;
using System.IO;
using DevExpress.Utils;
using Devart.Data.Oracle;
using DevExpress.Data;

namespace GarbeLio.Explainplan
{
    public partial class XtraUserControlExplainPlanTree : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Held through a WeakReference, so this control does not keep the session alive on its
        /// own.
        /// </summary>
        WeakReference wr_session = null;

        public XtraUserControlExplainPlanTree()
        {
            InitializeComponent();
        }

        public OracleSession Session
        {
            get
            {
                // Returns null when no session was set, when the session has been collected, or
                // when the target is not an OracleSession.
                return ((wr_session == null) ? null : wr_session.Target as OracleSession);
            }
            set
            {
                // Assigning null wraps a null target, so the getter then returns null.
                wr_session = new WeakReference(value, false);
            }
        }
        
        public bool AutoWidth
        {
            get
            {
                return (treeViewPlan.OptionsView.AutoWidth);
            }
            set
            {
                treeViewPlan.OptionsView.AutoWidth = value;
            }
        }

        /// <summary>
        /// Setting shows or hides both the RstCost and OverCost columns together; the getter reads
        /// only colRstCost's visibility.
        /// </summary>
        public bool RstMode
        {
            get
            {
                return (this.colRstCost.Visible);
            }
            set
            {
                colRstCost.Visible = colOverCost.Visible = value;
            }
        }

        public void BeginLoadData()
        {
            // Pairs with EndLoadData around a batch of Add calls.
            this.dataSetExplainPlan.DataTableExplainPllan.BeginLoadData();
        }

        public void EndLoadData()
        {
            this.dataSetExplainPlan.DataTableExplainPllan.EndLoadData();
            // Runs after the load ends so that every node added by Add is expanded.
            treeViewPlan.ExpandAll();
        }
        
        public void Clear()
        {
            // Only rows are removed; the columns and their widths stay as they are.
            this.dataSetExplainPlan.DataTableExplainPllan.Rows.Clear();
        }
        
        public void BestFitColumns()
        {
            treeViewPlan.BestFitColumns();
            // The OverCost column shows only an icon, so it is shrunk back to its minimum width
            // after the best fit.
            colOverCost.Width = colOverCost.MinWidth;
        }

        public void ShowPreview()
        {
            Cursor.Current = Cursors.WaitCursor;
            // With the printing library present, the tree opens in a print preview; otherwise a
            // message box is shown with the host form as its owner and title. The wait cursor is
            // reset on both paths.
            if (DevExpress.XtraPrinting.PrintHelper.IsPrintingAvailable)
                DevExpress.XtraPrinting.PrintHelper.ShowPreview(this.treeViewPlan);
            else
            {
                Form frmMain = FindForm();
                XtraMessageBox.Show(frmMain,
                   "XtraPrinting Library is not found...", frmMain.Text,
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies one plan step into a new row and appends it. Cost and RstCost must be
        /// DBNull.Value or convertible to Int64. Operation and Options must be non-null because
        /// ToString is called on them.
        /// </summary>
        public void Add(object Id,
                       object ParentId,
                       object Operation,
                       object Options,
                       object Optimizer,
                       object ObjectType,
                       object ObjectOwner,
                       object ObjectName,
                       object Cost,
                       object RstCost,
                       object Cardinality,
                       object Bytes,
                       object PartitionStart,
                       object PartitionEnd,
                       object Access,
                       object Filter
            )
        {
            DataRow dr;

            dr = dataSetExplainPlan.DataTableExplainPllan.NewRow();

            dr["Id"] = Id;
            dr["ParentId"] = ParentId;
            dr["Operation"] = Operation;
            dr["Options"] = Options;
            dr["Optimizer"] = Optimizer;
            dr["ObjectType"] = ObjectType;
            dr["ObjectOwner"] = ObjectOwner;
            dr["ObjectName"] = ObjectName;
            dr["Cost"] = Cost;

            // RstCost is blanked only when Cost is DBNull and RstCost is DBNull or zero. For
            // example, Cost DBNull with RstCost 0 stores DBNull, but Cost 5 with RstCost 0 stores
            // 0.
            if (Cost == DBNull.Value   && (RstCost == DBNull.Value || Convert.ToInt64(RstCost) == 0) )
                dr["RstCost"] = DBNull.Value;
            else
                dr["RstCost"] = RstCost;

            dr["Cardinality"] = Cardinality;
            dr["Bytes"] = Bytes;
            dr["PartitionStart"] = PartitionStart;
            dr["PartitionEnd"] = PartitionEnd;
            dr["Access"] = Access;
            dr["Filter"] = Filter;

            // DBNull counts as 0 here. For example, Cost 120 with RstCost 100 gives "Y", and any
            // Cost with RstCost 0 gives "N". The OverCost combo maps "Y" to image 0 of
            // imageListAprv and "N" to no image.
            long nCost = (Cost == DBNull.Value) ? 0 : Convert.ToInt64(Cost);
            long nRstCost = (RstCost == DBNull.Value) ? 0 : Convert.ToInt64(RstCost);

            if (nRstCost != 0 && nCost > nRstCost)
                dr["OverCost"] = "Y";
            else
                dr["OverCost"] = "N";

            // The numbers are positions in imageListPlan. Operation is tested first, in this
            // order: INSERT, SELECT, UPDATE, DELETE, PARTITION, MERGE, HASH and FIXED match as
            // prefixes, and the others must match exactly. For example, "PARTITION RANGE" takes 13
            // whatever its Options.
            string strOP = Operation.ToString();
            string strOptions = Options.ToString();

            if (Operation.ToString().StartsWith("INSERT"))
            {

                dr["ImageIndex"] = 0;
            }
            else if (strOP.StartsWith("SELECT"))
            {


                dr["ImageIndex"] = 1;
            }
            else if (strOP.StartsWith("UPDATE"))
            {
                dr["ImageIndex"] = 2;
            }
            else if (strOP.StartsWith("DELETE"))
            {
                dr["ImageIndex"] = 3;
            }
            else if (strOP == "NESTED LOOPS")
            {
                dr["ImageIndex"] = 4;
            }
            else if (strOP == "SORT")
            {
                dr["ImageIndex"] = 10;
            }
            else if (strOP == "BUFFER")
            {
                dr["ImageIndex"] = 20;
            }
            else if (strOP.StartsWith("PARTITION"))
            {
                dr["ImageIndex"] = 13;
            }
            else if (strOP == "FILTER")
            {
                dr["ImageIndex"] = 12;
            }
            else if (strOP == "VIEW")
            {
                dr["ImageIndex"] = 15;
            }
            else if (strOP == "WINDOW")
            {
                dr["ImageIndex"] = 16;
            }
            else if (strOP == "UNION-ALL")
            {
                dr["ImageIndex"] = 19;
            }
            else if (strOP == "CONCATENATION")
            {
                dr["ImageIndex"] = 26;
            }
            else if (strOP.StartsWith("MERGE"))
            {
                dr["ImageIndex"] = 22;
            }           
            else if (strOP.StartsWith("HASH"))
            {
                dr["ImageIndex"] = 25;
            }
                    
            else if (strOP == "FIRST ROW")
            {
                dr["ImageIndex"] = 21;
            }
            else if (strOP.StartsWith("FIXED"))
            {
                dr["ImageIndex"] = 24;
            }
            else if (strOP == "INLIST ITERATOR")
            {
                dr["ImageIndex"] = 28;
            }
            else if (strOP == "COUNT")
            {
                dr["ImageIndex"] = 29;
            }
            else
            {
                // Reached only when no Operation test matched; then the Options text picks the
                // icon. For example, an operation not listed above with "BY INDEX ROWID" gets 5.
                // Three scan options share 18, and any other option gets -1, which selects no
                // image.
                switch (strOptions)
                {
                    case "BY INDEX ROWID":
                        dr["ImageIndex"] = 5;
                        break;
                    case "BY LOCAL INDEX ROWID":
                        dr["ImageIndex"] = 14;
                        break;
                    case "BY GLOBAL INDEX ROWID":
                        dr["ImageIndex"] = 17;
                        break;
                    case "UNIQUE SCAN":
                        dr["ImageIndex"] = 6;
                        break;
                    case "RANGE SCAN":
                        dr["ImageIndex"] = 7;
                        break;
                    case "RANGE SCAN DESCENDING":
                        dr["ImageIndex"] = 18;
                        break;
                    case "RANGE SCAN (MIN/MAX)":
                        dr["ImageIndex"] = 18;
                        break;
                    case "SKIP SCAN":
                        dr["ImageIndex"] = 18;
                        break;
                    case "FULL":
                        dr["ImageIndex"] = 8;
                        break;
                    case "FULL SCAN":
                        dr["ImageIndex"] = 27;
                        break;
                    case "FAST FULL SCAN":
                        dr["ImageIndex"] = 11;
                        break;
                    case "STOPKEY":
                        dr["ImageIndex"] = 9;
                        break;
                    case "CLUSTER":
                        dr["ImageIndex"] = 23;
                        break;
                    default:
                        dr["ImageIndex"] = -1;
                        break;
                }


            }

            dataSetExplainPlan.DataTableExplainPllan.Rows.Add(dr);
        }

        private void treeViewPlan_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Ctrl+C with neither Alt nor Shift held.
            if (!e.Alt && !e.Shift && e.Control && e.KeyCode == Keys.C)
            {
                MemoryStream sm;
                sm = new MemoryStream();
                DevExpress.XtraPrinting.TextExportOptions opt = new DevExpress.XtraPrinting.TextExportOptions("\t", Encoding.Default, DevExpress.XtraPrinting.TextExportMode.Text);
                treeViewPlan.ExportToText(sm, opt);

                byte[] byteBuffer = new byte[sm.Length];
                // The export leaves the stream positioned at its end, so it is rewound before
                // reading.
                sm.Seek(0, SeekOrigin.Begin);
                sm.Read(byteBuffer, 0, byteBuffer.Length);
                string t = Encoding.Default.GetString(byteBuffer, 0, byteBuffer.Length);
                Clipboard.SetText(t);
                sm.Close();
            }
        }

        /// <summary>
        /// Picks the editor for each ObjectName cell. The button editor is used only when a session
        /// is available and ObjectType, ObjectOwner and ObjectName are all non-empty strings.
        /// Otherwise the cell gets the read-only text editor. DBNull values fail the string casts
        /// and become null, so they also fall back to the text editor.
        /// </summary>
        private void treeViewPlan_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column.FieldName == "ObjectName")
            {
                DataRowView row = (treeViewPlan.GetDataRecordByNode(e.Node) as DataRowView);
                string strObjectType = row["ObjectType"] as string;
                string strObjectOwner = row["ObjectOwner"] as string;
                string strObjectName = row["ObjectName"] as string;

                if (Session == null || strObjectType == null || strObjectType.Length == 0 || strObjectOwner == null || strObjectOwner.Length == 0 || strObjectName == null || strObjectName.Length == 0)
                {
                    e.RepositoryItem = repositoryItemTextEdit;
                }
                else
                {
                    e.RepositoryItem = repositoryItemButtonEditObject;
                }
            }

        }

        private void repositoryItemButtonEditObject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reads the object's identity from the focused node, which holds the cell whose button
            // was pressed.
            DataRowView row = (treeViewPlan.GetDataRecordByNode(treeViewPlan.FocusedNode) as DataRowView);
            string strObjectType = row["ObjectType"] as string;
            string strObjectOwner = row["ObjectOwner"] as string;
            string strObjectName = row["ObjectName"] as string;

            OracleSession session = Session;
            // The session may have been collected since the editor was chosen; if so, the click
            // does nothing.
            if (session == null)
                return;

            // Builds a separate connection string for the parser from the session's connection
            // string, with the session's password set explicitly.
            OracleConnectionStringBuilder csb = new OracleConnectionStringBuilder(session.Connection.ConnectionString);
            csb.Password = session.Password;

            // Converts the plan's ObjectType text into the object-type value that ObjectTypeParser
            // takes, along with owner, name and connection string.
            OracleObjectType objType = ObjectTypeParser.StringToOracleObjectType(strObjectType);

            ObjectTypeParser parser = new ObjectTypeParser(strObjectOwner, strObjectName, objType, csb.ConnectionString);

            XtraFormTablePopup frm = new XtraFormTablePopup();

            // The popup loads its data under the session's name and opens modeless, owned by the
            // host form, so this control stays usable while it is open.
            frm.LoadData(session.SessionName, parser);
            frm.Show(this.FindForm());

        }

        private void treeViewPlan_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
        }
    }
}
