// Stand-in for DevExpress Utils: the enums of appearance, formatting and tool tips used by the program.
namespace DevExpress.Utils
{
    /// <summary>A three-state boolean: Default takes the owner's setting.</summary>
    public enum DefaultBoolean { True, False, Default }

    /// <summary>Horizontal text alignment, mapped onto StringAlignment when drawing.</summary>
    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>Vertical text alignment.</summary>
    public enum VertAlignment { Default, Top, Center, Bottom }

    /// <summary>Whether text wraps inside its cell.</summary>
    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>How text that does not fit is cut.</summary>
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    /// <summary>The kind of value a FormatInfo formats.</summary>
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Where a caption or image sits relative to its owner.</summary>
    public enum Locations { Default, Left, Top, Right, Bottom }
}
