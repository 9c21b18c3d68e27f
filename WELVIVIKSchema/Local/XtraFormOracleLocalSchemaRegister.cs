/*
 * Dialog that loads every object of one Oracle connection on a background worker while showing
 * progress. Start counts the objects on the UI thread, sizes the bar to that count and hands the
 * form's single OracleSchema instance to the worker, which calls GetAllObjects. That instance
 * raises progress events from the worker thread and carries the Cancelled flag and ErrorMessage
 * that the cancel button and completion handler share. On completion the dialog reports the
 * outcome and closes itself.
 */
using System;
using System.Windows.Forms;
using Devart.Data.Oracle;
using DevExpress.XtraEditors;

namespace WELVIVIKSchema.Local
{
    /// <summary>
    /// Modal dialog that collects all objects with progress and cancel; it returns OK only when the
    /// run finishes without cancellation.
    /// </summary>
    public class XtraFormOracleLocalSchemaRegister : XtraForm
    {
        /// <summary>
        /// Same signature as OracleSchema.FetchObjectsHandler, so the progress handler can
        /// re-invoke itself through Control.Invoke.
        /// </summary>
        delegate void FetchObjectsEventHandler(string name, int FetchCount);

        private OracleConnection Connection;
        private string server_id;
        private string owner;
        /// <summary>
        /// Remains null until backgroundWorker_DoWork assigns the result of GetAllObjects.
        /// </summary>
        public Objects objects { get; private set; } = null;
        private OracleSchema Oscm = new OracleSchema();
        private Common.Button.ButtonCancel buttonCancel;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlReg;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.ComponentModel.IContainer components = null;
        public XtraFormOracleLocalSchemaRegister(OracleConnection Connection, string server_id, string owner)
        {
            InitializeComponent();
   
            // InitializeComponent must run first so the designer title exists; for owner "HR" the
            // caption becomes "Schema Register [HR]".
            this.Text = string.Format("{0} [{1}]", this.Text, owner);

            this.Connection = Connection;
            this.server_id = server_id;
            this.owner = owner;

            // Replaces the designer values (Maximum 10000, EditValue 1000) so the bar starts
            // empty.
            progressBarControlReg.Properties.Maximum = 100;
            progressBarControlReg.Position = 0;        
            // Subscribed once here; Start passes this same instance to the worker, so repeated
            // runs add no extra handlers.
            Oscm.FetchObjectsEvent += new OracleSchema.FetchObjectsHandler(Oscm_FetchObjectsEvent);
        }

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            // Ignores repeated clicks while a run is in progress.
            if (backgroundWorker.IsBusy) return;
            // Clears any earlier cancel request before counting.
            Oscm.Cancelled = false;
            progressBarControlReg.Properties.Maximum = 100;
            progressBarControlReg.Position = 0;
            labelControlMessage.Text = "작업 대상을 찾는 중 입니다.";
            // The bar maximum is the object count, taken on the UI thread before starting; with
            // zero objects nothing runs and the dialog stays open.
            progressBarControlReg.Properties.Maximum = Oscm.GetAllObjectCount(Connection);
            labelControlMessage.Text = "작업을 준비 중 입니다.";
            if (progressBarControlReg.Properties.Maximum > 0)
            {
                backgroundWorker.RunWorkerAsync(Oscm);
            }
        }
        /// <summary>
        /// Progress is raised from the worker thread; it is marshalled to the UI thread before the
        /// controls are touched.
        /// </summary>
        private void Oscm_FetchObjectsEvent(string name, int FetchCount)
        {
            if (InvokeRequired)
            {
                FetchObjectsEventHandler d = new FetchObjectsEventHandler(Oscm_FetchObjectsEvent);
                // Invoke is synchronous, so the worker waits until the controls are updated before
                // it continues.
                this.Invoke(d, new object[] { name, FetchCount });
            }
            else
            {
                // Read against the Maximum that Start took from GetAllObjectCount.
                progressBarControlReg.Position = FetchCount;
                labelControlMessage.Text = name;
            }
        }
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker uses the schema instance passed in, the same one the cancel button flags.
            Oscm = e.Argument as OracleSchema;
            objects = Oscm.GetAllObjects(Connection);
        }
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The label shows a non-empty ErrorMessage, but the branch below depends only on
            // Cancelled, so a run that set an error without cancelling still reports completion
            // and returns OK.
            if (Oscm.ErrorMessage != null && Oscm.ErrorMessage != string.Empty) labelControlMessage.Text = Oscm.ErrorMessage;
            // Cancellation is read from the schema flag, not from the worker's own cancel state,
            // which is never set here.
            if (Oscm.Cancelled)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "작업을 취소했습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "작업을 완료했습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            // By now the worker is no longer busy, so FormClosing lets this close through.
            this.Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the run stops when OracleSchema reads it. The button also
            // carries DialogResult.Cancel from the designer, and once the flag is set FormClosing
            // no longer refuses the close.
            Oscm.Cancelled = true;
        }
        /// <summary>
        /// With Maximum 5000 and value 1234 the bar reads "1,234/5,000" under an en-US culture.
        /// </summary>
        private void progressBarControlReg_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Shows "fetched/total" with thousands separators instead of a percentage.
            e.DisplayText = string.Format("{0:N0}/{1:N0}", e.Value, progressBarControlReg.Properties.Maximum);
        }
        /// <summary>
        /// Closing is refused while a run is active unless cancel was requested, so objects is not
        /// left half built.
        /// </summary>
        private void XtraFormOracleLocalSchemaRegister_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the worker is idle, or cancel has been requested, the close proceeds.
            if (backgroundWorker.IsBusy && Oscm.Cancelled == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "작업이 진행 중 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
        }

        #region Component Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormOracleLocalSchemaRegister));
            this.buttonCancel = new Common.Button.ButtonCancel();
            this.progressBarControlReg = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlReg.Properties)).BeginInit();
            this.SuspendLayout();
            // buttonCancel
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(417, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // progressBarControlReg
            this.progressBarControlReg.EditValue = 1000;
            this.progressBarControlReg.Location = new System.Drawing.Point(12, 56);
            this.progressBarControlReg.Name = "progressBarControlReg";
            this.progressBarControlReg.Properties.DisplayFormat.FormatString = "N0";
            this.progressBarControlReg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.progressBarControlReg.Properties.Maximum = 10000;
            this.progressBarControlReg.Properties.PercentView = false;
            this.progressBarControlReg.Properties.ShowTitle = true;
            this.progressBarControlReg.Properties.UseParentBackground = true;
            this.progressBarControlReg.Size = new System.Drawing.Size(480, 18);
            this.progressBarControlReg.TabIndex = 2;
            this.progressBarControlReg.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progressBarControlReg_CustomDisplayText);
            // simpleButtonStart
            this.simpleButtonStart.Location = new System.Drawing.Point(336, 80);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonStart.TabIndex = 3;
            this.simpleButtonStart.Text = "&Start";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // labelControlMessage
            this.labelControlMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlMessage.Location = new System.Drawing.Point(12, 12);
            this.labelControlMessage.Name = "labelControlMessage";
            this.labelControlMessage.Size = new System.Drawing.Size(480, 38);
            this.labelControlMessage.TabIndex = 4;
            this.labelControlMessage.Text = "성능 향상을 위하여 Schema를 분석 저장합니다.\r\n이 작업은 오랜 시간이 걸릴 수 있습니다.";
            // backgroundWorker
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // XtraFormOracleLocalSchemaRegister
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 118);
            this.Controls.Add(this.labelControlMessage);
            this.Controls.Add(this.simpleButtonStart);
            this.Controls.Add(this.progressBarControlReg);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XtraFormOracleLocalSchemaRegister";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Schema Register";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormOracleLocalSchemaRegister_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlReg.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
