// Stand-in for DevExpress XtraEditors: XtraForm, XtraUserControl and XtraMessageBox on their WinForms counterparts.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>The program's form base; a plain WinForms Form.</summary>
    public class XtraForm : Form
    {
        private bool activated;

        protected override void OnActivated(EventArgs e)
        {
            activated = true;
            base.OnActivated(e);
        }

        /// <summary>
        /// Windows activates a form as it is shown. Under X11 Mono raises Activated only when a
        /// window manager activates the window, so without one (as under xvfb-run) a shown form
        /// that is still not active a moment later is activated here.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (activated || !TopLevel) return;
            Timer timer = new Timer();
            timer.Interval = 500;
            timer.Tick += delegate
            {
                timer.Dispose();
                if (!activated && !IsDisposed && Visible) OnActivated(EventArgs.Empty);
            };
            timer.Start();
        }
    }

    /// <summary>The program's user control base; a plain WinForms UserControl.</summary>
    public class XtraUserControl : UserControl
    {
    }

    /// <summary>Message boxes, shown by the WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }
}
