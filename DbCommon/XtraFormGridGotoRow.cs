/*
 * Runs a dialog for jumping to a row in a result grid. The constructor reads the grid's focused
 * view, limits the spin editor to 1 through its row count, and preloads the current row as a
 * 1-based number. On OK the number is checked against the grid's row count at that moment, then
 * that row gets the focus and single-cell selection, and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DbCommon
{
    public class XtraFormGridGotoRow : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept from construction because the OK handler reads FocusedView again when clicked.
        /// </summary>
        XtraUserControlGridResult GridResult = null;

        public XtraFormGridGotoRow(XtraUserControlGridResult _GridResult)
        {
            InitializeComponent();

            GridResult = _GridResult;

            // The cast assumes the focused view is a GridView and throws otherwise.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)GridResult.gridControlResult.FocusedView;
            labelControllineNumberHeader.Text = string.Format("1~{0}", gridView.RowCount);
            spinEditLine.Properties.MinValue = 1;
            spinEditLine.Properties.MaxValue = gridView.RowCount;

            spinEditLine.Focus();
            spinEditLine.EditValue = (gridView.FocusedRowHandle + 1);
            spinEditLine.SelectAll();
        }
        
        ~XtraFormGridGotoRow()
        {
            // Clearing the reference here has no effect beyond this field.
            GridResult = null;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)GridResult.gridControlResult.FocusedView;

            int iLine = 0;

            try
            {
                // If conversion fails, the handler returns quietly and the dialog stays open.
                iLine = Convert.ToInt32(spinEditLine.Value);
            }
            catch
            {
                return;
            }

            // RowCount is read again at click time; with zero rows, every value fails this check
            // and the message is shown.
            if (iLine < 1 || iLine > gridView.RowCount)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "행의 범위를 벗어 났습니다.", Application.ProductName);
            }
            else
            {
                gridView.FocusedRowHandle = iLine - 1;
                gridView.ClearSelection();
                // Selects just the focused column's cell in the new row, after the earlier
                // selection is cleared.
                gridView.SelectCell(gridView.FocusedRowHandle, gridView.FocusedColumn);
                base.Close();
            }
        }
        #region windowsformdesigner
        /// <summary>
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Common.Button.ButtonCancel simpleButtonCancel;
        private DevExpress.XtraEditors.SpinEdit spinEditLine;
        private DevExpress.XtraEditors.LabelControl labelControllineNumberHeader;
        private DevExpress.XtraEditors.LabelControl labelControllineNumber;
        private Common.Button.ButtonOK simpleButtonOK;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormGridGotoRow));
            this.simpleButtonCancel = new Common.Button.ButtonCancel();
            this.simpleButtonOK = new Common.Button.ButtonOK();
            this.spinEditLine = new DevExpress.XtraEditors.SpinEdit();
            this.labelControllineNumberHeader = new DevExpress.XtraEditors.LabelControl();
            this.labelControllineNumber = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLine.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.Image")));
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOK.Image")));
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // spinEditLine
            // 
            resources.ApplyResources(this.spinEditLine, "spinEditLine");
            this.spinEditLine.Name = "spinEditLine";
            this.spinEditLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLine.Properties.IsFloatValue = false;
            this.spinEditLine.Properties.Mask.EditMask = resources.GetString("spinEditLine.Properties.Mask.EditMask");
            // 
            // labelControllineNumberHeader
            // 
            resources.ApplyResources(this.labelControllineNumberHeader, "labelControllineNumberHeader");
            this.labelControllineNumberHeader.Name = "labelControllineNumberHeader";
            // 
            // labelControllineNumber
            // 
            resources.ApplyResources(this.labelControllineNumber, "labelControllineNumber");
            this.labelControllineNumber.Name = "labelControllineNumber";
            // 
            // XtraFormGridGotoRow
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.spinEditLine);
            this.Controls.Add(this.labelControllineNumber);
            this.Controls.Add(this.labelControllineNumberHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormGridGotoRow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLine.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
