// Stand-in for DevExpress XtraVerticalGrid: PropertyGridControl and PropertyDescriptionControl, on the WinForms PropertyGrid.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>Shows and edits the properties of SelectedObject (a WinForms PropertyGrid without its own help pane).</summary>
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        public PropertyGridControl()
        {
            HelpVisible = false;
            ToolbarVisible = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Shows the name and description of the property focused in its PropertyGrid.</summary>
    public class PropertyDescriptionControl : Control
    {
        private PropertyGridControl propertyGrid;

        public PropertyDescriptionControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Control;
        }

        public PropertyGridControl PropertyGrid
        {
            get { return propertyGrid; }
            set
            {
                if (propertyGrid != null) propertyGrid.SelectedGridItemChanged -= PropertyGrid_SelectedGridItemChanged;
                propertyGrid = value;
                if (propertyGrid != null) propertyGrid.SelectedGridItemChanged += PropertyGrid_SelectedGridItemChanged;
                Invalidate();
            }
        }

        private void PropertyGrid_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GridItem item = propertyGrid == null ? null : propertyGrid.SelectedGridItem;
            if (item == null) return;
            string description = item.PropertyDescriptor == null ? string.Empty : item.PropertyDescriptor.Description;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, item.Label, bold, new Rectangle(3, 3, Width - 6, bold.Height), ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                TextRenderer.DrawText(e.Graphics, description, Font, new Rectangle(3, 5 + bold.Height, Width - 6, Height - bold.Height - 8), ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            }
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.SunkenOuter);
        }
    }
}
