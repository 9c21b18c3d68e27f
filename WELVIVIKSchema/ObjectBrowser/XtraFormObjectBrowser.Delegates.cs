/*
 * Declares the callback signatures the object browser form exposes for picking a column or a whole
 * table, plus a private one for passing status text.
 */
namespace WELVIVIKSchema.ObjectBrowser
{
    using DevExpress.XtraEditors;
    using System.Data;
    using System.Windows.Forms;

    public partial class XtraFormObjectBrowser : XtraForm
    {
        public delegate void SelectColumnHandler(string UserName, string ObjectType, string ObjectName, string ColumnName);

        public delegate void SelectTableHandler(string UserName, string ObjectType, string ObjectName, DataTable DataTableColumn);

        private delegate void StatusTextCallback(string text);
    }
}
