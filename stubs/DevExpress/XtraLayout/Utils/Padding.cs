// Stand-in for DevExpress XtraLayout.Utils: the Padding of layout items (left, right, top, bottom) and LayoutVisibility.
namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Whether a layout item is shown.</summary>
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Space around a layout item's content, given as left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
            : this()
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public Padding(int all) : this(all, all, all, all)
        {
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }

        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }

        public static Padding Empty { get { return new Padding(0, 0, 0, 0); } }
    }
}
