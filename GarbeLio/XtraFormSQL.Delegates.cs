/*
 * Declares, for the SQL form, a limit of 10 output grids with its warning text, the public
 * delegate signatures it uses for callbacks to other code, a private result-type enum, a static
 * key and private delegates for grid result callbacks.
 */
using System;
using System.Windows.Forms;

using ActiproSoftware.SyntaxEditor;

using DevExpress.XtraEditors;

using Common;

namespace GarbeLio
{
    public partial class XtraFormSQL : XtraForm
    {
        /// <summary>
        /// The warning text states the limit as a literal 10, so changing MAX_GRID alone leaves the
        /// message out of step.
        /// </summary>
        static private readonly int MAX_GRID = 10;
        static private readonly String OVER_MAX_GRID_MESSAGE = "출력 그리드는 10개를 넘을 수 없습니다.";

        public delegate void WorkStartHandler(OracleSession session, string sql);
        public delegate void WorkCompleteHandler(OracleSession session);
        public delegate void ResultTabSelectedHandler(OracleSQLResult SQLResult);
        public delegate void EditorClosedEventHandler(uint key);
        public delegate bool GridEditModeHandler(XtraFormSQL formSQL, OracleSQLResult SQLResult, bool allow_edit);
        public delegate void ShowTableDescHandler(OracleSession session, SyntaxEditor i4Edit);
        public delegate void MessageBoxHandler(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

        private enum ResultSelectType
        {
            Grid, ExplainPlan, WorkStatus
        }

        /// <summary>
        /// Static, so every XtraFormSQL instance shares this single value, which starts at 0.
        /// </summary>
        static private uint editKey = 0;

        private delegate void ShowOracleGridResultCallback(OracleSQLResult SQLResult);
        private delegate void RefreshOracleGridResultCallback(OracleSQLResult SQLResult);
        private delegate void UpdateGridDelegate(OracleSQLResult SQLResult, WaitDialogForm WaitDialogForm);
    }
}
