// Stand-in for DevExpress XtraEditors.Mask: the mask settings of a text editor (its type and edit mask).
namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The kind of input a mask accepts.</summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>How a mask completes input.</summary>
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>
    /// The mask of a text editor. A Numeric or DateTime mask makes the editor parse its text into a
    /// number or date, and with UseMaskAsDisplayFormat the value is shown through EditMask.
    /// </summary>
    public class MaskProperties
    {
        public MaskProperties()
        {
            EditMask = "";
            PlaceHolder = '_';
            SaveLiteral = true;
            ShowPlaceHolders = true;
            BeepOnError = false;
            IgnoreMaskBlank = true;
        }

        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
    }
}
