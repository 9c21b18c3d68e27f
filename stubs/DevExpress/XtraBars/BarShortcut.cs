// Stand-in for DevExpress XtraBars: BarShortcut, the key combination that runs a bar item.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A key combination that runs an item from anywhere in its manager's form.</summary>
    public class BarShortcut
    {
        /// <summary>No shortcut.</summary>
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);

        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }

        public bool IsExist { get { return Key != Keys.None; } }

        public override bool Equals(object obj)
        {
            BarShortcut other = obj as BarShortcut;
            return other != null && other.Key == Key;
        }

        public override int GetHashCode()
        {
            return (int)Key;
        }

        public static bool operator ==(BarShortcut a, BarShortcut b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return a.Key == b.Key;
        }

        public static bool operator !=(BarShortcut a, BarShortcut b)
        {
            return !(a == b);
        }

        /// <summary>The shortcut as menus show it, e.g. "Ctrl+Shift+N".</summary>
        public override string ToString()
        {
            return IsExist ? new KeysConverter().ConvertToString(Key) : string.Empty;
        }
    }
}
