// Stand-in for DevExpress XtraBars: the enums of bars, items and links used by the program.
using System;

namespace DevExpress.XtraBars
{
    /// <summary>Whether an item is shown in its bars and menus.</summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    /// <summary>The form edge a bar is docked to.</summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    /// <summary>The edges a bar may be docked to.</summary>
    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    /// <summary>What an item shows: its glyph, its caption or both.</summary>
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    /// <summary>The side of its bar an item sits on.</summary>
    public enum BarItemLinkAlignment { Default, Left, Right }

    /// <summary>How a button behaves: plain, toggle (Down) or with a drop-down.</summary>
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    /// <summary>The link settings that override the item's own.</summary>
    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }
}
