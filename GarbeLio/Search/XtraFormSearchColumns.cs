/*
 * Searches the Oracle schema for columns that match a typed name and shows the tables holding them
 * in a master grid, with each table's index columns as an optional detail level, so the user can
 * check rows and pass them on. The constructor keeps the session weakly, puts the given name in
 * the search box and runs the search at once. Each search fills the DataTableColumn table of the
 * typed dataset, and the DataTableIndex table when indexes are requested. The grid reads both
 * tables through the relation "DataTableColumn_DataTableIndex". OK walks the rows checked "Y",
 * offers each one to SavingEvent, then hands the collected set to SavedEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.Oracle;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Common;
using WELVIVIKSchema;


namespace GarbeLio.Search
{
    public class XtraFormSearchColumns : DevExpress.XtraEditors.XtraForm
    {
        #region Delegate
        /// <summary>
        /// Returning false stops collection at that column. The column just offered and every later
        /// checked row are left out.
        /// </summary>
        public delegate bool SavingEventHandler(SelectedColumn selected_column);
        public delegate void SavedEventHandler(SelectedColumns selected_columns);
        #endregion

        #region 개체변수
        /// <summary>
        /// Returns null once the session has been garbage-collected, because the form holds it only
        /// through the weak reference below.
        /// </summary>
        private OracleSession Session { get { return wr_session.Target as OracleSession; } }
        /// <summary>
        /// Created with trackResurrection false, so this form does not keep the session alive.
        /// </summary>
        private WeakReference wr_session = null;
        OracleSchema osm = new OracleSchema();
        #endregion

        #region 변수
        /// <summary>
        /// When false, DataTableIndex is never filled, so expanding a master row shows no index
        /// rows.
        /// </summary>
        bool IsShowIndex = false;
        #endregion

        #region 이벤트 정의
        public event SavingEventHandler SavingEvent;
        public event SavedEventHandler SavedEvent;
        #endregion


        #region 생성자
        public XtraFormSearchColumns(OracleSession osession, string column_name, bool show_index)
        {
            InitializeComponent();
            wr_session = new WeakReference(osession, false);

            IsShowIndex = show_index;
            buttonEditSearchText.Text = column_name;
            // Runs the first search before the form is shown, reusing the button handler with null
            // event args. The handler never reads its event args.
            buttonEditSearchText_ButtonClick(buttonEditSearchText, null);
        }
        #endregion


      
        #region gridViewMain_CellValueChanging
        private void gridViewMain_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }
        #endregion

        
        #region buttonEditSearchText_ButtonClick
        private void buttonEditSearchText_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string column_name = buttonEditSearchText.Text;
            // The "Like condition" check box chooses how column_name is matched. Results land in
            // the dataset the grid is bound to.
            osm.GetColumnInTables(Session.Connection, column_name, checkEditLikeCond.Checked, dataSetSearchColumns.DataTableColumn);
            if (IsShowIndex) osm.GetAllIndexColumn2DataTable(Session.Connection, string.Empty, column_name, checkEditLikeCond.Checked, dataSetSearchColumns.DataTableIndex);

            // Resizes the columns to fit the rows just loaded.
            gridViewMain.BestFitColumns();
        }
        #endregion



        #region gridViewMain_MasterRowExpanding
        /// <summary>
        /// Runs before the detail view is built, so setting the caption on the shared template
        /// gridViewIndex changes the caption of the new detail. For table EMP with comment
        /// "Employees" the caption reads "EMP[Employees] Index Columns". With a null or empty
        /// comment it reads "EMP Index Columns".
        /// </summary>
        private void gridViewMain_MasterRowExpanding(object sender, MasterRowCanExpandEventArgs e)
        {
            GridView view = (GridView)sender;
            DataRow row_master =view.GetDataRow(e.RowHandle);

            string table_name = row_master["TABLE_NAME"] as string;
            string table_comment = row_master["TABLE_COMMENT"] as string;
            if (table_comment != null && table_comment != string.Empty)
                gridViewIndex.ViewCaption = string.Format("{0}[{1}] Index Columns", table_name, table_comment);
            else
                gridViewIndex.ViewCaption = string.Format("{0} Index Columns", table_name);
        }
        #endregion


        #region gridViewMain_MasterRowExpanded
        private void gridViewMain_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = (GridView)sender;
            // GetDetailView can return null when no detail view exists for that row, hence the
            // check below.
            GridView level = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
            if (level != null)
            {
                level.BestFitColumns();
            }
        }
        #endregion



        #region buttonOK_Click
        /// <summary>
        /// total counts every checked row met, including one rejected by SavingEvent. A rejection
        /// therefore still lets SavedEvent fire with the rows gathered before it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            SelectedColumns columns = new SelectedColumns();
            int total = 0;
            foreach (DataRow row in dataSetSearchColumns.Tables["DataTableColumn"].Rows)
            {
                // The cast yields null for DBNull, so a row with no value counts as unchecked. The
                // grid's check editor stores "Y" or "N".
                string checked_value = row["CHECKED"] as string;
                if (checked_value == "Y")
                {
                    string TABLE_OWNER = row["TABLE_OWNER"] as string;
                    string TABLE_NAME = row["TABLE_NAME"] as string;
                    string COLUMN_NAME = row["COLUMN_NAME"] as string;
                    string TABLE_COMMENT = row["TABLE_COMMENT"] as string;
                    string COLUMN_COMMENT = row["COLUMN_COMMENT"] as string;
                    
                    SelectedColumn column = new SelectedColumn(
                                                              TABLE_OWNER
                                                            , TABLE_NAME
                                                            , COLUMN_NAME
                                                            , TABLE_COMMENT
                                                            , COLUMN_COMMENT);
                    total++;

                    // event handler
                    if(SavingEvent != null) 
                    {
                        if(SavingEvent(column) == false)
                            break;
                    }

                    // 결과값 저장
                    columns.Add(column);
                }
            }

            // 검사
            if (total == 0)
            {
                // Reached only when no row was checked. SavedEvent is not raised in that case.
                XtraMessageBox.Show(this, "선택된 자료가 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // event handler
            if(SavedEvent != null) SavedEvent(columns);

        }
        #endregion


        #region buttonEditSearchText_KeyDown
        private void buttonEditSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter Key가 눌렀는지 여부 검색
            if (!e.Alt && !e.Control && !e.Shift && e.KeyCode == Keys.Enter)
            {
                // Enter with no Alt, Ctrl or Shift runs the same search as the editor button.
                buttonEditSearchText_ButtonClick(sender, null);
            }

        }
        #endregion


        #region simpleButtonCheckAll_Click
        private void simpleButtonCheckAll_Click(object sender, EventArgs e)
        {
            CheckAll(true);
        }
        #endregion


        #region simpleButtonUncheckAll_Click
        private void simpleButtonUncheckAll_Click(object sender, EventArgs e)
        {
            CheckAll(false);
        }
        #endregion


        #region CheckAll
        /// <summary>
        /// Writes "Y" or "N" straight into every DataTableColumn row, using the same values the
        /// grid's check editor maps to checked and unchecked. BeginUpdate and EndUpdate hold back
        /// repainting while the loop runs. RefreshData then makes the view reread the changed rows.
        /// </summary>
        private void CheckAll(bool value)
        {
            gridControlSearchRows.BeginUpdate();
            for (int i = 0; i < dataSetSearchColumns.DataTableColumn.Rows.Count; i++)
            {
                dataSetSearchColumns.DataTableColumn.Rows[i]["CHECKED"] = value ? "Y" : "N";
            }
            gridControlSearchRows.EndUpdate();

            gridViewMain.RefreshData();
        }
        #endregion




       

        
        #region [Component Designer generated code] Generated Method
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer container's components when disposing is true, then lets the base
        /// form finish.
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
        /// gridViewIndex is both the level template for the relation
        /// "DataTableColumn_DataTableIndex" and a member of the view collection. This is what makes
        /// it the detail grid under each master row.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSearchColumns));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIndexName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIndexColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIndColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlSearchRows = new DevExpress.XtraGrid.GridControl();
            this.dataSetSearchColumnsBindingSource = new System.Windows.Forms.BindingSource();
            this.dataSetSearchColumns = new GarbeLio.Search.DataSetSearchColumns();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTableComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEditSearchText = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditLikeCond = new DevExpress.XtraEditors.CheckEdit();
            this.buttonOK = new Common.Button.ButtonOK();
            this.buttonCancel = new Common.Button.ButtonCancel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonUncheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCheckAll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearchRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSearchColumnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSearchColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLikeCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewIndex
            // 
            this.gridViewIndex.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIndexName,
            this.gridColumnIndexColumn,
            this.gridColumnIndColumnComment});
            this.gridViewIndex.GridControl = this.gridControlSearchRows;
            this.gridViewIndex.Name = "gridViewIndex";
            this.gridViewIndex.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewIndex.OptionsCustomization.AllowFilter = false;
            this.gridViewIndex.OptionsCustomization.AllowGroup = false;
            this.gridViewIndex.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewIndex.OptionsCustomization.AllowSort = false;
            this.gridViewIndex.OptionsMenu.EnableColumnMenu = false;
            this.gridViewIndex.OptionsMenu.EnableFooterMenu = false;
            this.gridViewIndex.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewIndex.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewIndex.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewIndex.OptionsSelection.MultiSelect = true;
            this.gridViewIndex.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewIndex.OptionsView.AllowCellMerge = true;
            this.gridViewIndex.OptionsView.ColumnAutoWidth = false;
            this.gridViewIndex.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewIndex.OptionsView.ShowGroupPanel = false;
            this.gridViewIndex.ViewCaption = "Index Columns";
            // 
            // gridColumnIndexName
            // 
            this.gridColumnIndexName.Caption = "Index Name";
            this.gridColumnIndexName.FieldName = "INDEX_NAME";
            this.gridColumnIndexName.Name = "gridColumnIndexName";
            this.gridColumnIndexName.OptionsColumn.AllowEdit = false;
            this.gridColumnIndexName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnIndexName.OptionsColumn.ReadOnly = true;
            this.gridColumnIndexName.Visible = true;
            this.gridColumnIndexName.VisibleIndex = 0;
            this.gridColumnIndexName.Width = 213;
            // 
            // gridColumnIndexColumn
            // 
            this.gridColumnIndexColumn.Caption = "Column Name";
            this.gridColumnIndexColumn.FieldName = "COLUMN_NAME";
            this.gridColumnIndexColumn.Name = "gridColumnIndexColumn";
            this.gridColumnIndexColumn.OptionsColumn.AllowEdit = false;
            this.gridColumnIndexColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnIndexColumn.OptionsColumn.ReadOnly = true;
            this.gridColumnIndexColumn.Visible = true;
            this.gridColumnIndexColumn.VisibleIndex = 1;
            this.gridColumnIndexColumn.Width = 208;
            // 
            // gridColumnIndColumnComment
            // 
            this.gridColumnIndColumnComment.Caption = "Column Comment";
            this.gridColumnIndColumnComment.FieldName = "IND_COLUMN_COMMENTS";
            this.gridColumnIndColumnComment.Name = "gridColumnIndColumnComment";
            this.gridColumnIndColumnComment.OptionsColumn.AllowEdit = false;
            this.gridColumnIndColumnComment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnIndColumnComment.OptionsColumn.ReadOnly = true;
            this.gridColumnIndColumnComment.Visible = true;
            this.gridColumnIndColumnComment.VisibleIndex = 2;
            this.gridColumnIndColumnComment.Width = 109;
            // 
            // gridControlSearchRows
            // 
            this.gridControlSearchRows.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSearchRows.DataMember = "DataTableColumn";
            this.gridControlSearchRows.DataSource = this.dataSetSearchColumnsBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewIndex;
            gridLevelNode1.RelationName = "DataTableColumn_DataTableIndex";
            this.gridControlSearchRows.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlSearchRows.Location = new System.Drawing.Point(12, 12);
            this.gridControlSearchRows.MainView = this.gridViewMain;
            this.gridControlSearchRows.Name = "gridControlSearchRows";
            this.gridControlSearchRows.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditSelect});
            this.gridControlSearchRows.Size = new System.Drawing.Size(880, 502);
            this.gridControlSearchRows.TabIndex = 20;
            this.gridControlSearchRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain,
            this.gridViewIndex});
            // 
            // dataSetSearchColumnsBindingSource
            // 
            this.dataSetSearchColumnsBindingSource.DataSource = this.dataSetSearchColumns;
            this.dataSetSearchColumnsBindingSource.Position = 0;
            // 
            // dataSetSearchColumns
            // 
            this.dataSetSearchColumns.DataSetName = "DataSetSearchColumns";
            this.dataSetSearchColumns.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewMain
            // 
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnChecked,
            this.gridColumnOwner,
            this.gridColumnTable,
            this.gridColumnTableComment,
            this.gridColumnColumn,
            this.gridColumnColumnComment});
            this.gridViewMain.GridControl = this.gridControlSearchRows;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewMain.OptionsCustomization.AllowGroup = false;
            this.gridViewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMain.OptionsCustomization.AllowSort = false;
            this.gridViewMain.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewMain.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMain.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMain.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewMain.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewMain.OptionsSelection.MultiSelect = true;
            this.gridViewMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewMain.OptionsView.AllowCellMerge = true;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridViewMain_MasterRowExpanding);
            this.gridViewMain.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewMain_MasterRowExpanded);
            this.gridViewMain.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewMain_CellValueChanging);
            // 
            // gridColumnChecked
            // 
            this.gridColumnChecked.Caption = "Checked";
            this.gridColumnChecked.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.gridColumnChecked.FieldName = "CHECKED";
            this.gridColumnChecked.Name = "gridColumnChecked";
            this.gridColumnChecked.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnChecked.OptionsColumn.FixedWidth = true;
            this.gridColumnChecked.Visible = true;
            this.gridColumnChecked.VisibleIndex = 0;
            this.gridColumnChecked.Width = 34;
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AutoHeight = false;
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            this.repositoryItemCheckEditSelect.ValueChecked = "Y";
            this.repositoryItemCheckEditSelect.ValueUnchecked = "N";
            // 
            // gridColumnOwner
            // 
            this.gridColumnOwner.Caption = "Owner";
            this.gridColumnOwner.FieldName = "TABLE_OWNER";
            this.gridColumnOwner.Name = "gridColumnOwner";
            this.gridColumnOwner.OptionsColumn.AllowEdit = false;
            this.gridColumnOwner.OptionsColumn.ReadOnly = true;
            this.gridColumnOwner.Visible = true;
            this.gridColumnOwner.VisibleIndex = 1;
            this.gridColumnOwner.Width = 120;
            // 
            // gridColumnTable
            // 
            this.gridColumnTable.Caption = "Table";
            this.gridColumnTable.FieldName = "TABLE_NAME";
            this.gridColumnTable.Name = "gridColumnTable";
            this.gridColumnTable.OptionsColumn.AllowEdit = false;
            this.gridColumnTable.OptionsColumn.ReadOnly = true;
            this.gridColumnTable.Visible = true;
            this.gridColumnTable.VisibleIndex = 2;
            this.gridColumnTable.Width = 105;
            // 
            // gridColumnTableComment
            // 
            this.gridColumnTableComment.Caption = "Table Comment";
            this.gridColumnTableComment.FieldName = "TABLE_COMMENT";
            this.gridColumnTableComment.Name = "gridColumnTableComment";
            this.gridColumnTableComment.OptionsColumn.AllowEdit = false;
            this.gridColumnTableComment.OptionsColumn.ReadOnly = true;
            this.gridColumnTableComment.Visible = true;
            this.gridColumnTableComment.VisibleIndex = 3;
            this.gridColumnTableComment.Width = 222;
            // 
            // gridColumnColumn
            // 
            this.gridColumnColumn.Caption = "Column";
            this.gridColumnColumn.FieldName = "COLUMN_NAME";
            this.gridColumnColumn.Name = "gridColumnColumn";
            this.gridColumnColumn.OptionsColumn.AllowEdit = false;
            this.gridColumnColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnColumn.OptionsColumn.ReadOnly = true;
            this.gridColumnColumn.Visible = true;
            this.gridColumnColumn.VisibleIndex = 4;
            this.gridColumnColumn.Width = 125;
            // 
            // gridColumnColumnComment
            // 
            this.gridColumnColumnComment.Caption = "Column Comment";
            this.gridColumnColumnComment.FieldName = "COLUMN_COMMENT";
            this.gridColumnColumnComment.Name = "gridColumnColumnComment";
            this.gridColumnColumnComment.OptionsColumn.AllowEdit = false;
            this.gridColumnColumnComment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnColumnComment.OptionsColumn.ReadOnly = true;
            this.gridColumnColumnComment.Visible = true;
            this.gridColumnColumnComment.VisibleIndex = 5;
            this.gridColumnColumnComment.Width = 254;
            // 
            // buttonEditSearchText
            // 
            this.buttonEditSearchText.Location = new System.Drawing.Point(85, 12);
            this.buttonEditSearchText.Name = "buttonEditSearchText";
            this.buttonEditSearchText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEditSearchText.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.buttonEditSearchText.Size = new System.Drawing.Size(252, 22);
            this.buttonEditSearchText.TabIndex = 21;
            this.buttonEditSearchText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditSearchText_ButtonClick);
            this.buttonEditSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEditSearchText_KeyDown);
            // 
            // checkEditLikeCond
            // 
            this.checkEditLikeCond.Location = new System.Drawing.Point(343, 15);
            this.checkEditLikeCond.Name = "checkEditLikeCond";
            this.checkEditLikeCond.Properties.Caption = "Like condition";
            this.checkEditLikeCond.Size = new System.Drawing.Size(102, 19);
            this.checkEditLikeCond.TabIndex = 22;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Location = new System.Drawing.Point(740, 563);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 23;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(821, 563);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 24;
            this.buttonCancel.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "Search Text";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.gridControlSearchRows);
            this.layoutControl1.Location = new System.Drawing.Point(2, 35);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(904, 526);
            this.layoutControl1.TabIndex = 27;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(904, 526);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlSearchRows;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(884, 506);
            this.layoutControlItem2.Text = "Table Columns";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleButtonUncheckAll
            // 
            this.simpleButtonUncheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonUncheckAll.Location = new System.Drawing.Point(84, 563);
            this.simpleButtonUncheckAll.Name = "simpleButtonUncheckAll";
            this.simpleButtonUncheckAll.Size = new System.Drawing.Size(82, 22);
            this.simpleButtonUncheckAll.TabIndex = 32;
            this.simpleButtonUncheckAll.Text = "&Uncheck All";
            this.simpleButtonUncheckAll.Click += new System.EventHandler(this.simpleButtonUncheckAll_Click);
            // 
            // simpleButtonCheckAll
            // 
            this.simpleButtonCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonCheckAll.Location = new System.Drawing.Point(12, 563);
            this.simpleButtonCheckAll.Name = "simpleButtonCheckAll";
            this.simpleButtonCheckAll.Size = new System.Drawing.Size(68, 22);
            this.simpleButtonCheckAll.TabIndex = 31;
            this.simpleButtonCheckAll.Text = "Check &All";
            this.simpleButtonCheckAll.Click += new System.EventHandler(this.simpleButtonCheckAll_Click);
            // 
            // XtraFormSearchColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 598);
            this.Controls.Add(this.simpleButtonUncheckAll);
            this.Controls.Add(this.simpleButtonCheckAll);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkEditLikeCond);
            this.Controls.Add(this.buttonEditSearchText);
            this.Name = "XtraFormSearchColumns";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Columns";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearchRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSearchColumnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSearchColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLikeCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DevExpress.XtraGrid.GridControl gridControlSearchRows;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnChecked;
        /// <summary>
        /// Maps a checked box to "Y" and an unchecked box to "N" in the CHECKED field, the values
        /// that CheckAll and the OK handler rely on.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOwner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTableComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnColumnComment;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSearchText;
        private DevExpress.XtraEditors.CheckEdit checkEditLikeCond;
        private Common.Button.ButtonOK buttonOK;
        private Common.Button.ButtonCancel buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private GridView gridViewIndex;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIndexName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIndexColumn;
        private System.Windows.Forms.BindingSource dataSetSearchColumnsBindingSource;
        /// <summary>
        /// The typed dataset shared by the grid binding, the search, CheckAll and the OK handler.
        /// The search writes into it, and the other three read or change its rows.
        /// </summary>
        private DataSetSearchColumns dataSetSearchColumns;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIndColumnComment;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUncheckAll;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheckAll;
        #endregion
    }
}
