namespace DbCommon.Login
{
    partial class XtraFormDbHome
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。コードエディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormDbHome));
            this.panelControlBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonCancel = new Common.Button.ButtonCancel();
            this.buttonOK = new Common.Button.ButtonOK();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.listBoxControlServiceList = new DevExpress.XtraEditors.ListBoxControl();
            this.textEditPath = new DevExpress.XtraEditors.TextEdit();
            this.textEditNlsLang = new DevExpress.XtraEditors.TextEdit();
            this.imageComboBoxEditName = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.textEditClientVersion = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClientVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNlsLang = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServiceList = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).BeginInit();
            this.panelControlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlServiceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNlsLang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNlsLang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBottom
            // 
            this.panelControlBottom.Controls.Add(this.buttonCancel);
            this.panelControlBottom.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.panelControlBottom, "panelControlBottom");
            this.panelControlBottom.Name = "panelControlBottom";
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
            this.layoutControlMain.AllowCustomizationMenu = false;
            this.layoutControlMain.Controls.Add(this.listBoxControlServiceList);
            this.layoutControlMain.Controls.Add(this.textEditPath);
            this.layoutControlMain.Controls.Add(this.textEditNlsLang);
            this.layoutControlMain.Controls.Add(this.imageComboBoxEditName);
            this.layoutControlMain.Controls.Add(this.textEditClientVersion);
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            // 
            // listBoxControlServiceList
            // 
            resources.ApplyResources(this.listBoxControlServiceList, "listBoxControlServiceList");
            this.listBoxControlServiceList.Name = "listBoxControlServiceList";
            this.listBoxControlServiceList.StyleController = this.layoutControlMain;
            // 
            // textEditPath
            // 
            resources.ApplyResources(this.textEditPath, "textEditPath");
            this.textEditPath.Name = "textEditPath";
            this.textEditPath.Properties.ReadOnly = true;
            this.textEditPath.StyleController = this.layoutControlMain;
            // 
            // textEditNlsLang
            // 
            resources.ApplyResources(this.textEditNlsLang, "textEditNlsLang");
            this.textEditNlsLang.Name = "textEditNlsLang";
            this.textEditNlsLang.Properties.ReadOnly = true;
            this.textEditNlsLang.StyleController = this.layoutControlMain;
            // 
            // imageComboBoxEditName
            // 
            resources.ApplyResources(this.imageComboBoxEditName, "imageComboBoxEditName");
            this.imageComboBoxEditName.Name = "imageComboBoxEditName";
            this.imageComboBoxEditName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditName.Properties.Buttons"))))});
            this.imageComboBoxEditName.StyleController = this.layoutControlMain;
            this.imageComboBoxEditName.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditName_SelectedIndexChanged);
            // 
            // textEditClientVersion
            // 
            resources.ApplyResources(this.textEditClientVersion, "textEditClientVersion");
            this.textEditClientVersion.Name = "textEditClientVersion";
            this.textEditClientVersion.Properties.ReadOnly = true;
            this.textEditClientVersion.StyleController = this.layoutControlMain;
            // 
            // layoutControlGroupMain
            // 
            resources.ApplyResources(this.layoutControlGroupMain, "layoutControlGroupMain");
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemClientVersion,
            this.layoutControlItemNlsLang,
            this.layoutControlItemPath,
            this.layoutControlItemServiceList});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(455, 239);
            this.layoutControlGroupMain.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemName.Control = this.imageComboBoxEditName;
            resources.ApplyResources(this.layoutControlItemName, "layoutControlItemName");
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(435, 25);
            this.layoutControlItemName.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItemName.TextToControlDistance = 5;
            // 
            // layoutControlItemClientVersion
            // 
            this.layoutControlItemClientVersion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemClientVersion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemClientVersion.Control = this.textEditClientVersion;
            resources.ApplyResources(this.layoutControlItemClientVersion, "layoutControlItemClientVersion");
            this.layoutControlItemClientVersion.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItemClientVersion.Name = "layoutControlItemClientVersion";
            this.layoutControlItemClientVersion.Size = new System.Drawing.Size(435, 25);
            this.layoutControlItemClientVersion.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItemClientVersion.TextToControlDistance = 5;
            // 
            // layoutControlItemNlsLang
            // 
            this.layoutControlItemNlsLang.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemNlsLang.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemNlsLang.Control = this.textEditNlsLang;
            resources.ApplyResources(this.layoutControlItemNlsLang, "layoutControlItemNlsLang");
            this.layoutControlItemNlsLang.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemNlsLang.Name = "layoutControlItemNlsLang";
            this.layoutControlItemNlsLang.Size = new System.Drawing.Size(435, 25);
            this.layoutControlItemNlsLang.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItemNlsLang.TextToControlDistance = 5;
            // 
            // layoutControlItemPath
            // 
            this.layoutControlItemPath.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemPath.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemPath.Control = this.textEditPath;
            resources.ApplyResources(this.layoutControlItemPath, "layoutControlItemPath");
            this.layoutControlItemPath.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItemPath.Name = "layoutControlItemPath";
            this.layoutControlItemPath.Size = new System.Drawing.Size(435, 25);
            this.layoutControlItemPath.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItemPath.TextToControlDistance = 5;
            // 
            // layoutControlItemServiceList
            // 
            this.layoutControlItemServiceList.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemServiceList.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemServiceList.Control = this.listBoxControlServiceList;
            resources.ApplyResources(this.layoutControlItemServiceList, "layoutControlItemServiceList");
            this.layoutControlItemServiceList.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemServiceList.Name = "layoutControlItemServiceList";
            this.layoutControlItemServiceList.Size = new System.Drawing.Size(435, 129);
            this.layoutControlItemServiceList.TextSize = new System.Drawing.Size(74, 14);
            this.layoutControlItemServiceList.TextToControlDistance = 5;
            // 
            // XtraFormDbHome
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.panelControlBottom);
            this.Name = "XtraFormDbHome";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).EndInit();
            this.panelControlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlServiceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNlsLang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNlsLang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBottom;
        private Common.Button.ButtonCancel buttonCancel;
        private Common.Button.ButtonOK buttonOK;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.TextEdit textEditPath;
        private DevExpress.XtraEditors.TextEdit textEditNlsLang;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditName;
        private DevExpress.XtraEditors.TextEdit textEditClientVersion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNlsLang;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPath;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlServiceList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServiceList;
    }
}
