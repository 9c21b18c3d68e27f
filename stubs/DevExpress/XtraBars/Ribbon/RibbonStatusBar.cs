// Stand-in for DevExpress XtraBars.Ribbon: RibbonStatusBar, a status bar control (only its Control members are used).
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A status bar strip docked at the bottom of its form.</summary>
    public class RibbonStatusBar : StatusStrip
    {
    }
}
