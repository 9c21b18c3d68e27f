namespace DbCommon.SqlProcHistory
{
    partial class XtraFormSQLProcHistory
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

     
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSQLProcHistory));
            this.buttonClose = new Common.Button.ButtonClose();
            this.gridControlHistory = new DevExpress.XtraGrid.GridControl();
            this.dataTableSQLProcHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetSQLProcHistory = new DbCommon.SqlProcHistory.DataSetSQLProcHistory();
            this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colproc_dtm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproc_cnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnorm_cnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colerro_cnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexec_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsave_point_nm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaprv_cl_cd = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSQLProcHistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSQLProcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.Location = new System.Drawing.Point(649, 442);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "닫기";
            // 
            // gridControlHistory
            // 
            this.gridControlHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlHistory.DataSource = this.dataTableSQLProcHistoryBindingSource;
            this.gridControlHistory.Location = new System.Drawing.Point(12, 12);
            this.gridControlHistory.MainView = this.gridViewHistory;
            this.gridControlHistory.Name = "gridControlHistory";
            this.gridControlHistory.Size = new System.Drawing.Size(709, 424);
            this.gridControlHistory.TabIndex = 0;
            this.gridControlHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistory});
            // 
            // dataTableSQLProcHistoryBindingSource
            // 
            this.dataTableSQLProcHistoryBindingSource.DataMember = "DataTableSQLProcHistory";
            this.dataTableSQLProcHistoryBindingSource.DataSource = this.dataSetSQLProcHistory;
            // 
            // dataSetSQLProcHistory
            // 
            this.dataSetSQLProcHistory.DataSetName = "DataSetSQLProcHistory";
            this.dataSetSQLProcHistory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewHistory
            // 
            this.gridViewHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colproc_dtm,
            this.colproc_cnt,
            this.colnorm_cnt,
            this.colerro_cnt,
            this.colexec_time,
            this.colsave_point_nm,
            this.colaprv_cl_cd});
            this.gridViewHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHistory.GridControl = this.gridControlHistory;
            this.gridViewHistory.Name = "gridViewHistory";
            this.gridViewHistory.OptionsBehavior.Editable = false;
            this.gridViewHistory.OptionsView.AllowCellMerge = true;
            this.gridViewHistory.OptionsView.ShowGroupPanel = false;
            // 
            // colproc_dtm
            // 
            this.colproc_dtm.FieldName = "proc_dtm";
            this.colproc_dtm.Name = "colproc_dtm";
            this.colproc_dtm.Visible = true;
            this.colproc_dtm.VisibleIndex = 0;
            this.colproc_dtm.Width = 70;
            // 
            // colproc_cnt
            // 
            this.colproc_cnt.FieldName = "proc_cnt";
            this.colproc_cnt.Name = "colproc_cnt";
            this.colproc_cnt.Visible = true;
            this.colproc_cnt.VisibleIndex = 1;
            this.colproc_cnt.Width = 58;
            // 
            // colnorm_cnt
            // 
            this.colnorm_cnt.FieldName = "norm_cnt";
            this.colnorm_cnt.Name = "colnorm_cnt";
            this.colnorm_cnt.Visible = true;
            this.colnorm_cnt.VisibleIndex = 2;
            this.colnorm_cnt.Width = 46;
            // 
            // colerro_cnt
            // 
            this.colerro_cnt.FieldName = "erro_cnt";
            this.colerro_cnt.Name = "colerro_cnt";
            this.colerro_cnt.Visible = true;
            this.colerro_cnt.VisibleIndex = 3;
            this.colerro_cnt.Width = 46;
            // 
            // colexec_time
            // 
            this.colexec_time.FieldName = "exec_time";
            this.colexec_time.Name = "colexec_time";
            this.colexec_time.Visible = true;
            this.colexec_time.VisibleIndex = 4;
            this.colexec_time.Width = 70;
            // 
            // colsave_point_nm
            // 
            this.colsave_point_nm.FieldName = "save_point_nm";
            this.colsave_point_nm.Name = "colsave_point_nm";
            this.colsave_point_nm.Visible = true;
            this.colsave_point_nm.VisibleIndex = 5;
            this.colsave_point_nm.Width = 80;
            // 
            // colaprv_cl_cd
            // 
            this.colaprv_cl_cd.FieldName = "aprv_cl_cd";
            this.colaprv_cl_cd.Name = "colaprv_cl_cd";
            this.colaprv_cl_cd.Visible = true;
            this.colaprv_cl_cd.VisibleIndex = 6;
            this.colaprv_cl_cd.Width = 70;
            // 
            // XtraFormSQLProcHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(736, 477);
            this.Controls.Add(this.gridControlHistory);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormSQLProcHistory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SQL수행이력";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSQLProcHistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetSQLProcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.Button.ButtonClose buttonClose;
        private DevExpress.XtraGrid.GridControl gridControlHistory;
        private System.Windows.Forms.BindingSource dataTableSQLProcHistoryBindingSource;
        private DataSetSQLProcHistory dataSetSQLProcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colproc_dtm;
        private DevExpress.XtraGrid.Columns.GridColumn colproc_cnt;
        private DevExpress.XtraGrid.Columns.GridColumn colnorm_cnt;
        private DevExpress.XtraGrid.Columns.GridColumn colerro_cnt;
        private DevExpress.XtraGrid.Columns.GridColumn colexec_time;
        private DevExpress.XtraGrid.Columns.GridColumn colsave_point_nm;
        private DevExpress.XtraGrid.Columns.GridColumn colaprv_cl_cd;




    }
}
