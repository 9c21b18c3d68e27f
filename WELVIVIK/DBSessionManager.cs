using System;
using DevExpress.XtraEditors;

namespace WELVIVIK
{
    /// <summary>
    /// Holds the program's one Oracle session manager and the main window that owns its
    /// sessions; Program.Main creates the manager before XtraFormMain wires its events.
    /// </summary>
    public static class DBSessionManager
    {
        public static GarbeLio.OracleSessionManager OracleSessionManager;
        private static XtraForm parentForm;

        /// <summary>
        /// The main window; setting it also makes it the owner of the Oracle session manager's
        /// messages and sessions.
        /// </summary>
        public static XtraForm ParentForm
        {
            get { return parentForm; }
            set
            {
                parentForm = value;
                if (OracleSessionManager != null) OracleSessionManager.ParentForm = value;
            }
        }
    }
}
