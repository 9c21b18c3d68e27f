/*
 * Counts down from 60 on a one-second timer that starts when the form is built, and at zero raises
 * UpdateTrigger to roll back on its own. The Commit and Rollback buttons raise the same event
 * earlier with UserChoose set to true. The handler's boolean result decides whether the form
 * closes or shows the handler's ErrorMessage. The accept flag, set on any finished action, becomes
 * DialogResult OK in FormClosing.
 */
using System;
using System.Windows.Forms;

namespace DbCommon.AutoRollback {
    public partial class XtraFormAutoRollbackPopup : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// The handler returns true on success and, on failure, fills ErrorMessage, which is then
        /// shown in labelControlMsg.
        /// </summary>
        public delegate bool UpdateEventHandler(bool UserChoose, DbUpdateType UpdateType, ref string ErrorMessage);
        public event UpdateEventHandler UpdateTrigger;
        /// <summary>
        /// The timer interval is 1000 ms, so the automatic rollback fires about 60 seconds after
        /// construction.
        /// </summary>
        private int remain_sec = 60;
        private bool accept = false;
        /// <summary>
        /// Used only to format the completion message after the automatic rollback.
        /// </summary>
        private int AutoRollbackTm = 0;
        
        public XtraFormAutoRollbackPopup(string session_name, int auto_rollback_tm, long insert_count, long update_count, long delete_count) {
            InitializeComponent();
            this.AutoRollbackTm = auto_rollback_tm;
            this.Text = string.Format( "{0} [{1}]", this.Text, session_name);
            this.textEditInsert.EditValue = insert_count;
            this.textEditUpdate.EditValue = update_count;
            this.textEditDelete.EditValue = delete_count;
        }

        private void timerCount_Tick(object sender, EventArgs e) {
            // The value is decremented before it is shown, so the first tick displays 59sec and
            // the 60th tick reaches 0.
            this.remain_sec--;
            this.labelControlRemaining.Text = string.Format( "{0}sec", this.remain_sec);
            if ( this.remain_sec == 0) {
                // Stopping here keeps the label from counting below 0sec.
                this.timerCount.Stop();
                string ErrorMessage = string.Empty;
                // UpdateTrigger is invoked without a null check, so a subscriber must be attached
                // before the countdown reaches zero.
                if ( this.UpdateTrigger(false, DbUpdateType.Rollback, ref ErrorMessage)) {
                    this.labelControlInfo.ForeColor = System.Drawing.Color.Red;
                    this.labelControlInfo.Text = string.Format( "{0} {1}", global::DbCommon.ResourceDbCommon.StringRollbackComplete, Common.Util.Sec2Date(AutoRollbackTm));
                } else {
                    this.labelControlMsg.Text = ErrorMessage;
                }
                // Both buttons are disabled whatever the outcome, and accept is set, so closing
                // afterwards reports OK.
                this.simpleButtonRollback.Enabled = false;
                this.simpleButtonCommit.Enabled = false;
                this.accept = true;
            }
        }

        private void simpleButtonRollback_Click(object sender, EventArgs e) {
            string ErrorMessage = string.Empty;
            // On failure the form stays open with the message, so the user can try again.
            if( ! this.UpdateTrigger(true, DbUpdateType.Rollback, ref ErrorMessage)) {
                this.labelControlMsg.Text = ErrorMessage;
            } else { 
                this.accept = true;
                this.Close();
            }
        }

        private void simpleButtonCommit_Click(object sender, EventArgs e) {
            string ErrorMessage = string.Empty;
            if( ! this.UpdateTrigger(true, DbUpdateType.Commit, ref ErrorMessage)) {
                this.labelControlMsg.Text = ErrorMessage;
            } else {
                this.accept = true;
                this.Close();
            }
        }

        private void simpleButtonClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// This runs on every close and overrides the Close button's Cancel result.
        /// </summary>
        private void XtraFormAutoRollbackPopup_FormClosing(object sender, FormClosingEventArgs e) {
            if ( this.accept) {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            } else {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
    }
}
