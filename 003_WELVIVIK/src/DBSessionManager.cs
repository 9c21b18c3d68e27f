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
        public static XtraForm ParentForm;
    }
}
