/*
 * Displays the DataTable passed to the constructor in a grid, then sizes each column to fit its
 * contents.
 */
using System.Data;
using System.Windows.Forms;

namespace WELVIVIKSchema
{
    public partial class FormShowCustomTable : DevExpress.XtraEditors.XtraForm
    {
        public FormShowCustomTable(DataTable odt)
        {
            InitializeComponent();
            this.gridControlMain.DataSource = odt;
            this.gridViewMain.BestFitColumns();
        }
    }
}
