using System;
using System.Windows.Forms;

namespace WELVIVIK
{
    static class Program
    {
        /// <summary>
        /// The start: the session manager first, then the main window, which opens the files
        /// named on the command line itself.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DBSessionManager.OracleSessionManager = new GarbeLio.OracleSessionManager();
            Application.Run(new XtraFormMain());
        }
    }
}
