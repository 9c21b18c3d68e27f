/*
 * Shows one database object's definition in a popup, with a short tree of parsed object rows on
 * top and a detail control below. A caller hands an ObjectTypeParser to LoadData. LoadData fills
 * the tree's backing table, copies the object and index identity into the detail control, picks a
 * column or index view, and then asks the control to load. The form keeps the parser and disposes
 * it with itself. Escape closes the form from any child control because KeyPreview sends keys to
 * the form first.
 */
namespace WELVIVIKSchema.ObjectBrowser
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class XtraFormTablePopup : XtraForm
    {
        private XtraUserControlTableInfo xtraUserControlTableInfo;
        private SplitterControl splitterControl1;
        private DevExpress.XtraTreeList.TreeList treeListOwner;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOwner;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colComments;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDBLink;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTemporary;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colReadTable;
        private DevExpress.Utils.ImageCollection imageCollectionDBObjectType;
        private DevExpress.Utils.ImageCollection imageCollectionOwner;
        private BindingSource dataTableObjectParserBindingSource;
        private DataSetObjectTypeParser dataSetObjectTypeParser;
        /// <summary>
        /// Set by LoadData and disposed by this form in Dispose.
        /// </summary>
        private ObjectTypeParser objectTypeParser = null;
        private IContainer components = null;

        public XtraFormTablePopup()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The parser comes from the caller but is disposed here, so the caller should not use
            // it after the form is disposed.
            if (this.objectTypeParser != null)
            {
                this.objectTypeParser.Dispose();
                this.objectTypeParser = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every detail-control property is set before the closing LoadData call on that control.
        /// The tree's table is filled before the tree is expanded and its columns are fitted.
        /// </summary>
        public void LoadData(string server_caption, ObjectTypeParser otp)
        {
            this.objectTypeParser = otp;
            this.xtraUserControlTableInfo.Connection = otp.Connection;
            // Fills the dataset table behind the binding source, so the tree shows the rows as a
            // hierarchy keyed by NO with parent PNO.
            otp.SetDataTable(this.dataSetObjectTypeParser.DataTableObjectParser);
            this.treeListOwner.ExpandAll();
            this.treeListOwner.BestFitColumns();
            this.xtraUserControlTableInfo.ObjectOwner = otp.ObjectInfo.Owner;
            this.xtraUserControlTableInfo.ObjectName = otp.ObjectInfo.Object_Name;
            this.xtraUserControlTableInfo.ReadTable = otp.ObjectInfo.ReadTable;
            this.xtraUserControlTableInfo.IsView = otp.ObjectInfo.Object_Type == OracleObjectType.VIEW;
            if (otp.IsIndexQuery)
            {
                this.xtraUserControlTableInfo.IndexOwner = otp.IndexObject.Owner;
                this.xtraUserControlTableInfo.IndexName = otp.IndexObject.Object_Name;
            }
            // For example, a TABLE or VIEW that was not reached through an index query shows
            // columns. An index query, an INDEX or an INDEX_PARTITION shows the index view. Any
            // other type keeps the current ShowMode, which InitializeComponent sets to Column.
            if (!otp.IsIndexQuery && ((otp.ObjectInfo.Object_Type == OracleObjectType.TABLE) || (otp.ObjectInfo.Object_Type == OracleObjectType.VIEW)))
            {
                this.xtraUserControlTableInfo.IsView = otp.ObjectInfo.Object_Type == OracleObjectType.VIEW;
                this.xtraUserControlTableInfo.ShowMode = ObjectBrowserShowMode.Column;
            }
            else if ((otp.IsIndexQuery || (otp.ObjectInfo.Object_Type == OracleObjectType.INDEX)) || (otp.ObjectInfo.Object_Type == OracleObjectType.INDEX_PARTITION))
            {
                this.xtraUserControlTableInfo.ShowMode = ObjectBrowserShowMode.Index;
            }
            this.xtraUserControlTableInfo.LoadData();
        }

        private void XtraFormTablePopup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Each row's IMAGE_INDEX value picks its icon from imageCollectionDBObjectType. The DB
        /// Link, Owner and Type column headers take images 0, 1 and 2 from imageCollectionOwner.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraFormTablePopup));
            this.splitterControl1 = new SplitterControl();
            this.xtraUserControlTableInfo = new XtraUserControlTableInfo();
            this.treeListOwner = new DevExpress.XtraTreeList.TreeList();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOwner = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colComments = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTemporary = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDBLink = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colReadTable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollectionOwner = new DevExpress.Utils.ImageCollection(this.components);
            this.dataTableObjectParserBindingSource = new BindingSource(this.components);
            this.dataSetObjectTypeParser = new DataSetObjectTypeParser();
            this.imageCollectionDBObjectType = new DevExpress.Utils.ImageCollection(this.components);
            ((ISupportInitialize)this.treeListOwner).BeginInit();
            ((ISupportInitialize)this.imageCollectionOwner).BeginInit();
            ((ISupportInitialize)this.dataTableObjectParserBindingSource).BeginInit();
            ((ISupportInitialize)this.dataSetObjectTypeParser).BeginInit();
            ((ISupportInitialize)this.imageCollectionDBObjectType).BeginInit();
            base.SuspendLayout();
            // splitterControl1
            this.splitterControl1.Dock = DockStyle.Top;
            this.splitterControl1.Location = new Point(0, 98);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new Size(592, 6);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            // xtraUserControlTableInfo
            this.xtraUserControlTableInfo.Connection = null;
            this.xtraUserControlTableInfo.Dock = DockStyle.Fill;
            this.xtraUserControlTableInfo.IndexName = null;
            this.xtraUserControlTableInfo.IndexOwner = null;
            this.xtraUserControlTableInfo.IsView = false;
            this.xtraUserControlTableInfo.Location = new Point(0, 98);
            this.xtraUserControlTableInfo.MenuEnable = false;
            this.xtraUserControlTableInfo.Name = "xtraUserControlTableInfo";
            this.xtraUserControlTableInfo.ObjectName = null;
            this.xtraUserControlTableInfo.ObjectOwner = null;
            this.xtraUserControlTableInfo.Padding = new Padding(5);
            this.xtraUserControlTableInfo.ReadTable = ObjectReadTable.NOREAD;
            this.xtraUserControlTableInfo.ShowMode = ObjectBrowserShowMode.Column;
            this.xtraUserControlTableInfo.Size = new Size(592, 475);
            this.xtraUserControlTableInfo.TabIndex = 2;
            // treeListOwner
            this.treeListOwner.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 192);
            this.treeListOwner.Appearance.EvenRow.BackColor2 = Color.White;
            this.treeListOwner.Appearance.EvenRow.Options.UseBackColor = true;
            this.treeListOwner.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.colType, this.colOwner, this.colName, this.colComments, this.colStatus, this.colTemporary, this.colDBLink, this.colReadTable });
            this.treeListOwner.ColumnsImageList = this.imageCollectionOwner;
            this.treeListOwner.CustomizationFormBounds = new Rectangle(1212, 497, 208, 177);
            this.treeListOwner.DataSource = this.dataTableObjectParserBindingSource;
            this.treeListOwner.Dock = DockStyle.Top;
            this.treeListOwner.ImageIndexFieldName = "IMAGE_INDEX";
            this.treeListOwner.KeyFieldName = "NO";
            this.treeListOwner.Location = new Point(0, 0);
            this.treeListOwner.Name = "treeListOwner";
            this.treeListOwner.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListOwner.OptionsBehavior.AutoPopulateColumns = false;
            this.treeListOwner.OptionsBehavior.Editable = false;
            this.treeListOwner.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treeListOwner.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListOwner.OptionsLayout.AddNewColumns = false;
            this.treeListOwner.OptionsLayout.RemoveOldColumns = true;
            this.treeListOwner.OptionsMenu.EnableColumnMenu = false;
            this.treeListOwner.OptionsMenu.EnableFooterMenu = false;
            this.treeListOwner.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListOwner.OptionsSelection.MultiSelect = true;
            this.treeListOwner.OptionsSelection.UseIndicatorForSelection = true;
            this.treeListOwner.OptionsView.AutoWidth = false;
            this.treeListOwner.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListOwner.OptionsView.ExpandButtonCentered = false;
            this.treeListOwner.OptionsView.ShowButtons = false;
            this.treeListOwner.ParentFieldName = "PNO";
            this.treeListOwner.SelectImageList = this.imageCollectionDBObjectType;
            this.treeListOwner.Size = new Size(592, 98);
            this.treeListOwner.TabIndex = 4;
            // colType
            this.colType.Caption = "Type";
            this.colType.FieldName = "TYPE";
            this.colType.ImageIndex = 2;
            this.colType.MinWidth = 33;
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colType.Width = 105;
            // colOwner
            this.colOwner.Caption = "Owner";
            this.colOwner.FieldName = "OWNER";
            this.colOwner.ImageIndex = 1;
            this.colOwner.Name = "colOwner";
            this.colOwner.Visible = true;
            this.colOwner.VisibleIndex = 1;
            // colName
            this.colName.Caption = "Name";
            this.colName.FieldName = "NAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 194;
            // colComments
            this.colComments.Caption = "Comment";
            this.colComments.FieldName = "COMMENTS";
            this.colComments.Name = "colComments";
            this.colComments.Visible = true;
            this.colComments.VisibleIndex = 3;
            this.colComments.Width = 212;
            // colStatus
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "STATUS";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 60;
            // colTemporary
            this.colTemporary.Caption = "Temp";
            this.colTemporary.FieldName = "TEMPORARY";
            this.colTemporary.Name = "colTemporary";
            this.colTemporary.Visible = true;
            this.colTemporary.VisibleIndex = 5;
            // colDBLink
            this.colDBLink.Caption = "DB Link";
            this.colDBLink.FieldName = "DBLINK";
            this.colDBLink.ImageIndex = 0;
            this.colDBLink.Name = "colDBLink";
            this.colDBLink.Visible = true;
            this.colDBLink.VisibleIndex = 6;
            // colReadTable
            this.colReadTable.Caption = "Read Table";
            this.colReadTable.FieldName = "READTABLE";
            this.colReadTable.Name = "colReadTable";
            this.colReadTable.Visible = true;
            this.colReadTable.VisibleIndex = 7;
            // imageCollectionOwner
            this.imageCollectionOwner.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionOwner.ImageStream");
            this.imageCollectionOwner.Images.SetKeyName(0, "DB Link.png");
            this.imageCollectionOwner.Images.SetKeyName(1, "DBUser.png");
            this.imageCollectionOwner.Images.SetKeyName(2, "DB Information.png");
            // dataTableObjectParserBindingSource
            this.dataTableObjectParserBindingSource.DataMember = "DataTableObjectParser";
            this.dataTableObjectParserBindingSource.DataSource = this.dataSetObjectTypeParser;
            // dataSetObjectTypeParser
            this.dataSetObjectTypeParser.DataSetName = "DataSetObjectTypeParser";
            this.dataSetObjectTypeParser.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // imageCollectionDBObjectType
            this.imageCollectionDBObjectType.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionDBObjectType.ImageStream");
            this.imageCollectionDBObjectType.Images.SetKeyName(0, "Information.PNG");
            this.imageCollectionDBObjectType.Images.SetKeyName(1, "Table정보.png");
            this.imageCollectionDBObjectType.Images.SetKeyName(2, "DBView.png");
            this.imageCollectionDBObjectType.Images.SetKeyName(3, "Sequnce.png");
            this.imageCollectionDBObjectType.Images.SetKeyName(4, "DBIndex.png");
            this.imageCollectionDBObjectType.Images.SetKeyName(5, "Error.png");
            // XtraFormTablePopup
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(592, 573);
            base.Controls.Add(this.splitterControl1);
            base.Controls.Add(this.xtraUserControlTableInfo);
            base.Controls.Add(this.treeListOwner);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "XtraFormTablePopup";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Object정의";
            this.KeyDown += new KeyEventHandler(this.XtraFormTablePopup_KeyDown);
            ((ISupportInitialize)this.treeListOwner).EndInit();
            ((ISupportInitialize)this.imageCollectionOwner).EndInit();
            ((ISupportInitialize)this.dataTableObjectParserBindingSource).EndInit();
            ((ISupportInitialize)this.dataSetObjectTypeParser).EndInit();
            ((ISupportInitialize)this.imageCollectionDBObjectType).EndInit();
            base.ResumeLayout(false);
        }
    }
}
