/*
 * Dialog that shows a SQL text in a read-only editor, with its input parameter values beside it
 * when there are any, and closes on Escape.
 */
using DevExpress.XtraEditors;
using SQLEdit;

namespace DbCommon
{
    public partial class XtraFormExecShowSQL : XtraForm
    {
        public XtraFormExecShowSQL(string sql, SqlInputParmaterCollection sipc)
        {
            InitializeComponent();

            this.xtraUserControlCherryEdit.Text = sql;

            // With no parameters, the splitter and the input panel are hidden, leaving only the
            // SQL editor; sipc must not be null.
            if (sipc.Count > 0)
            {
                this.xtraUserControlSQLInput.SetParmaters(sipc, false);
            }
            else
            {
                this.splitterItemSql.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItemInput.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void XtraFormExecShowSQL_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler even while the editor has focus.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }
    }
}
