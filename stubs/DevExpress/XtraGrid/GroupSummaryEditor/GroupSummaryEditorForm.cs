// Stand-in for DevExpress XtraGrid: the dialog that picks the group summaries (sum, min, max, average, count) of a grid view's columns.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.GroupSummaryEditor
{
    /// <summary>A table of the view's columns with a check box per summary kind; OK replaces the view's group summaries.</summary>
    public class GroupSummaryEditorForm : XtraForm
    {
        private static readonly SummaryItemType[] Kinds = { SummaryItemType.Sum, SummaryItemType.Min, SummaryItemType.Max, SummaryItemType.Average, SummaryItemType.Count };
        private readonly GridView view;
        private readonly DataGridView table;

        public GroupSummaryEditorForm(GridView view)
        {
            this.view = view;
            Text = "Group Summary Editor";
            Size = new Size(480, 360);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            table = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            table.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Column", ReadOnly = true });
            foreach (SummaryItemType k in Kinds) table.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = k.ToString() });
            foreach (GridColumn c in view.Columns)
            {
                object[] cells = new object[Kinds.Length + 1];
                cells[0] = c.GetCaption();
                for (int i = 0; i < Kinds.Length; i++) cells[i + 1] = Has(c.FieldName, Kinds[i]);
                int r = table.Rows.Add(cells);
                table.Rows[r].Tag = c;
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.Click += delegate { Apply(); };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private bool Has(string fieldName, SummaryItemType kind)
        {
            foreach (GridGroupSummaryItem s in view.GroupSummary) if (s.FieldName == fieldName && s.SummaryType == kind) return true;
            return false;
        }

        private void Apply()
        {
            table.EndEdit();
            List<GridGroupSummaryItem> items = new List<GridGroupSummaryItem>();
            foreach (DataGridViewRow r in table.Rows)
            {
                GridColumn c = (GridColumn)r.Tag;
                for (int i = 0; i < Kinds.Length; i++)
                    if (true.Equals(r.Cells[i + 1].Value)) items.Add(new GridGroupSummaryItem(Kinds[i], c.FieldName, null, ""));
            }
            view.GroupSummary.Clear();
            view.GroupSummary.AddRange(items.ToArray());
        }
    }
}
