// The older copies of members that XtraFormSQL.Delegates.cs declares with the signatures the callers
// use. This file stays out of the build (WELVIVIK.csproj); the lines are kept as they were.
using System;
using System.Windows.Forms;

namespace GarbeLio
{
    public partial class XtraFormSQL
    {
        // from XtraFormSQL.cs
        private enum ResultSelectType { Explain, Status, Grid };
        public delegate void EditorClosedEventHandler(XtraFormSQL frm_Editor);
        public delegate void WorkStartHandler();
        public delegate void WorkCompleteHandler(bool result);
        public delegate void ResultTabSelectedHandler(OracleSQLResult result);
        public delegate void ShowTableDescHandler(string tableName);
        public delegate void MessageBoxHandler(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
        public delegate void GridEditModeHandler(bool editMode);

        // from XtraFormSQL.ExecuteScript.cs
		public delegate void ShowOracleGridResultCallback(OracleSQLResult SQLResult);
		public delegate void RefreshOracleGridResultCallback(OracleSQLResult SQLResult);
    }
}
