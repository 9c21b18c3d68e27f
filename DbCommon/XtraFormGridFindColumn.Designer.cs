namespace DbCommon
{
    partial class XtraFormGridFindColumn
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormGridFindColumn));
            this.listBoxControlColumnList = new DevExpress.XtraEditors.ListBoxControl();
            this.buttonEditSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlFilter = new DevExpress.XtraEditors.LabelControl();
            this.buttonOK = new Common.Button.ButtonOK();
            this.buttonCancel = new Common.Button.ButtonCancel();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlColumnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControlColumnList
            // 
            resources.ApplyResources(this.listBoxControlColumnList, "listBoxControlColumnList");
            this.listBoxControlColumnList.Name = "listBoxControlColumnList";
            this.listBoxControlColumnList.DoubleClick += new System.EventHandler(this.listBoxControlColumnList_DoubleClick);
            // 
            // buttonEditSearch
            // 
            resources.ApplyResources(this.buttonEditSearch, "buttonEditSearch");
            this.buttonEditSearch.Name = "buttonEditSearch";
            this.buttonEditSearch.EditValueChanged += new System.EventHandler(this.buttonEditSearch_EditValueChanged);
            this.buttonEditSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEditSearch_KeyDown);
            // 
            // labelControlFilter
            // 
            resources.ApplyResources(this.labelControlFilter, "labelControlFilter");
            this.labelControlFilter.Name = "labelControlFilter";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Name = "buttonCancel";
            // 
            // XtraFormGridFindColumn
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelControlFilter);
            this.Controls.Add(this.buttonEditSearch);
            this.Controls.Add(this.listBoxControlColumnList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormGridFindColumn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormGridFindColumn_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraFormGridFindColumn_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlColumnList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ListBoxControl listBoxControlColumnList;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSearch;
        private DevExpress.XtraEditors.LabelControl labelControlFilter;
        private Common.Button.ButtonOK buttonOK;
        private Common.Button.ButtonCancel buttonCancel;
    }
}
