/*
 * Pairs an integer id with a DevExpress bar shortcut; the constructor fills both, and either can
 * be replaced later.
 */
namespace Common
{
    public class Shortcut
    {
        public int id
        {
            get;
            set;
        }

        public DevExpress.XtraBars.BarShortcut BarShortcut
        {
            get;
            set;
        }

        public Shortcut(int id, DevExpress.XtraBars.BarShortcut shortcut)
        {
            this.id = id;
            this.BarShortcut = shortcut;
        }
    }
}
