// Stand-in for DevExpress XtraEditors: WaitDialogForm, a small caption box shown while work runs.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A borderless box with a caption, shown while a long task runs.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label();

        public WaitDialogForm() : this("Loading...")
        {
        }

        public WaitDialogForm(string caption)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60);
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label);
            Caption = caption;
            Show();
            Refresh();
        }

        public string Caption
        {
            get { return label.Text; }
            set { label.Text = value; Refresh(); }
        }

        public void SetCaption(string caption)
        {
            Caption = caption;
        }
    }
}
