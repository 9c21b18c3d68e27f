using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;

namespace SQLEdit.ColumnEditor
{
    /// <summary>
    /// A modal date-and-time picker for the focused cell of a grid view or a vertical grid. It
    /// starts from the cell's value and writes the chosen value back on OK.
    /// </summary>
    public class XtraFormDateTime : DevExpress.XtraEditors.XtraForm
    {
        private GridView view;
        private VGridControl vGrid;
        private DateTimePicker dateTimePicker;
        private SimpleButton simpleButtonOK;
        private SimpleButton simpleButtonCancel;

        public XtraFormDateTime(GridView view)
        {
            this.view = view;
            InitializeComponent(view.GetFocusedValue());
        }

        public XtraFormDateTime(VGridControl vGrid)
        {
            this.vGrid = vGrid;
            InitializeComponent(null);
        }

        private void InitializeComponent(object value)
        {
            this.dateTimePicker = new DateTimePicker();
            this.simpleButtonOK = new SimpleButton();
            this.simpleButtonCancel = new SimpleButton();

            this.dateTimePicker.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker.Location = new System.Drawing.Point(12, 12);
            this.dateTimePicker.Width = 200;
            if (value is DateTime) this.dateTimePicker.Value = (DateTime)value;

            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 48);
            this.simpleButtonOK.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Location = new System.Drawing.Point(132, 48);
            this.simpleButtonCancel.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;

            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.AcceptButton = this.simpleButtonOK;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(226, 84);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Date Time";
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (this.view != null)
                this.view.SetFocusedRowCellValue(this.view.FocusedColumn, this.dateTimePicker.Value);
            else if (this.vGrid.FocusedRow != null)
                this.vGrid.SetCellValue(this.vGrid.FocusedRow, this.vGrid.FocusedRecordCellIndex, this.dateTimePicker.Value);
            this.DialogResult = DialogResult.OK;
        }
    }
}
