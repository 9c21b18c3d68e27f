namespace DbCommon.Login
{
    partial class XtraFormNewServer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormNewServer));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.panelControlBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonSqlTestConnect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new Common.Button.ButtonCancel();
            this.buttonOK = new Common.Button.ButtonOK();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonChangHome = new DevExpress.XtraEditors.SimpleButton();
            this.imageComboBoxEditProtocol = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.mruEditServiceName = new DevExpress.XtraEditors.MRUEdit();
            this.imageComboBoxEditConnectAs = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.colorEditColor = new DevExpress.XtraEditors.ColorEdit();
            this.textEditDbPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditDbUserId = new DevExpress.XtraEditors.TextEdit();
            this.spinEditPort = new DevExpress.XtraEditors.SpinEdit();
            this.textEditServerCaption = new DevExpress.XtraEditors.TextEdit();
            this.mruEditGroupCaption = new DevExpress.XtraEditors.MRUEdit();
            this.imageComboBoxEditDbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollectionDbType = new DevExpress.Utils.ImageCollection(this.components);
            this.imageComboBoxEditConnectionType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.textEditServerName = new DevExpress.XtraEditors.TextEdit();
            this.imageListTitle = new System.Windows.Forms.ImageList(this.components);
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServiceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProtocol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemConnectAs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).BeginInit();
            this.panelControlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditServiceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditConnectAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDbUserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServerCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditGroupCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditDbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionDbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditConnectionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBottom
            // 
            this.panelControlBottom.Controls.Add(this.buttonSqlTestConnect);
            this.panelControlBottom.Controls.Add(this.buttonCancel);
            this.panelControlBottom.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.panelControlBottom, "panelControlBottom");
            this.panelControlBottom.Name = "panelControlBottom";
            // 
            // buttonSqlTestConnect
            // 
            resources.ApplyResources(this.buttonSqlTestConnect, "buttonSqlTestConnect");
            this.buttonSqlTestConnect.Image = ((System.Drawing.Image)(resources.GetObject("buttonSqlTestConnect.Image")));
            this.buttonSqlTestConnect.Name = "buttonSqlTestConnect";
            this.buttonSqlTestConnect.Click += new System.EventHandler(this.buttonSqlTestConnect_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.simpleButtonChangHome);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditProtocol);
            this.layoutControlMain.Controls.Add(this.mruEditServiceName);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditConnectAs);
            this.layoutControlMain.Controls.Add(this.colorEditColor);
            this.layoutControlMain.Controls.Add(this.textEditDbPassword);
            this.layoutControlMain.Controls.Add(this.textEditDbUserId);
            this.layoutControlMain.Controls.Add(this.spinEditPort);
            this.layoutControlMain.Controls.Add(this.textEditServerCaption);
            this.layoutControlMain.Controls.Add(this.mruEditGroupCaption);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditDbType);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditConnectionType);
            this.layoutControlMain.Controls.Add(this.textEditServerName);
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.Images = this.imageListTitle;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            // 
            // simpleButtonChangHome
            // 
            this.simpleButtonChangHome.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonChangHome.Image")));
            this.simpleButtonChangHome.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.simpleButtonChangHome, "simpleButtonChangHome");
            this.simpleButtonChangHome.Name = "simpleButtonChangHome";
            this.simpleButtonChangHome.StyleController = this.layoutControlMain;
            this.simpleButtonChangHome.Click += new System.EventHandler(this.simpleButtonChangHome_Click);
            // 
            // imageComboBoxEditProtocol
            // 
            resources.ApplyResources(this.imageComboBoxEditProtocol, "imageComboBoxEditProtocol");
            this.imageComboBoxEditProtocol.Name = "imageComboBoxEditProtocol";
            this.imageComboBoxEditProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditProtocol.Properties.Buttons"))))});
            this.imageComboBoxEditProtocol.StyleController = this.layoutControlMain;
            // 
            // mruEditServiceName
            // 
            resources.ApplyResources(this.mruEditServiceName, "mruEditServiceName");
            this.mruEditServiceName.Name = "mruEditServiceName";
            this.mruEditServiceName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEditServiceName.Properties.Buttons"))))});
            this.mruEditServiceName.StyleController = this.layoutControlMain;
            // 
            // imageComboBoxEditConnectAs
            // 
            resources.ApplyResources(this.imageComboBoxEditConnectAs, "imageComboBoxEditConnectAs");
            this.imageComboBoxEditConnectAs.Name = "imageComboBoxEditConnectAs";
            this.imageComboBoxEditConnectAs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditConnectAs.Properties.Buttons"))))});
            this.imageComboBoxEditConnectAs.StyleController = this.layoutControlMain;
            // 
            // colorEditColor
            // 
            resources.ApplyResources(this.colorEditColor, "colorEditColor");
            this.colorEditColor.Name = "colorEditColor";
            this.colorEditColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditColor.Properties.Buttons"))))});
            this.colorEditColor.StyleController = this.layoutControlMain;
            // 
            // textEditDbPassword
            // 
            resources.ApplyResources(this.textEditDbPassword, "textEditDbPassword");
            this.textEditDbPassword.Name = "textEditDbPassword";
            this.textEditDbPassword.Properties.PasswordChar = '*';
            this.textEditDbPassword.StyleController = this.layoutControlMain;
            // 
            // textEditDbUserId
            // 
            resources.ApplyResources(this.textEditDbUserId, "textEditDbUserId");
            this.textEditDbUserId.Name = "textEditDbUserId";
            this.textEditDbUserId.StyleController = this.layoutControlMain;
            // 
            // spinEditPort
            // 
            resources.ApplyResources(this.spinEditPort, "spinEditPort");
            this.spinEditPort.Name = "spinEditPort";
            this.spinEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPort.Properties.DisplayFormat.FormatString = "G00";
            this.spinEditPort.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPort.Properties.EditFormat.FormatString = "G00";
            this.spinEditPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPort.Properties.IsFloatValue = false;
            this.spinEditPort.Properties.Mask.EditMask = resources.GetString("spinEditPort.Properties.Mask.EditMask");
            this.spinEditPort.Properties.MaxLength = 8;
            this.spinEditPort.StyleController = this.layoutControlMain;
            // 
            // textEditServerCaption
            // 
            resources.ApplyResources(this.textEditServerCaption, "textEditServerCaption");
            this.textEditServerCaption.Name = "textEditServerCaption";
            this.textEditServerCaption.StyleController = this.layoutControlMain;
            this.textEditServerCaption.Validating += new System.ComponentModel.CancelEventHandler(this.textEditServerCaption_Validating);
            // 
            // mruEditGroupCaption
            // 
            resources.ApplyResources(this.mruEditGroupCaption, "mruEditGroupCaption");
            this.mruEditGroupCaption.Name = "mruEditGroupCaption";
            this.mruEditGroupCaption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mruEditGroupCaption.Properties.Buttons"))))});
            this.mruEditGroupCaption.StyleController = this.layoutControlMain;
            // 
            // imageComboBoxEditDbType
            // 
            resources.ApplyResources(this.imageComboBoxEditDbType, "imageComboBoxEditDbType");
            this.imageComboBoxEditDbType.Name = "imageComboBoxEditDbType";
            this.imageComboBoxEditDbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditDbType.Properties.Buttons"))))});
            this.imageComboBoxEditDbType.Properties.ReadOnly = true;
            this.imageComboBoxEditDbType.Properties.SmallImages = this.imageCollectionDbType;
            this.imageComboBoxEditDbType.StyleController = this.layoutControlMain;
            this.imageComboBoxEditDbType.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditDbType_SelectedIndexChanged);
            // 
            // imageCollectionDbType
            // 
            this.imageCollectionDbType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionDbType.ImageStream")));
            this.imageCollectionDbType.Images.SetKeyName(0, "Oracle.png");
            this.imageCollectionDbType.Images.SetKeyName(1, "MySql.png");
            this.imageCollectionDbType.Images.SetKeyName(2, "SQLServer.png");
            this.imageCollectionDbType.Images.SetKeyName(3, "Cherry_Tibero_16x16.png");
            // 
            // imageComboBoxEditConnectionType
            // 
            resources.ApplyResources(this.imageComboBoxEditConnectionType, "imageComboBoxEditConnectionType");
            this.imageComboBoxEditConnectionType.Name = "imageComboBoxEditConnectionType";
            this.imageComboBoxEditConnectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditConnectionType.Properties.Buttons"))))});
            this.imageComboBoxEditConnectionType.StyleController = this.layoutControlMain;
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(toolTipTitleItem1, "toolTipTitleItem1");
            toolTipItem1.LeftIndent = 6;
            resources.ApplyResources(toolTipItem1, "toolTipItem1");
            toolTipTitleItem2.LeftIndent = 6;
            resources.ApplyResources(toolTipTitleItem2, "toolTipTitleItem2");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.imageComboBoxEditConnectionType.SuperTip = superToolTip1;
            this.imageComboBoxEditConnectionType.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditConnectionType_SelectedIndexChanged);
            // 
            // textEditServerName
            // 
            resources.ApplyResources(this.textEditServerName, "textEditServerName");
            this.textEditServerName.Name = "textEditServerName";
            this.textEditServerName.StyleController = this.layoutControlMain;
            // 
            // imageListTitle
            // 
            this.imageListTitle.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTitle.ImageStream")));
            this.imageListTitle.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListTitle.Images.SetKeyName(0, "DBUser.png");
            this.imageListTitle.Images.SetKeyName(1, "DataBase.png");
            this.imageListTitle.Images.SetKeyName(2, "data.png");
            // 
            // layoutControlGroupMain
            // 
            resources.ApplyResources(this.layoutControlGroupMain, "layoutControlGroupMain");
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItemServerName,
            this.layoutControlItemPort,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.simpleSeparator1,
            this.layoutControlItem5,
            this.layoutControlItemServiceName,
            this.layoutControlItemProtocol,
            this.layoutControlItemConnectAs,
            this.layoutControlItem6});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(422, 216);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.imageComboBoxEditDbType;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(357, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem3.Control = this.mruEditGroupCaption;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.ImageIndex = 1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(402, 25);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(94, 16);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.textEditServerCaption;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.ImageIndex = 2;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(402, 25);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 16);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.imageComboBoxEditConnectionType;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(402, 25);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItemServerName
            // 
            this.layoutControlItemServerName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemServerName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemServerName.Control = this.textEditServerName;
            resources.ApplyResources(this.layoutControlItemServerName, "layoutControlItemServerName");
            this.layoutControlItemServerName.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItemServerName.Name = "layoutControlItemServerName";
            this.layoutControlItemServerName.Size = new System.Drawing.Size(284, 25);
            this.layoutControlItemServerName.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItemServerName.TextToControlDistance = 5;
            // 
            // layoutControlItemPort
            // 
            this.layoutControlItemPort.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemPort.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemPort.Control = this.spinEditPort;
            resources.ApplyResources(this.layoutControlItemPort, "layoutControlItemPort");
            this.layoutControlItemPort.Location = new System.Drawing.Point(284, 101);
            this.layoutControlItemPort.Name = "layoutControlItemPort";
            this.layoutControlItemPort.Size = new System.Drawing.Size(118, 25);
            this.layoutControlItemPort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemPort.TextSize = new System.Drawing.Size(47, 14);
            this.layoutControlItemPort.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.textEditDbUserId;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.ImageIndex = 0;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(211, 25);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(94, 16);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.textEditDbPassword;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(211, 153);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(191, 25);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // simpleSeparator1
            // 
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 151);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(402, 2);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.colorEditColor;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(211, 178);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(191, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItemServiceName
            // 
            this.layoutControlItemServiceName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemServiceName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemServiceName.Control = this.mruEditServiceName;
            resources.ApplyResources(this.layoutControlItemServiceName, "layoutControlItemServiceName");
            this.layoutControlItemServiceName.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItemServiceName.Name = "layoutControlItemServiceName";
            this.layoutControlItemServiceName.Size = new System.Drawing.Size(285, 25);
            this.layoutControlItemServiceName.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItemServiceName.TextToControlDistance = 5;
            // 
            // layoutControlItemProtocol
            // 
            this.layoutControlItemProtocol.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemProtocol.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemProtocol.Control = this.imageComboBoxEditProtocol;
            resources.ApplyResources(this.layoutControlItemProtocol, "layoutControlItemProtocol");
            this.layoutControlItemProtocol.Location = new System.Drawing.Point(285, 126);
            this.layoutControlItemProtocol.MaxSize = new System.Drawing.Size(117, 25);
            this.layoutControlItemProtocol.MinSize = new System.Drawing.Size(117, 25);
            this.layoutControlItemProtocol.Name = "layoutControlItemProtocol";
            this.layoutControlItemProtocol.Size = new System.Drawing.Size(117, 25);
            this.layoutControlItemProtocol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemProtocol.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemProtocol.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemProtocol.TextSize = new System.Drawing.Size(45, 14);
            this.layoutControlItemProtocol.TextToControlDistance = 5;
            // 
            // layoutControlItemConnectAs
            // 
            this.layoutControlItemConnectAs.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemConnectAs.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemConnectAs.Control = this.imageComboBoxEditConnectAs;
            resources.ApplyResources(this.layoutControlItemConnectAs, "layoutControlItemConnectAs");
            this.layoutControlItemConnectAs.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItemConnectAs.Name = "layoutControlItemConnectAs";
            this.layoutControlItemConnectAs.Size = new System.Drawing.Size(211, 28);
            this.layoutControlItemConnectAs.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItemConnectAs.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButtonChangHome;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // XtraFormNewServer
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.panelControlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormNewServer";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).EndInit();
            this.panelControlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditServiceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditConnectAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDbUserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServerCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditGroupCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditDbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionDbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBottom;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private Common.Button.ButtonCancel buttonCancel;
        private Common.Button.ButtonOK buttonOK;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditDbType;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditConnectionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEditDbPassword;
        private DevExpress.XtraEditors.TextEdit textEditDbUserId;
        private DevExpress.XtraEditors.SpinEdit spinEditPort;
        private DevExpress.XtraEditors.TextEdit textEditServerName;
        private DevExpress.XtraEditors.TextEdit textEditServerCaption;
        private DevExpress.XtraEditors.MRUEdit mruEditGroupCaption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.SimpleButton buttonSqlTestConnect;
        private System.Windows.Forms.ImageList imageListTitle;
        private DevExpress.Utils.ImageCollection imageCollectionDbType;
        private DevExpress.XtraEditors.ColorEdit colorEditColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditConnectAs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnectAs;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.MRUEdit mruEditServiceName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServiceName;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditProtocol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProtocol;
        private DevExpress.XtraEditors.SimpleButton simpleButtonChangHome;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
