namespace DbCommon.AutoRollback {
    partial class XtraFormAutoRollbackPopup {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormAutoRollbackPopup));
            this.timerCount = new System.Windows.Forms.Timer(this.components);
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRemaining = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMsg = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInsert = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUpdate = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDelete = new DevExpress.XtraEditors.LabelControl();
            this.textEditDelete = new DevExpress.XtraEditors.TextEdit();
            this.textEditUpdate = new DevExpress.XtraEditors.TextEdit();
            this.textEditInsert = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRollback = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCommit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInsert.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timerCount
            // 
            this.timerCount.Enabled = true;
            this.timerCount.Interval = 1000;
            this.timerCount.Tick += new System.EventHandler(this.timerCount_Tick);
            // 
            // labelControlInfo
            // 
            resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
            this.labelControlInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControlInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlInfo.Appearance.Image")));
            this.labelControlInfo.Appearance.Options.UseFont = true;
            this.labelControlInfo.Appearance.Options.UseForeColor = true;
            this.labelControlInfo.Appearance.Options.UseImage = true;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // labelControlRemaining
            // 
            resources.ApplyResources(this.labelControlRemaining, "labelControlRemaining");
            this.labelControlRemaining.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlRemaining.Appearance.Image")));
            this.labelControlRemaining.Appearance.Options.UseImage = true;
            this.labelControlRemaining.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlRemaining.Name = "labelControlRemaining";
            // 
            // labelControlMsg
            // 
            resources.ApplyResources(this.labelControlMsg, "labelControlMsg");
            this.labelControlMsg.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.labelControlMsg.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMsg.Appearance.Image")));
            this.labelControlMsg.Appearance.Options.UseForeColor = true;
            this.labelControlMsg.Appearance.Options.UseImage = true;
            this.labelControlMsg.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlMsg.Name = "labelControlMsg";
            // 
            // labelControlInsert
            // 
            resources.ApplyResources(this.labelControlInsert, "labelControlInsert");
            this.labelControlInsert.Name = "labelControlInsert";
            // 
            // labelControlUpdate
            // 
            resources.ApplyResources(this.labelControlUpdate, "labelControlUpdate");
            this.labelControlUpdate.Name = "labelControlUpdate";
            // 
            // labelControlDelete
            // 
            resources.ApplyResources(this.labelControlDelete, "labelControlDelete");
            this.labelControlDelete.Name = "labelControlDelete";
            // 
            // textEditDelete
            // 
            resources.ApplyResources(this.textEditDelete, "textEditDelete");
            this.textEditDelete.Name = "textEditDelete";
            this.textEditDelete.Properties.AccessibleDescription = resources.GetString("textEditDelete.Properties.AccessibleDescription");
            this.textEditDelete.Properties.AccessibleName = resources.GetString("textEditDelete.Properties.AccessibleName");
            this.textEditDelete.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDelete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditDelete.Properties.AutoHeight = ((bool)(resources.GetObject("textEditDelete.Properties.AutoHeight")));
            this.textEditDelete.Properties.DisplayFormat.FormatString = "N0";
            this.textEditDelete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDelete.Properties.EditFormat.FormatString = "N0";
            this.textEditDelete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDelete.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditDelete.Properties.Mask.AutoComplete")));
            this.textEditDelete.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditDelete.Properties.Mask.BeepOnError")));
            this.textEditDelete.Properties.Mask.EditMask = resources.GetString("textEditDelete.Properties.Mask.EditMask");
            this.textEditDelete.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditDelete.Properties.Mask.IgnoreMaskBlank")));
            this.textEditDelete.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDelete.Properties.Mask.MaskType")));
            this.textEditDelete.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditDelete.Properties.Mask.PlaceHolder")));
            this.textEditDelete.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditDelete.Properties.Mask.SaveLiteral")));
            this.textEditDelete.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditDelete.Properties.Mask.ShowPlaceHolders")));
            this.textEditDelete.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDelete.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditDelete.Properties.NullValuePrompt = resources.GetString("textEditDelete.Properties.NullValuePrompt");
            this.textEditDelete.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditDelete.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditDelete.Properties.ReadOnly = true;
            this.textEditDelete.TabStop = false;
            // 
            // textEditUpdate
            // 
            resources.ApplyResources(this.textEditUpdate, "textEditUpdate");
            this.textEditUpdate.Name = "textEditUpdate";
            this.textEditUpdate.Properties.AccessibleDescription = resources.GetString("textEditUpdate.Properties.AccessibleDescription");
            this.textEditUpdate.Properties.AccessibleName = resources.GetString("textEditUpdate.Properties.AccessibleName");
            this.textEditUpdate.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditUpdate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditUpdate.Properties.AutoHeight = ((bool)(resources.GetObject("textEditUpdate.Properties.AutoHeight")));
            this.textEditUpdate.Properties.DisplayFormat.FormatString = "N0";
            this.textEditUpdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditUpdate.Properties.EditFormat.FormatString = "N0";
            this.textEditUpdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditUpdate.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditUpdate.Properties.Mask.AutoComplete")));
            this.textEditUpdate.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditUpdate.Properties.Mask.BeepOnError")));
            this.textEditUpdate.Properties.Mask.EditMask = resources.GetString("textEditUpdate.Properties.Mask.EditMask");
            this.textEditUpdate.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditUpdate.Properties.Mask.IgnoreMaskBlank")));
            this.textEditUpdate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditUpdate.Properties.Mask.MaskType")));
            this.textEditUpdate.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditUpdate.Properties.Mask.PlaceHolder")));
            this.textEditUpdate.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditUpdate.Properties.Mask.SaveLiteral")));
            this.textEditUpdate.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditUpdate.Properties.Mask.ShowPlaceHolders")));
            this.textEditUpdate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditUpdate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditUpdate.Properties.NullValuePrompt = resources.GetString("textEditUpdate.Properties.NullValuePrompt");
            this.textEditUpdate.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditUpdate.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditUpdate.Properties.ReadOnly = true;
            this.textEditUpdate.TabStop = false;
            // 
            // textEditInsert
            // 
            resources.ApplyResources(this.textEditInsert, "textEditInsert");
            this.textEditInsert.Name = "textEditInsert";
            this.textEditInsert.Properties.AccessibleDescription = resources.GetString("textEditInsert.Properties.AccessibleDescription");
            this.textEditInsert.Properties.AccessibleName = resources.GetString("textEditInsert.Properties.AccessibleName");
            this.textEditInsert.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditInsert.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditInsert.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInsert.Properties.AutoHeight")));
            this.textEditInsert.Properties.DisplayFormat.FormatString = "N0";
            this.textEditInsert.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInsert.Properties.EditFormat.FormatString = "N0";
            this.textEditInsert.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInsert.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInsert.Properties.Mask.AutoComplete")));
            this.textEditInsert.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInsert.Properties.Mask.BeepOnError")));
            this.textEditInsert.Properties.Mask.EditMask = resources.GetString("textEditInsert.Properties.Mask.EditMask");
            this.textEditInsert.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInsert.Properties.Mask.IgnoreMaskBlank")));
            this.textEditInsert.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInsert.Properties.Mask.MaskType")));
            this.textEditInsert.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInsert.Properties.Mask.PlaceHolder")));
            this.textEditInsert.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInsert.Properties.Mask.SaveLiteral")));
            this.textEditInsert.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInsert.Properties.Mask.ShowPlaceHolders")));
            this.textEditInsert.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInsert.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditInsert.Properties.NullValuePrompt = resources.GetString("textEditInsert.Properties.NullValuePrompt");
            this.textEditInsert.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInsert.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditInsert.Properties.ReadOnly = true;
            this.textEditInsert.TabStop = false;
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // simpleButtonRollback
            // 
            resources.ApplyResources(this.simpleButtonRollback, "simpleButtonRollback");
            this.simpleButtonRollback.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRollback.Image")));
            this.simpleButtonRollback.Name = "simpleButtonRollback";
            this.simpleButtonRollback.Click += new System.EventHandler(this.simpleButtonRollback_Click);
            // 
            // simpleButtonCommit
            // 
            resources.ApplyResources(this.simpleButtonCommit, "simpleButtonCommit");
            this.simpleButtonCommit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCommit.Image")));
            this.simpleButtonCommit.Name = "simpleButtonCommit";
            this.simpleButtonCommit.Click += new System.EventHandler(this.simpleButtonCommit_Click);
            // 
            // XtraFormAutoRollbackPopup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonClose;
            this.Controls.Add(this.textEditDelete);
            this.Controls.Add(this.textEditUpdate);
            this.Controls.Add(this.labelControlRemaining);
            this.Controls.Add(this.textEditInsert);
            this.Controls.Add(this.labelControlDelete);
            this.Controls.Add(this.labelControlMsg);
            this.Controls.Add(this.labelControlInsert);
            this.Controls.Add(this.labelControlUpdate);
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.simpleButtonCommit);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.simpleButtonRollback);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XtraFormAutoRollbackPopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormAutoRollbackPopup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInsert.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerCount;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRollback;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCommit;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.LabelControl labelControlRemaining;
        private DevExpress.XtraEditors.LabelControl labelControlMsg;
        private DevExpress.XtraEditors.LabelControl labelControlInsert;
        private DevExpress.XtraEditors.LabelControl labelControlUpdate;
        private DevExpress.XtraEditors.LabelControl labelControlDelete;
        private DevExpress.XtraEditors.TextEdit textEditDelete;
        private DevExpress.XtraEditors.TextEdit textEditUpdate;
        private DevExpress.XtraEditors.TextEdit textEditInsert;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    }
}
