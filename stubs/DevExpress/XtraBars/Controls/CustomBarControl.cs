// Stand-in for DevExpress XtraBars.Controls: CustomBarControl, the ToolStrip that shows a tool bar.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Controls
{
    /// <summary>The control of a tool bar: a ToolStrip whose items show the bar's links.</summary>
    public class CustomBarControl : ToolStrip
    {
        internal CustomBarControl(Bar bar)
        {
            Bar = bar;
        }

        public Bar Bar { get; private set; }

        /// <summary>The link under a point given in screen coordinates, or null.</summary>
        public BarItemLink GetLinkByPoint(Point screenPoint)
        {
            ToolStripItem item = GetItemAt(PointToClient(screenPoint));
            LinkView view = item == null ? null : item.Tag as LinkView;
            return view == null ? null : view.Link;
        }
    }
}
