/*
 * Shows the Oracle schema of a chosen owner in a tabbed window, with one grid per object kind.
 * Init opens one shared connection, fills the user grid and focuses the connected user.
 * SetTablePage then loads only the selected tab. Each loader fetches rows with GetSchema and binds
 * them to its grid. Tags on layout groups, layout items and combo boxes remember which owner,
 * table or index was last loaded, so a tab or selection that has not changed is not fetched again.
 * The three table-name combos are filled by GetTables and drive the Columns, Indexes and Foreign
 * Keys tabs.
 */
using DevExpress.XtraEditors;
using SQLEdit;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace WELVIVIKSchema.Browser
{
    public partial class XtraFormSchemaBrowser : XtraForm
    {
        #region FIELDS

        /// <summary>
        /// Controls for each object tab come in pairs: a GridControl and its GridView. The Tag of
        /// several layout groups and items is used as a cache key for what the grid currently
        /// holds; it is not used for layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlSchema;
        private DevExpress.XtraGrid.GridControl gridControlPackageBodies;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPackageBodies;
        private DevExpress.XtraGrid.GridControl gridControlSynonyms;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSynonyms;
        private DevExpress.XtraGrid.GridControl gridControlPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPackages;
        private XtraUserControlCherryEdit xtraUserControlCherryEditViewText;
        private DevExpress.XtraGrid.GridControl gridControlViews;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewViews;
        private DevExpress.XtraGrid.GridControl gridControlIndexColumns;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIndexColumns;
        private DevExpress.XtraGrid.GridControl gridControlIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIndex;
        private DevExpress.XtraGrid.GridControl gridControlColumns;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColumns;
        private DevExpress.XtraGrid.GridControl gridControlTables;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTables;
        private DevExpress.XtraGrid.GridControl gridControlUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSchema;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUsers;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupObjects;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPackages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPackages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPackageBodies;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTables;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupViews;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSynonyms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSynonyms;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFunctions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupProcedures;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupArguments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupColumns;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControlFunctions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFunctions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFunctions;
        private DevExpress.XtraGrid.GridControl gridControlProcedures;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedures;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProcedures;
        private DevExpress.XtraGrid.GridControl gridControlArguments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArguments;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArguments;
        private DevExpress.XtraGrid.GridControl gridControlSequences;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSequences;
        private DevExpress.XtraGrid.GridControl gridControlForeignKeys;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewForeignKeys;
        private DevExpress.XtraGrid.GridControl gridControlForeignKeyColumns;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewForeignKeyColumns;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupIndexes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndexes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndexColumns;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupForeignKeys;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemForeignKeys;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemForeignKeyColumns;
        private DevExpress.XtraGrid.GridControl gridControlTriggers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTriggers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTriggers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTriggers;
        private DevExpress.XtraGrid.GridControl gridControlClusters;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClusters;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupClusters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClusters;
        private DevExpress.XtraGrid.GridControl gridControlQueues;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQueues;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupQueues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQueues;
        private DevExpress.XtraGrid.GridControl gridControlQueuePublishers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQueuePublishers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupQueuePublishers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQueuePublishers;
        private DevExpress.XtraGrid.GridControl gridControlQueueSubscribers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQueueSubscribers;
        private DevExpress.XtraGrid.GridControl gridControlQueueTables;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQueueTables;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupQueueTables;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQueueTables;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupQueueSubscribers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQueueSubscribers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSequences;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSequences;
        /// <summary>
        /// These three combo boxes list the current owner's tables. GetTables refills them, and
        /// their own Tag values hold the table name last loaded into their tab.
        /// </summary>
        private ComboBoxEdit comboBoxEditIndexTableName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private ComboBoxEdit comboBoxEditTableTableName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private ComboBoxEdit comboBoxEditForeignTableName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludePublic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Upper-cased user id taken from the connection string in Init; only used to choose which
        /// row of the user grid gets focus.
        /// </summary>
        private string UserId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPackageBodies;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        /// <summary>
        /// One connection, opened in Init and left open, serves every GetSchema call in the form,
        /// so loaders must not run before Init succeeds.
        /// </summary>
        private Devart.Data.Oracle.OracleConnection Connection = new Devart.Data.Oracle.OracleConnection();
        /// <summary>
        /// Set while Init fills the user grid, so the focus changes made there do not start a tab
        /// reload; Init calls SetTablePage itself once the grid is ready.
        /// </summary>
        private bool IsLoading = false;
        private System.ComponentModel.IContainer components = null;

        #endregion FIELDS

        #region INIT

        /// <summary>
        /// Puts the server name in front of the designer caption; for example server "db1" and
        /// caption T give "db1 T".
        /// </summary>
        public XtraFormSchemaBrowser(string ServerName)
        {
            this.InitializeComponent();
            this.Text = string.Format("{0} {1}", ServerName, this.Text);
        }

        /// <summary>
        /// Returns true when the connection opened and the first tab loaded; otherwise it shows the
        /// error in a message box and returns false. The connection string is parsed before the try
        /// block, so an exception raised while parsing it goes to the caller and no message box is
        /// shown.
        /// </summary>
        public bool Init(string ConnectionString)
        {
            var b = new DbConnectionStringBuilder();
            b.ConnectionString = ConnectionString;

            // DbConnectionStringBuilder matches keys without regard to case, so "User Id" in the
            // string is found here too.
            this.UserId = b["USER ID"] as string;
            this.UserId = this.UserId.ToUpper();

            this.Connection.ConnectionString = ConnectionString;

            try
            {
                this.Connection.Open();
                var users = Connection.GetSchema("Users");
                // The flag is raised only after the schema call, just before the grid gets its
                // data, because assigning DataSource and FocusedRowHandle below can fire
                // gridViewUsers_FocusedRowChanged.
                this.IsLoading = true;
                this.gridControlUsers.BeginUpdate();
                this.gridControlUsers.DataSource = users;
                // Focuses and scrolls to the row whose name matches the connected user, ignoring
                // case. If several rows match, the last one wins; if none match, focus stays
                // wherever the grid put it.
                for (int iRow = 0; iRow < users.Rows.Count; iRow++)
                {
                    var Name = users.Rows[iRow]["Name"] as string;
                    if (Name.ToUpper() == this.UserId.ToUpper())
                    {
                        this.gridViewUsers.FocusedRowHandle = iRow;
                        this.gridViewUsers.TopRowIndex = iRow;
                    }
                }
                this.gridControlUsers.EndUpdate();
                this.gridViewUsers.BestFitColumns();
                this.IsLoading = false;
                // With IsLoading cleared, this loads whichever tab is selected for the now-focused
                // owner.
                SetTablePage();
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion INIT

        #region PROPERTIES

        /// <summary>
        /// Name of the focused row in the user grid; every loader uses it as its owner restriction
        /// and as its cache key.
        /// </summary>
        string OwnerName
        {
            get
            {
                DataRow r = this.gridViewUsers.GetFocusedDataRow();
                return r["Name"] as string;
            }
        }

        #endregion PROPERTIES

        #region EVENTS HANDLERS

        /// <summary>
        /// Switching tabs loads that tab's data; loaders return early if their cached owner or
        /// table still matches.
        /// </summary>
        private void tabbedControlGroupObjects_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            SetTablePage();
        }

        /// <summary>
        /// Dispatches on the selected tab page to its loader and returns that loader's result, or
        /// false for a page not listed. On Indexes and Foreign Keys the detail grid is loaded only
        /// when the master load returned true. For example, a blank table choice makes GetIndexes
        /// return false, so GetIndexColumns is skipped.
        /// </summary>
        private bool SetTablePage()
        {
            if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupTables))
            {
                string TableName = this.comboBoxEditTableTableName.EditValue as string;
                return GetTables();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupColumns))
            {
                return GetColumns();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupIndexes))
            {
                if (GetIndexes())
                    return GetIndexColumns();
                else
                    return false;
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupForeignKeys))
            {
                if (GetForeignKeys())
                    return GetForeignKeyColumns();
                else
                    return false;
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupViews))
            {
                return GetViews();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupSynonyms))
            {
                return GetSynonyms();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupSequences))
            {
                return GetSequences();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupPackages))
            {
                return GetPackages();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupPackageBodies))
            {
                return GetPackageBodies();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupFunctions))
            {
                return GetFunctions();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupProcedures))
            {
                return GetProcedures();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupArguments))
            {
                return GetArguments();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupTriggers))
            {
                return GetTriggers();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupClusters))
            {
                return GetClusters();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupQueues))
            {
                return GetQueues();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupQueuePublishers))
            {
                return GetQueuePublishers();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupQueueTables))
            {
                return GetQueueTables();
            }
            else if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupQueueSubscribers))
            {
                return GetQueueSubscribers();
            }
            return false;
        }

        /// <summary>
        /// Changing the owner can leave the Columns, Indexes and Foreign Keys tabs with table
        /// combos listing another owner's tables. On those tabs the table list is rebuilt first;
        /// GetTables does nothing if the owner has not changed. After that, the selected tab is
        /// loaded.
        /// </summary>
        private void gridViewUsers_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.IsLoading)
                return;

            //刷新 Owner 相关对象
            if (this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupColumns) ||
                this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupIndexes) ||
                this.tabbedControlGroupObjects.SelectedTabPage.Equals(this.layoutControlGroupForeignKeys))
                GetTables();

            SetTablePage();
        }

        /// <summary>
        /// Loads the owner's tables into the table grid and into all three table combos. The group
        /// Tag holds the owner last loaded, so a second call for the same owner returns true
        /// without a query.
        /// </summary>
        private bool GetTables()
        {
            try
            {
                if (this.layoutControlGroupTables.Tag != null && this.layoutControlGroupTables.Tag.Equals(this.OwnerName))
                    return true;

                string[] Restrictions = { this.OwnerName };
                // A single restriction: only the owner (schema) is passed.
                DataTable tables = Connection.GetSchema("Tables", Restrictions);
                this.gridControlTables.DataSource = tables;
                this.gridViewTables.Columns["Schema"].Visible = false;
                this.gridViewTables.BestFitColumns();

                //表名
                this.comboBoxEditTableTableName.Properties.Items.Clear();
                this.comboBoxEditIndexTableName.Properties.Items.Clear();
                this.comboBoxEditForeignTableName.Properties.Items.Clear();
                foreach (DataRow row in tables.Rows)
                {
                    var TableName = row["Name"] as string;
                    this.comboBoxEditTableTableName.Properties.Items.Add(TableName);
                    this.comboBoxEditIndexTableName.Properties.Items.Add(TableName);
                    this.comboBoxEditForeignTableName.Properties.Items.Add(TableName);
                }
                // Each combo's value is cleared and its old binding removed before it is bound to
                // the new table list. All three are bound to the same DataTable, so they share one
                // current row and show the name in that row.
                this.comboBoxEditTableTableName.EditValue = null;
                this.comboBoxEditTableTableName.DataBindings.Clear();
                this.comboBoxEditTableTableName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", tables, "Name", true));
                this.comboBoxEditIndexTableName.EditValue = null;
                this.comboBoxEditIndexTableName.DataBindings.Clear();
                this.comboBoxEditIndexTableName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", tables, "Name", true));
                this.comboBoxEditForeignTableName.EditValue = null;
                this.comboBoxEditForeignTableName.DataBindings.Clear();
                this.comboBoxEditForeignTableName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", tables, "Name", true));

                // The owner is stored only after everything above has succeeded, so a failed load
                // leaves the old key and the next call tries again.
                this.layoutControlGroupTables.Tag = this.OwnerName;
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Loads the columns of the table chosen in the Tables tab combo. The cache key has two
        /// parts: the owner in the Columns group Tag and the table name in the combo's Tag. Both
        /// must match to skip the query. For example, after SCOTT/EMP is loaded, choosing DEPT
        /// finds the combo Tag "EMP" and loads again.
        /// </summary>
        private bool GetColumns()
        {
            try
            {
                var TableName = this.comboBoxEditTableTableName.EditValue as string;

                if (this.layoutControlGroupColumns.Tag != null && this.layoutControlGroupColumns.Tag.Equals(this.OwnerName) &&
                    this.comboBoxEditTableTableName.Tag != null && this.comboBoxEditTableTableName.Tag.Equals(TableName))
                    return true;

                // With no table chosen, the grid is emptied and the table Tag cleared, so a later
                // choice of the same table loads it again.
                if (TableName == null || TableName == string.Empty)
                {
                    this.gridControlColumns.DataSource = null;
                    this.comboBoxEditTableTableName.Tag = null;
                    return false;
                }

                // Restrictions are owner first, then table name.
                string[] Restrictions = { this.OwnerName, TableName };
                DataTable columns = Connection.GetSchema("Columns", Restrictions);
                this.gridControlColumns.DataSource = columns;
                this.gridViewColumns.Columns["Schema"].Visible = false;
                this.gridViewColumns.Columns["Table"].Visible = false;
                this.gridViewColumns.BestFitColumns();

                // Both parts of the cache key are written only after the grid has its new data.
                this.layoutControlGroupColumns.Tag = this.OwnerName;
                this.comboBoxEditTableTableName.Tag = TableName;
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Any change of value, including the one caused by rebinding in GetTables, reloads the
        /// columns grid; a repeated value is skipped through the cache check.
        /// </summary>
        private void comboBoxEditTableTableName_SelectedValueChanged(object sender, EventArgs e)
        {
            GetColumns();
        }

        /// <summary>
        /// Loads the indexes of the table chosen in the Indexes tab combo, cached by owner (group
        /// Tag) and table (combo Tag) in the same way as GetColumns.
        /// </summary>
        private bool GetIndexes()
        {
            try
            {
                var TableName = this.comboBoxEditIndexTableName.EditValue as string;

                if (this.layoutControlGroupIndexes.Tag != null && this.layoutControlGroupIndexes.Tag.Equals(this.OwnerName) &&
                    this.comboBoxEditIndexTableName.Tag != null && this.comboBoxEditIndexTableName.Tag.Equals(TableName))
                    return true;

                // An empty table choice clears the index grid and the table Tag, while the index
                // columns grid is handled by its own loader.
                if (TableName == null || TableName == string.Empty)
                {
                    this.gridControlIndex.DataSource = null;
                    this.comboBoxEditIndexTableName.Tag = null;
                    return false;
                }

                // For "Indexes" the first two restriction positions stay null and owner and table
                // go in the third and fourth.
                string[] Restrictions = { null, null, this.OwnerName, TableName };
                DataTable columns = Connection.GetSchema("Indexes", Restrictions);
                this.gridControlIndex.DataSource = columns;
                this.gridViewIndex.Columns["Schema"].Visible = false;
                this.gridViewIndex.Columns["TableSchema"].Visible = false;
                this.gridViewIndex.Columns["Table"].Visible = false;
                this.gridViewIndex.BestFitColumns();

                this.layoutControlGroupIndexes.Tag = this.OwnerName;
                this.comboBoxEditIndexTableName.Tag = TableName;
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Here the index columns are reloaded whether or not GetIndexes succeeded; GetIndexColumns
        /// clears its own grid when no index row is focused.
        /// </summary>
        private void comboBoxEditIndexTableName_SelectedValueChanged(object sender, EventArgs e)
        {
            GetIndexes();
            GetIndexColumns();
        }

        /// <summary>
        /// Loads the columns of the index focused in the index grid. Its cache key has three parts:
        /// owner, table name and index name. The index name is kept in the Tag of the index-columns
        /// layout item. With no focused index row, that Tag and the grid are both cleared, so the
        /// next index that gets focus is always fetched.
        /// </summary>
        private bool GetIndexColumns()
        {
            try
            {
                var TableName = this.comboBoxEditIndexTableName.EditValue as string;
                DataRow r = this.gridViewIndex.GetFocusedDataRow();
                if (r == null)
                {
                    this.layoutControlItemIndexColumns.Tag = null;
                    this.gridControlIndexColumns.DataSource = null;
                    return false;
                }
                var IndexName = r["Name"] as string;

                if (this.layoutControlGroupIndexes.Tag != null && this.layoutControlGroupIndexes.Tag.Equals(this.OwnerName) &&
                    this.comboBoxEditIndexTableName.Tag != null && this.comboBoxEditIndexTableName.Tag.Equals(TableName) &&
                    this.layoutControlItemIndexColumns.Tag != null && this.layoutControlItemIndexColumns.Tag.Equals(IndexName))
                    return true;

                // Clears the grid but leaves the Tags unchanged, since the early return above has
                // already ruled out a full match.
                if (TableName == null || TableName == string.Empty || IndexName == null || IndexName == string.Empty)
                {
                    this.gridControlIndexColumns.DataSource = null;
                    return false;
                }

                // Only owner and index name are passed; the table name is used in the cache key
                // and the guard above.
                string[] Restrictions = { this.OwnerName, IndexName };
                DataTable IndexColumns = Connection.GetSchema("IndexColumns", Restrictions);
                this.gridControlIndexColumns.DataSource = IndexColumns;
                this.gridViewIndexColumns.Columns["Schema"].Visible = false;
                this.gridViewIndexColumns.Columns["Index"].Visible = false;
                this.gridViewIndexColumns.Columns["TableSchema"].Visible = false;
                this.gridViewIndexColumns.Columns["Table"].Visible = false;
                this.gridViewIndexColumns.BestFitColumns();

                // All three key parts are written together after a successful load.
                this.layoutControlGroupIndexes.Tag = this.OwnerName;
                this.comboBoxEditIndexTableName.Tag = TableName;
                this.layoutControlItemIndexColumns.Tag = IndexName;
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Moving focus in the index grid loads that index's columns; focusing the same index again
        /// hits the cache.
        /// </summary>
        private void gridViewIndex_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetIndexColumns();
        }

        /// <summary>
        /// Like the index combo handler: the constraint columns are loaded after the constraints,
        /// whatever the first call returned.
        /// </summary>
        private void comboBoxEditForeignTableName_SelectedValueChanged(object sender, EventArgs e)
        {
            GetForeignKeys();
            GetForeignKeyColumns();
        }

        /// <summary>
        /// Loads the foreign keys of the table chosen in the Foreign Keys tab combo, with the same
        /// owner-plus-table cache key and blank-table handling as GetIndexes.
        /// </summary>
        private bool GetForeignKeys()
        {
            try
            {
                var TableName = this.comboBoxEditForeignTableName.EditValue as string;

                if (this.layoutControlGroupForeignKeys.Tag != null && this.layoutControlGroupForeignKeys.Tag.Equals(this.OwnerName) &&
                    this.comboBoxEditForeignTableName.Tag != null && this.comboBoxEditForeignTableName.Tag.Equals(TableName))
                    return true;

                // An empty table choice clears the foreign key grid and the table Tag, so the same
                // table chosen again is loaded again.
                if (TableName == null || TableName == string.Empty)
                {
                    this.gridControlForeignKeys.DataSource = null;
                    this.comboBoxEditForeignTableName.Tag = null;
                    return false;
                }

                // Restrictions are owner, then table name.
                string[] Restrictions = { this.OwnerName, TableName };
                DataTable columns = Connection.GetSchema("ForeignKeys", Restrictions);
                this.gridControlForeignKeys.DataSource = columns;
                this.gridViewForeignKeys.Columns["Schema"].Visible = false;
                this.gridViewForeignKeys.Columns["Table"].Visible = false;
                this.gridViewForeignKeys.BestFitColumns();

                this.layoutControlGroupForeignKeys.Tag = this.OwnerName;
                this.comboBoxEditForeignTableName.Tag = TableName;
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Loads the columns of the foreign key constraint focused in the constraint grid. The key
        /// has three parts: owner, table, and constraint name; the constraint name is kept in the
        /// Tag of the columns layout item. When no constraint row is focused, that Tag and the grid
        /// are cleared.
        /// </summary>
        private bool GetForeignKeyColumns()
        {
            try
            {
                var TableName = this.comboBoxEditForeignTableName.EditValue as string;
                DataRow r = this.gridViewForeignKeys.GetFocusedDataRow();
                if (r == null)
                {
                    this.layoutControlItemForeignKeyColumns.Tag = null;
                    this.gridControlForeignKeyColumns.DataSource = null;
                    return false;
                }
                var ConstraintName = r["Name"] as string;

                if (this.layoutControlGroupForeignKeys.Tag != null && this.layoutControlGroupForeignKeys.Tag.Equals(this.OwnerName) &&
                    this.comboBoxEditForeignTableName.Tag != null && this.comboBoxEditForeignTableName.Tag.Equals(TableName) &&
                    this.layoutControlItemForeignKeyColumns.Tag != null && this.layoutControlItemForeignKeyColumns.Tag.Equals(ConstraintName))
                    return true;

                // Clears only the grid when table or constraint name is blank; the Tags stay as
                // they were.
                if (TableName == null || TableName == string.Empty || ConstraintName == null || ConstraintName == string.Empty)
                {
                    this.gridControlForeignKeyColumns.DataSource = null;
                    return false;
                }

                // Three restrictions: owner, table and constraint name.
                string[] Restrictions = { this.OwnerName, TableName, ConstraintName };
                DataTable columns = Connection.GetSchema("ForeignKeyColumns", Restrictions);
                this.gridControlForeignKeyColumns.DataSource = columns;
                this.gridViewForeignKeyColumns.Columns["Schema"].Visible = false;
                this.gridViewForeignKeyColumns.Columns["Constraint"].Visible = false;
                this.gridViewForeignKeyColumns.BestFitColumns();

                // The full key is written only after the grid is filled.
                this.layoutControlGroupForeignKeys.Tag = this.OwnerName;
                this.comboBoxEditForeignTableName.Tag = TableName;
                this.layoutControlItemForeignKeyColumns.Tag = ConstraintName;
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Focusing another constraint row loads its columns; focusing the same one again is served
        /// from the cache.
        /// </summary>
        private void gridViewForeignKeys_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GetForeignKeyColumns();
        }

        #endregion EVENTS HANDLERS

        /// <summary>
        /// Loads the owner's views, cached by owner in the group Tag like GetTables. The view text
        /// is not shown in the grid. Instead the text editor is bound to the "Text" column of the
        /// same DataTable, so it shows the text of that table's current row.
        /// </summary>
        private bool GetViews()
        {
            try
            {
                if (this.layoutControlGroupViews.Tag != null && this.layoutControlGroupViews.Tag.Equals(this.OwnerName))
                    return true;

                string[] Restrictions = { this.OwnerName };
                DataTable tables = Connection.GetSchema("Views", Restrictions);
                this.gridControlViews.DataSource = tables;
                this.gridViewViews.Columns["Schema"].Visible = false;
                this.gridViewViews.Columns["Text"].Visible = false;
                this.gridViewViews.BestFitColumns();

                // The editor is emptied and its old binding dropped before it is bound to the new
                // result, so text from the previous owner does not stay on screen.
                this.xtraUserControlCherryEditViewText.Text = string.Empty;
                this.xtraUserControlCherryEditViewText.DataBindings.Clear();
                this.xtraUserControlCherryEditViewText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", tables, "Text", true));

                // The owner is stored as the cache key only after the grid and the editor are both
                // bound.
                this.layoutControlGroupViews.Tag = this.OwnerName;
                return true;
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
