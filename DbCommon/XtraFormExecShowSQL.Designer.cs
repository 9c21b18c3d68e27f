namespace DbCommon
{
    partial class XtraFormExecShowSQL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        SQLEdit.XtraUserControlSQLInput xtraUserControlSQLInput;
        private SQLEdit.XtraUserControlCherryEdit xtraUserControlCherryEdit;
        private DevExpress.XtraEditors.PanelControl panelControlButtom;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInput;
        private DevExpress.XtraLayout.SplitterItem splitterItemSql;
        private Common.Button.ButtonClose buttonClose;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormExecShowSQL));
            this.panelControlButtom = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.xtraUserControlCherryEdit = new SQLEdit.XtraUserControlCherryEdit();
            this.xtraUserControlSQLInput = new SQLEdit.XtraUserControlSQLInput();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItemSql = new DevExpress.XtraLayout.SplitterItem();
            this.buttonClose = new Common.Button.ButtonClose();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtom)).BeginInit();
            this.panelControlButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemSql)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtom
            // 
            this.panelControlButtom.Controls.Add(this.buttonClose);
            this.panelControlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtom.Location = new System.Drawing.Point(0, 347);
            this.panelControlButtom.Name = "panelControlButtom";
            this.panelControlButtom.Size = new System.Drawing.Size(748, 42);
            this.panelControlButtom.TabIndex = 29;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.xtraUserControlCherryEdit);
            this.layoutControlMain.Controls.Add(this.xtraUserControlSQLInput);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(748, 347);
            this.layoutControlMain.TabIndex = 30;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // xtraUserControlCherryEdit
            // 
            this.xtraUserControlCherryEdit.CanExecute = false;
            this.xtraUserControlCherryEdit.EditValue = "";
            this.xtraUserControlCherryEdit.Location = new System.Drawing.Point(12, 12);
            this.xtraUserControlCherryEdit.Margin = new System.Windows.Forms.Padding(0);
            this.xtraUserControlCherryEdit.Modified = false;
            this.xtraUserControlCherryEdit.Name = "xtraUserControlCherryEdit";
            this.xtraUserControlCherryEdit.ReadOnly = true;
            this.xtraUserControlCherryEdit.Size = new System.Drawing.Size(464, 323);
            this.xtraUserControlCherryEdit.TabIndex = 28;
            // 
            // xtraUserControlSQLInput
            // 
            this.xtraUserControlSQLInput.AllowInputEdit = false;
            this.xtraUserControlSQLInput.CanUseLobType = true;
            this.xtraUserControlSQLInput.Location = new System.Drawing.Point(486, 31);
            this.xtraUserControlSQLInput.MuiltInputMode = false;
            this.xtraUserControlSQLInput.Name = "xtraUserControlSQLInput";
            this.xtraUserControlSQLInput.Size = new System.Drawing.Size(250, 304);
            this.xtraUserControlSQLInput.TabIndex = 26;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemInput,
            this.splitterItemSql});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(748, 347);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraUserControlCherryEdit;
            this.layoutControlItem1.CustomizationFormText = "SQL";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(468, 327);
            this.layoutControlItem1.Text = "SQL";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemInput
            // 
            this.layoutControlItemInput.Control = this.xtraUserControlSQLInput;
            this.layoutControlItemInput.CustomizationFormText = "입력값";
            this.layoutControlItemInput.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemInput.Image")));
            this.layoutControlItemInput.Location = new System.Drawing.Point(474, 0);
            this.layoutControlItemInput.Name = "layoutControlItemInput";
            this.layoutControlItemInput.Size = new System.Drawing.Size(254, 327);
            this.layoutControlItemInput.Text = "입력값";
            this.layoutControlItemInput.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemInput.TextSize = new System.Drawing.Size(57, 16);
            // 
            // splitterItemSql
            // 
            this.splitterItemSql.AllowHotTrack = true;
            this.splitterItemSql.CustomizationFormText = "splitterItem1";
            this.splitterItemSql.Location = new System.Drawing.Point(468, 0);
            this.splitterItemSql.Name = "splitterItemSql";
            this.splitterItemSql.Size = new System.Drawing.Size(6, 327);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.Location = new System.Drawing.Point(661, 7);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            // 
            // XtraFormExecShowSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 389);
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.panelControlButtom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "XtraFormExecShowSQL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SQL";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraFormExecShowSQL_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtom)).EndInit();
            this.panelControlButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemSql)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
