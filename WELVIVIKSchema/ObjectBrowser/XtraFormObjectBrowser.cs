/*
 * Browses an Oracle schema in a form. It lists database users and the tables of a chosen user, and
 * for the focused table it shows one detail set at a time: columns, indexes with their columns,
 * constraints, partitions, or a preview page handled by GetPreviewData. Outside select mode it
 * also shows sequences, views and DB links. The constructors hand everything to Init, which either
 * uses the caller's connection or opens a clone of it, fills the user and table lists, and shapes
 * the layout for select or browse mode. After that, focus and row events drive the loading: a new
 * focused table calls getTableObjects, which queries only the detail page on screen, and a new
 * focused index calls GetIndexColumn. Queries go through the shared oracleSchema object, which
 * callers here treat as failed when it returns false, and its ErrorMessage then goes to
 * StatusText.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Devart.Data.Oracle;

namespace WELVIVIKSchema.ObjectBrowser
{
    public partial class XtraFormObjectBrowser : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Login name read from the USER ID entry of the connection string in Init; it appears in
        /// the connect-info label.
        /// </summary>
        private string ConnectUser;
        /// <summary>
        /// InputUserName and InputObjectName keep the constructor's user_name and object_name, and
        /// Load looks for a table row whose TABLE_NAME equals InputObjectName so it can focus that
        /// row.
        /// </summary>
        private string InputUserName;
        private string InputObjectName;

        public event SelectTableHandler SelectedTable;
        public event SelectColumnHandler SelectedColumn;
        /// <summary>
        /// Holds the sender of the latest focus handler, or null before any has run; Load reads it
        /// to decide whether focus should move to the table grid.
        /// </summary>
        private object lastFocusedObject = null;
        /// <summary>
        /// Holds the connection and runs this form's metadata queries; each Get...2DataTable call
        /// fills the DataTable it is given.
        /// </summary>
        private OracleSchema oracleSchema = new OracleSchema();
        /// <summary>
        /// Not a separate field: reading it yields the connection held by oracleSchema, or null
        /// when oracleSchema is null, and assigning it stores into oracleSchema. Passing
        /// oracleConnection to a query therefore hands the schema object the very connection it
        /// already holds.
        /// </summary>
        private OracleConnection oracleConnection
        {
            get { return oracleSchema == null ? null : oracleSchema.Connection; }
            set { oracleSchema.Connection = value; }
        }
        private bool allowSelectColumn = true;
        /// <summary>
        /// Set true in Init just before the lists are filled. The first Enter on the user list
        /// afterwards only clears it, so that focus change is neither recorded in lastFocusedObject
        /// nor passed to SetSelectObject.
        /// </summary>
        private bool IsLoading = false;
        private DataTable DataPreviewDataTable = new DataTable("DataPreview");
        private DataTable ViewDataPreviewDataTable = new DataTable("ViewDataPreview");

        /// <summary>
        /// Set once from select_mode in Init; besides the layout, it decides which object pages
        /// getObjects may reload.
        /// </summary>
        private bool IsSelectMode = true;   //  true 외부에서 호출시 


        /// <summary>
        /// True only for the constructor that takes a password; Init then works on a clone of the
        /// given connection that it opens itself, instead of using the caller's connection as it
        /// is.
        /// </summary>
        private bool mustbe_close = false;
        private IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraGrid.GridControl gridControlTables;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTables;
        private BindingSource dataTableTablesBindingSource;
        /// <summary>
        /// Holds every DataTable the queries fill: users, tables, per-table details and the other
        /// object lists.
        /// </summary>
        private DataSetObjects dataSetObjects;
        private BindingSource dataTableUsersBindingSource;
        private Common.Button.ButtonOK buttonOK;
        private Common.Button.ButtonCancel buttonCancel;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlUser;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemConnectInfo;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemMessage;
        private DevExpress.XtraGrid.GridControl gridControlIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIndex;
        private DevExpress.XtraGrid.GridControl gridControlIndexColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIndexColumn;
        private DevExpress.XtraGrid.GridControl gridControlColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColumn;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupTableDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupIndex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private BindingSource dataTableIndexColumnsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCOLUMN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCEND;
        private BindingSource dataTableIndexsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colINDEX_NAME;
        private BindingSource dataTableColumnsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCOLUMN_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMMENTS;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_DEFAULT;
        private DevExpress.XtraGrid.Columns.GridColumn colLENGTH;
        private DevExpress.XtraGrid.Columns.GridColumn colTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colNULLABLE;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.LabelControl labelControlSelectTitle;
        private DevExpress.XtraEditors.LabelControl labelControlSelect;
        private Common.Button.ButtonClose buttonClose;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupObjects;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControlDataPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDataPreview;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDataPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSequence;
        private DevExpress.XtraEditors.CheckEdit checkEditSequnceOrder;
        private DevExpress.XtraEditors.TextEdit textEditSequnceLastNumber;
        private DevExpress.XtraEditors.TextEdit textEditSequnceCacheSize;
        private DevExpress.XtraEditors.CheckEdit checkEditSequnceCycle;
        private DevExpress.XtraEditors.TextEdit textEditSequnceMin;
        private DevExpress.XtraEditors.TextEdit textEditSequnceName;
        private DevExpress.XtraEditors.TextEdit textEditSequnceOwner;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlSequnce;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSequnceCacheSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private BindingSource dataTableSequncesBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditSequnceIncrementBy;
        private DevExpress.XtraEditors.TextEdit textEditSequnceMax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlViewName;
        private SQLEdit.XtraUserControlCherryEdit xtraUserControlCherryEditViewText;
        private BindingSource dataTableViewsBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupViews;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDbLink;
        private DevExpress.XtraGrid.GridControl gridControlDbLinks;
        private BindingSource dataTableDbLinksBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDbLinks;
        private DevExpress.XtraGrid.Columns.GridColumn colOWNER;
        private DevExpress.XtraGrid.Columns.GridColumn colDB_LINK;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST;
        private DevExpress.XtraGrid.Columns.GridColumn colCREATED;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConstraints;
        private DevExpress.XtraEditors.DateEdit dateEditCreated;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlConsColumns;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.GridControl gridControlConstraints;
        private BindingSource dataTableConstranintsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConstraints;
        private DevExpress.XtraGrid.Columns.GridColumn colCONSTRAINT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCONSTRAINT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colSEARCH_CONDITION;
        private DevExpress.XtraGrid.Columns.GridColumn colDELETE_RULE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS1;
        private BindingSource dataTableConsColumnsBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxConstraintType;
        private DevExpress.XtraGrid.GridControl gridControlViewDataPreView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewViewDataPreView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupViewDataPreview;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPartitions;
        private DevExpress.XtraEditors.TextEdit textEditPartitionColumns;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.GridControl gridControlPartitions;
        private BindingSource dataTablePartitionsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPartitions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMPOSITE;
        private DevExpress.XtraGrid.Columns.GridColumn colPARTITION_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colSUBPARTITION_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colHIGH_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn colHIGH_VALUE_LENGTH;
        private DevExpress.XtraGrid.Columns.GridColumn colPARTITION_POSITION;
        private DevExpress.XtraGrid.Columns.GridColumn colTABLESPACE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colPCT_FREE;
        private DevExpress.XtraGrid.Columns.GridColumn colPCT_USED;
        private DevExpress.XtraGrid.Columns.GridColumn colINI_TRANS;
        private DevExpress.XtraGrid.Columns.GridColumn colMAX_TRANS;
        private DevExpress.XtraGrid.Columns.GridColumn colINITIAL_EXTENT;
        private DevExpress.XtraGrid.Columns.GridColumn colNEXT_EXTENT;
        private DevExpress.XtraGrid.Columns.GridColumn colMIN_EXTENT;
        private DevExpress.XtraGrid.Columns.GridColumn colMAX_EXTENTS;
        private DevExpress.XtraGrid.Columns.GridColumn colMAX_SIZE;
        private DevExpress.XtraGrid.Columns.GridColumn colPCT_INCREASE;
        private DevExpress.XtraGrid.Columns.GridColumn colFREELISTS;
        private DevExpress.XtraGrid.Columns.GridColumn colFREELIST_GROUPS;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGGING;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMPRESS_FOR;
        private DevExpress.XtraGrid.Columns.GridColumn colNUM_ROWS;
        private DevExpress.XtraGrid.Columns.GridColumn colBLOCKS;
        private DevExpress.XtraGrid.Columns.GridColumn colEMPTY_BLOCKS;
        private DevExpress.XtraGrid.Columns.GridColumn colAVG_SPACE;
        private DevExpress.XtraGrid.Columns.GridColumn colCHAIN_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn colAVG_ROW_LEN;
        private DevExpress.XtraGrid.Columns.GridColumn colSAMPLE_SIZE;
        private DevExpress.XtraGrid.Columns.GridColumn colLAST_ANALYZED;
        private DevExpress.XtraGrid.Columns.GridColumn colBUFFER_POOL;
        private DevExpress.XtraGrid.Columns.GridColumn colGLOBAL_STATS;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_STATS;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSynonyms;
        private DevExpress.XtraGrid.Columns.GridColumn colTABLE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMMENTS1;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS2;
        private DevExpress.XtraGrid.Columns.GridColumn colPARTITIONED;
        private DevExpress.XtraGrid.Columns.GridColumn colTEMPORARY;
        private DevExpress.XtraGrid.Columns.GridColumn colSECONDARY;
        private DevExpress.XtraGrid.Columns.GridColumn colDROPPED;
        private DevExpress.XtraGrid.Columns.GridColumn colREAD_ONLY;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

        /// <summary>
        /// Uses the caller's connection directly: it is stored before Init, and mustbe_close stays
        /// false, so Init neither clones nor opens it. The connection must already be open for
        /// anything to load, since Init queries only when State is Open.
        /// </summary>
        public XtraFormObjectBrowser(string server_caption, OracleConnection Connection, string user_name, string object_name, bool allow_select_column, bool select_mode)
        {
            InitializeComponent();
            oracleConnection = Connection;
            mustbe_close = false;
            Init(server_caption, Connection, null, user_name, object_name, allow_select_column, select_mode);
        }

        /// <summary>
        /// Leaves the connection unset before Init; Init clones Connection and opens the clone
        /// because mustbe_close is true.
        /// </summary>
        public XtraFormObjectBrowser(string server_caption, OracleConnection Connection, string password, string user_name, string object_name, bool allow_select_column, bool select_mode)
        {
            InitializeComponent();
            mustbe_close = true;
            Init(server_caption, Connection, password, user_name, object_name, allow_select_column, select_mode);
        }

        private void Init(string server_caption, OracleConnection _oc, string password, string user_name, string object_name, bool allow_select_column, bool select_mode)
        {
            // The window title becomes the designer title followed by user and server, so a title
            // of Objects with user HR on server DEV gives Objects-HR@DEV.
            this.Text = string.Format("{0}-{1}@{2}", this.Text, user_name, server_caption);
            IsSelectMode = select_mode;
            // DbConnectionStringBuilder parses the key/value pairs with case-insensitive keys. The
            // connection string must contain a USER ID entry, because its value is read and cast
            // to string without a check.
            DbConnectionStringBuilder sb = new DbConnectionStringBuilder();
            sb.ConnectionString = _oc.ConnectionString;
            this.ConnectUser = (string)sb["USER ID"];
            this.InputUserName = user_name;
            this.InputObjectName = object_name;
            this.allowSelectColumn = allow_select_column;

            if (mustbe_close)
            {
                // Clone gives a new connection object, and this form opens that object itself
                // rather than the caller's.
                oracleConnection = _oc.Clone();
                try
                {
                    oracleConnection.Open();

                    // Retrieve the full ReservedWords meta-collection.
                    string[] restrictions = { null, null, "SCOTT", "EMP" };

                    DataTable schemas = oracleConnection.GetSchema("ReservedWords");

                }
                catch (OracleException oEx)
                {
                    // Only OracleException is caught: the error is shown in a message box and in
                    // the status label, and Init goes on. The connection stays closed, so the
                    // State check below skips all loading.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, oEx.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    StatusText(oEx.Message);
                }
            }

            IsLoading = true;
            StatusText("Ready");
            // Users load first, and the tables of user_name load only when the user query
            // succeeds. A failure of either leaves its message in the status label in place of
            // Ready.
            if (oracleConnection.State == ConnectionState.Open)
            {
                //사용자 조회
                if (!oracleSchema.GetUser2DataTable(dataSetObjects.DataTableUsers))
                {
                    StatusText(oracleSchema.ErrorMessage);
                }
                else
                {
                    //object 조회
                    if (!oracleSchema.GetAllTables2DataTable(user_name, dataSetObjects.DataTableTables))
                    {
                        StatusText(oracleSchema.ErrorMessage);
                    }
                }
            }

            // Shows the server caption and the login from the connection string; this login can
            // differ from user_name, whose tables are listed.
            simpleLabelItemConnectInfo.Text = string.Format("* {0}에 {1}로 접속했습니다.", server_caption, ConnectUser);

            // Close takes the Cancel button's place. The two are never visible together, since
            // Cancel follows select_mode and Close follows its negation.
            buttonClose.Location = buttonCancel.Location;
            buttonOK.Visible =
            buttonCancel.Visible =
            labelControlSelect.Visible =
            labelControlSelectTitle.Visible = select_mode;

            // In select mode the tab headers are hidden and the sequence, DB link and view pages
            // are set to Never, so the starting page cannot be switched by a tab header. In browse
            // mode the headers and all three pages show.
            tabbedControlGroupObjects.ShowTabHeader = select_mode ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            buttonClose.Visible = !select_mode;

            layoutControlGroupSequence.Visibility =
            layoutControlGroupDbLink.Visibility =
            layoutControlGroupViews.Visibility = select_mode ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The creation date editor uses the date-time format from the setup file both for its
            // mask and for display.
            dateEditCreated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            dateEditCreated.Properties.Mask.EditMask = SQLEdit.SetupFile.Setup.DateTimeFormatString;
            dateEditCreated.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        private void XtraFormObjectBrowser_Load(object sender, EventArgs e)
        {
            string find_user = String.IsNullOrEmpty(InputUserName) ? ConnectUser : InputUserName;

            // The loop stops at the first row whose TABLE_NAME equals InputObjectName exactly,
            // using case-sensitive string equality. With no match, or with a null name, the focus
            // stays where it was.
            for (int i = 0; i < dataSetObjects.DataTableTables.Rows.Count; i++)
            {
                // Index i serves as the grid row handle. A match at i = 2, for example, sets
                // FocusedRowHandle to 2 and then TopRowIndex to that same 2, which scrolls the row
                // to the top.
                DataRow dr = gridViewTables.GetDataRow(i);
                if (dr != null)
                {
                    if (dr["TABLE_NAME"].ToString() == InputObjectName)
                    {
                        gridViewTables.TopRowIndex =
                            gridViewTables.FocusedRowHandle = i;
                        // lastFocusedObject is still null when no focus handler has run before
                        // the form loads; the user list then has the focus, as after loading.
                        if (lastFocusedObject == null || lastFocusedObject.Equals(listBoxControlUser))
                        {
                            lastFocusedObject = gridViewTables;
                            gridViewTables.Focus();
                        }
                        // break keeps the first match when several rows carry the same name.
                        break;
                    }
                }
            }

            // Columns are fitted once the rows are in place. SetSelectObject is then called with
            // its second flag true, unlike the no-argument and one-argument overloads, which pass
            // false.
            gridViewTables.BestFitColumns();

            SetSelectObject(false, true);

        }

        /// <summary>
        /// The table details reload whenever the focused row or the row count changes.
        /// </summary>
        private void gridViewTables_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            //data
            getTableObjects();
        }

        /// <summary>
        /// Covers refills of the table list in which the focused row handle can stay the same;
        /// without it, FocusedRowChanged alone can leave the previous user's table details on
        /// screen.
        /// </summary>
        private void gridViewTables_RowCountChanged(object sender, EventArgs e)
        {
            //data
            getTableObjects();
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it calls itself again through Invoke,
        /// which waits until the UI thread has run it; on the UI thread it sets the message
        /// directly.
        /// </summary>
        private void StatusText(string text)
        {
            if (this.layoutControlMain.InvokeRequired)
            {
                StatusTextCallback d = new StatusTextCallback(StatusText);
                layoutControlMain.Invoke(d, new object[] { text });
            }
            else
            {
                simpleLabelItemMessage.Text = text;
                // Refresh repaints at once, so the message shows even while the UI thread stays
                // busy with the query that follows.
                layoutControlMain.Refresh();
            }
        }

        private bool getObjects()
        {
            // With no user selected, the table, sequence, view and DB link lists are emptied and
            // false is returned before any query runs.
            DataRowView dv = (DataRowView)listBoxControlUser.SelectedItem;
            if (dv == null)
            {
                dataSetObjects.DataTableTables.Rows.Clear();
                dataSetObjects.DataTableSequnces.Rows.Clear();
                dataSetObjects.DataTableViews.Rows.Clear();
                dataSetObjects.DataTableDbLinks.Rows.Clear();
                return false;
            }

            // USERNAME is read with as string, so a DBNull value reaches the queries as null.
            string user_name = dv["USERNAME"] as string;
            try
            {

                // The detail page is reset to Columns first, so the table reload that follows
                // fetches columns rather than whichever detail page was open before.
                tabbedControlGroupTableDetail.SelectedTabPage = layoutControlGroupColumn;
                // Only the page on screen is reloaded; the other pages keep the rows from their
                // last load. The table check stands alone, while the other three pages form an
                // else-if chain. Each failure shows ErrorMessage and returns false at once.
                if (tabbedControlGroupObjects.SelectedTabPage.Equals(layoutControlGroupTable))
                {
                    //table 조회
                    StatusText(string.Format("{0}의Object를 조회 중 입니다.", user_name));
                    if (!oracleSchema.GetAllTables2DataTable(user_name, dataSetObjects.DataTableTables))
                    {
                        StatusText(oracleSchema.ErrorMessage);
                        return false;
                    }
                }
                // Sequences, views and DB links reload only outside select mode, which matches the
                // pages Init hides.
                if (!IsSelectMode)
                {
                    if (tabbedControlGroupObjects.SelectedTabPage.Equals(layoutControlGroupSequence))
                    {
                        //Sequnce 조회
                        StatusText("Sequence 조회 중 입니다.");
                        if (!oracleSchema.GetSequnces2DataTable(oracleConnection, user_name, dataSetObjects.DataTableSequnces))
                        {
                            StatusText(oracleSchema.ErrorMessage);
                            return false;
                        }
                    }
                    else
                    if (tabbedControlGroupObjects.SelectedTabPage.Equals(layoutControlGroupViews))
                    {
                        //View 조회
                        StatusText("View 조회 중 입니다.");
                        if (!oracleSchema.GetAllViews2DataTable(oracleConnection, user_name, dataSetObjects.DataTableViews))
                        {
                            StatusText(oracleSchema.ErrorMessage);
                            return false;
                        }
                    }
                    else
                    if (tabbedControlGroupObjects.SelectedTabPage.Equals(layoutControlGroupDbLink))
                    {
                        //DBLink 조회
                        StatusText("DB Link 조회 중 입니다.");
                        if (!oracleSchema.GetDbLinks2DataTable(oracleConnection, user_name, dataSetObjects.DataTableDbLinks))
                        {
                            StatusText(oracleSchema.ErrorMessage);
                            return false;
                        }
                    }
                }
            }
            finally
            {

            }

            // Returns true when the page on screen loaded, and also when no listed page was
            // selected and nothing was queried.
            return true;
        }

        /// <summary>
        /// The result of getObjects is dropped here, so a failure reaches the user only through the
        /// status label.
        /// </summary>
        private void backgroundWorkerObjects_DoWork(object sender, DoWorkEventArgs e)
        {
            getObjects();
        }

        /// <summary>
        /// Column widths are fitted after the worker finishes, when the table list holds the new
        /// rows.
        /// </summary>
        private void backgroundWorkerObjects_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gridViewTables.BestFitColumns();

        }

        private void getTableObjects()
        {
            object o_val = gridViewTables.GetFocusedValue();
            // The focused data row is null when the grid has no rows; every detail table and the
            // partition key text are then cleared instead of queried.
            DataRow dr = gridViewTables.GetFocusedDataRow();
            if (dr != null)
            {
                // OWNER and TABLE_NAME of the focused row address all the detail queries; read
                // with as string, a DBNull value becomes null.
                string owner = dr["OWNER"] as string;
                // Exactly one detail set is queried per call, chosen by the selected detail page.
                // Pages outside this chain load nothing, but SetSelectObject still runs for any
                // focused row.
                string table_name = dr["TABLE_NAME"] as string;

                //Index
                if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupIndex))
                {
                    if (!oracleSchema.GetIndex2DataTable(oracleConnection, owner, table_name, dataSetObjects.DataTableIndexs))
                    {
                        StatusText(oracleSchema.ErrorMessage);
                    }
                }
                else
                if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupColumn))
                {
                    if (!oracleSchema.GetTableColumn2DataTable(oracleConnection, owner, table_name, dataSetObjects.DataTableColumns))
                    {
                        StatusText(oracleSchema.ErrorMessage);
                    }
                }
                else
                if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupConstraints))
                {
                    if (!oracleSchema.GetConstraints2DataTable(oracleConnection, owner, table_name, dataSetObjects.DataTableConstranints))
                    {
                        StatusText(oracleSchema.ErrorMessage);
                    }
                }
                else
                if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupPartitions))
                {
                    //PartitionColumns
                    if (!oracleSchema.GetPartKeyColumns2DataTable(oracleConnection, owner, table_name, dataSetObjects.DataTablePartitionColumns))
                    {
                        StatusText(oracleSchema.ErrorMessage);
                    }
                    // Builds a comma-separated key list from the rows the table holds after the
                    // query, whether or not it succeeded. The comma follows every name except the
                    // last, so COL_A and COL_B give COL_A,COL_B, and zero rows give an empty
                    // string.
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < dataSetObjects.DataTablePartitionColumns.Rows.Count; i++)
                    {
                        sb.AppendFormat("{0}{1}", dataSetObjects.DataTablePartitionColumns.Rows[i]["COLUMN_NAME"], i + 1 != dataSetObjects.DataTablePartitionColumns.Rows.Count ? "," : string.Empty);
                    }
                    textEditPartitionColumns.EditValue = sb.ToString();

                    //Partitions
                    if (!oracleSchema.GetPartitions2DataTable(oracleConnection, owner, table_name, dataSetObjects.DataTablePartitions))
                    {
                        // Partitions load even when the key columns failed, and a second failure
                        // replaces the first message.
                        StatusText(oracleSchema.ErrorMessage);
                    }
                }
                else
                if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupDataPreview))
                {
                    GetPreviewData();
                }
                SetSelectObject();
            }
            else
            {
                dataSetObjects.DataTableIndexs.Rows.Clear();
                dataSetObjects.DataTableColumns.Rows.Clear();

                dataSetObjects.DataTableConsColumns.Clear();
                dataSetObjects.DataTableConstranints.Clear();

                dataSetObjects.DataTablePartitionColumns.Clear();
                // Clear and Rows.Clear both drop every row. The partition text is set to DBNull so
                // that no earlier key list stays in the editor.
                textEditPartitionColumns.EditValue = DBNull.Value;
                dataSetObjects.DataTablePartitions.Clear();
            }
        }

        /// <summary>
        /// Runs getTableObjects as worker work; the Ready message and the column fitting wait for
        /// the completed handler below.
        /// </summary>
        private void backgroundWorkerTableObjects_DoWork(object sender, DoWorkEventArgs e)
        {
            getTableObjects();
        }

        private void backgroundWorkerTableObjects_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Ready is set first, so it replaces any progress text. Only the grid of the selected
            // detail page is fitted, and the data preview page gets no fitting.
            StatusText("Ready");
            if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupIndex))
            {
                gridViewIndex.BestFitColumns();
            }
            else
            if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupColumn))
            {
                gridViewColumn.BestFitColumns();
            }
            else
            if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupConstraints))
            {
                gridViewConstraints.BestFitColumns();
            }
            else
            if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupPartitions))
            {
                gridViewPartitions.BestFitColumns();
            }
            else
            if (tabbedControlGroupTableDetail.SelectedTabPage.Equals(layoutControlGroupDataPreview))
            {

            }
        }

        private void gridViewIndex_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GetIndexColumn();
        }

        /// <summary>
        /// Like the table grid, the index grid reloads its columns on both focus changes and
        /// row-count changes.
        /// </summary>
        private void gridViewIndex_RowCountChanged(object sender, EventArgs e)
        {
            GetIndexColumn();
        }

        private void GetIndexColumn()
        {
            DataRow dr = gridViewIndex.GetFocusedDataRow();
            if (dr != null)
            {
                // Status is set to Ready before the query so that a failure message replaces it.
                // OWNER and INDEX_NAME are read with ToString, so a DBNull value gives an empty
                // string rather than null.
                StatusText("Ready");
                if (!oracleSchema.GetIndexColumn2DataTable(oracleConnection, dr["OWNER"].ToString(), dr["INDEX_NAME"].ToString(), dataSetObjects.DataTableIndexColumns))
                {
                    StatusText(oracleSchema.ErrorMessage);
                }
                // Columns are fitted after every reload, even after a failed query.
                gridViewIndexColumn.BestFitColumns();
                SetSelectObject();
            }
            else
            {
                // With no focused index, for example after an empty index load, the index column
                // list is cleared.
                dataSetObjects.DataTableIndexColumns.Rows.Clear();
            }
        }
        /// <summary>
        /// The first Enter after Init only clears IsLoading; every later Enter records the list as
        /// last focused and calls SetSelectObject.
        /// </summary>
        private void listBoxControlUser_Enter(object sender, EventArgs e)
        {
            if (IsLoading)
            {
                IsLoading = false;
            }
            else
            {
                lastFocusedObject = sender;
                SetSelectObject();
            }
        }

        /// <summary>
        /// Each focus handler stores sender rather than a fixed control, so lastFocusedObject is
        /// whichever view raised the event; Load compares it with listBoxControlUser before moving
        /// focus.
        /// </summary>
        private void gridViewObjects_GotFocus(object sender, EventArgs e)
        {
            lastFocusedObject = sender;
            SetSelectObject();
        }

        private void gridViewIndex_GotFocus(object sender, EventArgs e)
        {
            lastFocusedObject = sender;
            SetSelectObject();
        }

        private void gridViewIndexColumn_GotFocus(object sender, EventArgs e)
        {
            lastFocusedObject = sender;
            SetSelectObject();
        }

        private void gridViewColumn_GotFocus(object sender, EventArgs e)
        {
            lastFocusedObject = sender;
            SetSelectObject();
        }

        /// <summary>
        /// Shorthand for both flags false.
        /// </summary>
        private void SetSelectObject()
        {
            SetSelectObject(false, false);
        }

        /// <summary>
        /// Passes the caller's first flag and false for the second; of the calls here, only Load
        /// passes true as the second flag.
        /// </summary>
        private void SetSelectObject(bool select)
        {
            SetSelectObject(select, false);
        }
    }
}
