// Stand-in for DevExpress XtraGrid: the column chooser of a grid view and the dialog that edits a column's row filter.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The column chooser: checking a column shows it, unchecking hides it.</summary>
    public class CustomizationForm : Form
    {
        private readonly GridView view;
        private readonly CheckedListBox list;
        private bool filling;

        internal CustomizationForm(GridView view)
        {
            this.view = view;
            Text = "Customization";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            Size = new Size(220, 300);
            StartPosition = FormStartPosition.CenterParent;
            list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            Controls.Add(list);
            filling = true;
            foreach (GridColumn c in view.Columns) list.Items.Add(c, c.Visible);
            filling = false;
            list.ItemCheck += delegate(object s, ItemCheckEventArgs e)
            {
                if (filling) return;
                ((GridColumn)list.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
            };
        }
    }

    /// <summary>Asks for a DataView row filter expression.</summary>
    internal class FilterEditorForm : Form
    {
        private readonly TextBox text;

        private FilterEditorForm(string caption, string filter)
        {
            Text = "Filter Editor - " + caption;
            Size = new Size(420, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            text = new TextBox { Text = filter, Location = new Point(10, 15), Width = 385, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(235, 70) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(320, 70) };
            Controls.AddRange(new Control[] { text, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static bool Edit(IWin32Window owner, string caption, ref string filter)
        {
            using (FilterEditorForm f = new FilterEditorForm(caption, filter))
            {
                if (f.ShowDialog(owner) != DialogResult.OK) return false;
                filter = f.text.Text.Trim();
                return true;
            }
        }
    }
}
