namespace DbCommon
{
    partial class XtraFormSQLHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSQLHistory));
            this.gridControlHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnProcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProcTiime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCommandText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.checkEditPreview = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNewTab = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditFilter = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonFilter = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new Common.Button.ButtonClose();
            this.buttonApply = new Common.Button.ButtonOK();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlHistory
            // 
            this.gridControlHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlHistory.Location = new System.Drawing.Point(12, 41);
            this.gridControlHistory.MainView = this.gridViewHistory;
            this.gridControlHistory.Name = "gridControlHistory";
            this.gridControlHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlHistory.Size = new System.Drawing.Size(700, 517);
            this.gridControlHistory.TabIndex = 4;
            this.gridControlHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistory});
            this.gridControlHistory.DoubleClick += new System.EventHandler(this.gridControlHistory_DoubleClick);
            // 
            // gridViewHistory
            // 
            this.gridViewHistory.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridViewHistory.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridViewHistory.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnProcDate,
            this.gridColumnProcTiime,
            this.gridColumnCommandText});
            this.gridViewHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewHistory.GridControl = this.gridControlHistory;
            this.gridViewHistory.GroupCount = 1;
            this.gridViewHistory.Name = "gridViewHistory";
            this.gridViewHistory.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewHistory.OptionsBehavior.ReadOnly = true;
            this.gridViewHistory.OptionsCustomization.AllowRowSizing = true;
            this.gridViewHistory.OptionsMenu.EnableColumnMenu = false;
            this.gridViewHistory.OptionsMenu.EnableFooterMenu = false;
            this.gridViewHistory.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewHistory.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewHistory.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHistory.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewHistory.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewHistory.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewHistory.OptionsView.ShowColumnHeaders = false;
            this.gridViewHistory.OptionsView.ShowGroupPanel = false;
            this.gridViewHistory.OptionsView.ShowIndicator = false;
            this.gridViewHistory.PaintStyleName = "Web";
            this.gridViewHistory.PreviewFieldName = "CommandText";
            this.gridViewHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnProcDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewHistory_KeyDown);
            // 
            // gridColumnProcDate
            // 
            this.gridColumnProcDate.Caption = "Date";
            this.gridColumnProcDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumnProcDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnProcDate.FieldName = "ProcDatetime";
            this.gridColumnProcDate.Name = "gridColumnProcDate";
            this.gridColumnProcDate.OptionsColumn.AllowEdit = false;
            this.gridColumnProcDate.Visible = true;
            this.gridColumnProcDate.VisibleIndex = 0;
            this.gridColumnProcDate.Width = 79;
            // 
            // gridColumnProcTiime
            // 
            this.gridColumnProcTiime.Caption = "Time";
            this.gridColumnProcTiime.DisplayFormat.FormatString = "HH:mm:ss";
            this.gridColumnProcTiime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnProcTiime.FieldName = "ProcDatetime";
            this.gridColumnProcTiime.Name = "gridColumnProcTiime";
            this.gridColumnProcTiime.OptionsColumn.AllowEdit = false;
            this.gridColumnProcTiime.Visible = true;
            this.gridColumnProcTiime.VisibleIndex = 0;
            this.gridColumnProcTiime.Width = 94;
            // 
            // gridColumnCommandText
            // 
            this.gridColumnCommandText.Caption = "SQL Text";
            this.gridColumnCommandText.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnCommandText.FieldName = "CommandText";
            this.gridColumnCommandText.Name = "gridColumnCommandText";
            this.gridColumnCommandText.Visible = true;
            this.gridColumnCommandText.VisibleIndex = 1;
            this.gridColumnCommandText.Width = 594;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // checkEditPreview
            // 
            this.checkEditPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEditPreview.Location = new System.Drawing.Point(637, 14);
            this.checkEditPreview.Name = "checkEditPreview";
            this.checkEditPreview.Properties.Caption = "Preview";
            this.checkEditPreview.Size = new System.Drawing.Size(75, 19);
            this.checkEditPreview.TabIndex = 3;
            this.checkEditPreview.CheckedChanged += new System.EventHandler(this.checkEditPreview_CheckedChanged);
            // 
            // checkEditNewTab
            // 
            this.checkEditNewTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEditNewTab.EditValue = true;
            this.checkEditNewTab.Location = new System.Drawing.Point(503, 14);
            this.checkEditNewTab.Name = "checkEditNewTab";
            this.checkEditNewTab.Properties.Caption = "Append new tab";
            this.checkEditNewTab.Size = new System.Drawing.Size(128, 19);
            this.checkEditNewTab.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Filter :";
            // 
            // textEditFilter
            // 
            this.textEditFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditFilter.Location = new System.Drawing.Point(67, 12);
            this.textEditFilter.Name = "textEditFilter";
            this.textEditFilter.Size = new System.Drawing.Size(300, 21);
            this.textEditFilter.TabIndex = 0;
            this.textEditFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditFilter_KeyDown);
            // 
            // simpleButtonFilter
            // 
            this.simpleButtonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonFilter.Location = new System.Drawing.Point(373, 12);
            this.simpleButtonFilter.Name = "simpleButtonFilter";
            this.simpleButtonFilter.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonFilter.TabIndex = 1;
            this.simpleButtonFilter.Text = "Filter";
            this.simpleButtonFilter.Click += new System.EventHandler(this.simpleButtonFilter_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.Location = new System.Drawing.Point(640, 564);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            // 
            // buttonApply
            // 
            this.buttonApply.Image = ((System.Drawing.Image)(resources.GetObject("buttonApply.Image")));
            this.buttonApply.Location = new System.Drawing.Point(559, 564);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Apply";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // XtraFormSQLHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(727, 599);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.simpleButtonFilter);
            this.Controls.Add(this.textEditFilter);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditNewTab);
            this.Controls.Add(this.checkEditPreview);
            this.Controls.Add(this.gridControlHistory);
            this.MinimizeBox = false;
            this.Name = "XtraFormSQLHistory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SQL History";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCommandText;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcTiime;
        private DevExpress.XtraEditors.CheckEdit checkEditPreview;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEditNewTab;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditFilter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFilter;
        private Common.Button.ButtonClose buttonClose;
        private Common.Button.ButtonOK buttonApply;
    }
}
