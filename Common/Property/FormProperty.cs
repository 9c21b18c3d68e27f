/*
 * Shows a DevExpress property grid bound to the object passed to the constructor, with a
 * description pane under it that is linked to the grid. The grid is anchored on all sides, so it
 * takes up any resizing. The description pane stays pinned to the bottom edge.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using System.Drawing.Design;

namespace Common.Property
{
    /// <summary>
    /// .net 의 property_grid 를 devexpress 테마로 변환
    /// </summary>
    public class FormProperty : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl;
        /// <summary>
        /// Linked to the grid in InitializeComponent through its PropertyGrid property, so it shows
        /// the description of the grid's focused row.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl
            propertyDescriptionControl;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="obj">property 에서 관리하는 객체.</param>
        public FormProperty(object obj)
        {
            this.InitializeComponent();
            // SelectedObject is set after InitializeComponent, because the grid exists only once
            // that has run.
            this.propertyGridControl.SelectedObject = obj;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.propertyGridControl = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.propertyDescriptionControl = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGridControl.Location = new System.Drawing.Point(9, 9);
            this.propertyGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.Size = new System.Drawing.Size(260, 346);
            this.propertyGridControl.TabIndex = 0;
            // 
            // propertyDescriptionControl
            // 
            this.propertyDescriptionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyDescriptionControl.Location = new System.Drawing.Point(9, 355);
            this.propertyDescriptionControl.Margin = new System.Windows.Forms.Padding(0);
            this.propertyDescriptionControl.Name = "propertyDescriptionControl";
            this.propertyDescriptionControl.PropertyGrid = this.propertyGridControl;
            this.propertyDescriptionControl.Size = new System.Drawing.Size(260, 64);
            this.propertyDescriptionControl.TabIndex = 1;
            this.propertyDescriptionControl.TabStop = false;
            // 
            // FormProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7, 14);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 428);
            this.Controls.Add(this.propertyDescriptionControl);
            this.Controls.Add(this.propertyGridControl);
            this.Name = "FormProperty";
            this.Text = "FormProperty";
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
