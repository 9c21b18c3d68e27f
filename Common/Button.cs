namespace Common.Button
{
    /// <summary>
    /// The OK button of the dialogs; each dialog sets its DialogResult, image and handler.
    /// </summary>
    public class ButtonOK : DevExpress.XtraEditors.SimpleButton
    {
        public ButtonOK()
        {
            this.Text = "OK";
        }
    }

    /// <summary>
    /// The Cancel button of the dialogs.
    /// </summary>
    public class ButtonCancel : DevExpress.XtraEditors.SimpleButton
    {
        public ButtonCancel()
        {
            this.Text = "Cancel";
        }
    }

    /// <summary>
    /// The Close button of the dialogs.
    /// </summary>
    public class ButtonClose : DevExpress.XtraEditors.SimpleButton
    {
        public ButtonClose()
        {
            this.Text = "Close";
        }
    }
}
