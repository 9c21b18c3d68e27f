/*
 * Lets any code post a status-bar message through shared static references to the main form and
 * its ribbon status items, which must be assigned before StatusCaption is set. Writing
 * StatusCaption goes through SetMessage, which moves the update onto the UI thread when needed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;

namespace Common.MdiControl
{
    public static class MdiControls
    {
        public static Form Form { get; set; }
        public static RibbonStatusBar StatusBar { get; set; }
        public static BarStaticItem EditorInfo { get; set; }
        public static BarStaticItem FileInfo { get; set; }
        public static BarItem Status { get; set; }
        public static BarStaticItem OverwriteMode { get; set; }

        private delegate void ShowMessageCallback(String msg);

        /// <summary>
        /// Checks the thread against StatusBar when it is set, otherwise against Form. Off the UI
        /// thread it calls itself again through Invoke, which waits until the UI thread has run it.
        /// Status must be assigned on both paths.
        /// </summary>
        private static void SetMessage(String msg)
        {
            if (StatusBar == null)
            {
                if (Form.InvokeRequired)
                {
                    ShowMessageCallback fscb = new ShowMessageCallback(SetMessage);
                    Form.Invoke(fscb, new object[] { msg });
                }
                else
                {
                    Status.Caption = msg;
                    Form.Refresh();
                }
            }
            else
            {
                if (StatusBar.InvokeRequired)
                {
                    ShowMessageCallback fscb = new ShowMessageCallback(SetMessage);
                    StatusBar.Invoke(fscb, new object[] { msg });
                }
                else
                {
                    Status.Caption = msg;
                    StatusBar.Refresh();
                }
            }
        }

        /// <summary>
        /// Write-only; the current caption can't be read back from here.
        /// </summary>
        public static string StatusCaption
        {
            set { SetMessage(value); }
        }
    }
}
