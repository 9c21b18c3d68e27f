/*
 * A tool-window dialog that runs find-and-replace on the grid result control passed to its
 * constructor. It keeps no search state of its own and hands every find and replace step to that
 * control. Find Next and Replace close the dialog once FindNext reports no further match, and
 * Replace always replaces the current match before searching on. Replace All reports the count and
 * closes only when at least one item changed. Cancel is wired as the form's CancelButton with
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DbCommon
{
    /// <summary>
    /// Grid 바꾸기 창
    /// </summary>
    public class XtraFormGridReplaceQuestion : DevExpress.XtraEditors.XtraForm
    {
        #region # Desgin Component - XtraFormGridReplaceQuestion

        /// <summary>
        /// Set only by the constructor, and every button handler dereferences it, so it must not be
        /// null.
        /// </summary>
        private XtraUserControlGridResult GridResult;
        private Common.Button.ButtonCancel simpleButtonCancel;
        private SimpleButton simpleButtonReplaceAll;
        private SimpleButton simpleButtonReplace;
        private SimpleButton simpleButtonFindNext;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region # Constructors - XtraFormGridReplaceQuestion

        public XtraFormGridReplaceQuestion(XtraUserControlGridResult _GridResult)
        {
            InitializeComponent();

            this.GridResult = _GridResult;
        }

        #endregion

        #region # Destructors

        ~XtraFormGridReplaceQuestion()
        {
            // The finalizer clears the reference, and Dispose leaves it alone.
            this.GridResult = null;
        }

        #endregion

        #region # Events - XtraFormGridReplaceQuestion

        private void simpleButtonFindNext_Click(object sender, EventArgs e)
        {
            if (!this.GridResult.FindNext()) this.Close();
        }

        private void simpleButtonReplace_Click(object sender, EventArgs e)
        {
            this.GridResult.Replace();
            // Searches on after replacing, and closes the dialog when no match remains.
            if (!this.GridResult.FindNext()) this.Close();
        }

        private void simpleButtonReplaceAll_Click(object sender, EventArgs e)
        {
            int cnt = this.GridResult.ReplaceAll();
            // With a count of zero the dialog stays open and shows no message.
            if (cnt > 0)
            {
                // The message reports the total number of changed items, for example 3.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("총 {0}개의 자료가 변경됐습니다", cnt), Application.ProductName);
                this.Close();
            }
        }
        #endregion

        #region # Behaviors - XtraFormGridReplaceQuestion

        // Form overrides dispose to clean up the component list. 
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Required method for Designer support - do not modify 
        // the contents of this method with the code editor.

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormGridReplaceQuestion));
            this.simpleButtonCancel = new Common.Button.ButtonCancel();
            this.simpleButtonReplaceAll = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReplace = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFindNext = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.Image")));
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonReplaceAll
            // 
            resources.ApplyResources(this.simpleButtonReplaceAll, "simpleButtonReplaceAll");
            this.simpleButtonReplaceAll.Name = "simpleButtonReplaceAll";
            this.simpleButtonReplaceAll.Click += new System.EventHandler(this.simpleButtonReplaceAll_Click);
            // 
            // simpleButtonReplace
            // 
            resources.ApplyResources(this.simpleButtonReplace, "simpleButtonReplace");
            this.simpleButtonReplace.Name = "simpleButtonReplace";
            this.simpleButtonReplace.Click += new System.EventHandler(this.simpleButtonReplace_Click);
            // 
            // simpleButtonFindNext
            // 
            resources.ApplyResources(this.simpleButtonFindNext, "simpleButtonFindNext");
            this.simpleButtonFindNext.Name = "simpleButtonFindNext";
            this.simpleButtonFindNext.Click += new System.EventHandler(this.simpleButtonFindNext_Click);
            // 
            // XtraFormGridReplaceQuestion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonReplaceAll);
            this.Controls.Add(this.simpleButtonReplace);
            this.Controls.Add(this.simpleButtonFindNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormGridReplaceQuestion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }


        #endregion
    }
}
