using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraEditors;

namespace I4EditLib
{
    /// <summary>
    /// Edits the list of column guides: add a column, remove the selected ones; OK writes the
    /// list back.
    /// </summary>
    public class XtraFormColumnLine : XtraForm
    {
        private List<ColumnGuide> columnGuides;
        private ListBox listBoxColumns;
        private NumericUpDown numericColumn;

        public XtraFormColumnLine(List<ColumnGuide> columnGuides)
        {
            this.columnGuides = columnGuides;
            InitializeComponent();
            foreach (ColumnGuide guide in columnGuides)
                listBoxColumns.Items.Add(guide.Value);
        }

        #region 이벤트

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            int column = (int)numericColumn.Value;
            if (!listBoxColumns.Items.Contains(column))
                listBoxColumns.Items.Add(column);
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            while (listBoxColumns.SelectedItems.Count > 0)
                listBoxColumns.Items.Remove(listBoxColumns.SelectedItems[0]);
        }

        /// <summary>
        /// Keeps the guides that are still listed and adds the new columns.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<int> columns = new List<int>();
            foreach (object item in listBoxColumns.Items)
                columns.Add((int)item);

            columnGuides.RemoveAll(delegate (ColumnGuide guide) { return !columns.Contains(guide.Value); });
            foreach (int column in columns)
            {
                if (!columnGuides.Exists(delegate (ColumnGuide guide) { return guide.Value == column; }))
                    columnGuides.Add(new ColumnGuide(ColumnGuideValueType.Absolute, column, Color.RosyBrown, DashStyle.Dot));
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        private void InitializeComponent()
        {
            listBoxColumns = new ListBox();
            numericColumn = new NumericUpDown();
            Button buttonAdd = new Button();
            Button buttonRemove = new Button();
            Button buttonOK = new Button();
            Button buttonCancel = new Button();

            listBoxColumns.SelectionMode = SelectionMode.MultiExtended;
            listBoxColumns.SetBounds(10, 10, 120, 150);
            numericColumn.Minimum = 1;
            numericColumn.Maximum = 1000;
            numericColumn.Value = 80;
            numericColumn.SetBounds(140, 10, 90, 22);
            buttonAdd.Text = "Add";
            buttonAdd.SetBounds(140, 38, 90, 25);
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonRemove.Text = "Remove";
            buttonRemove.SetBounds(140, 68, 90, 25);
            buttonRemove.Click += new EventHandler(buttonRemove_Click);
            buttonOK.Text = "OK";
            buttonOK.SetBounds(140, 105, 90, 25);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.Text = "Cancel";
            buttonCancel.SetBounds(140, 135, 90, 25);
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { listBoxColumns, numericColumn, buttonAdd, buttonRemove, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(240, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Column Guides";
        }
    }
}
