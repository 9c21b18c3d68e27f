// Stand-in for DevExpress XtraEditors.Repository: the RepositoryItem classes of each editor, each creating its editor.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a TextEdit.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            NullValuePrompt = "";
        }

        public MaskProperties Mask { get; private set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }

        public override BaseEdit CreateEditor()
        {
            TextEdit edit = new TextEdit();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>A value shown through the mask's format when UseMaskAsDisplayFormat is set.</summary>
        public override string GetDisplayText(object value)
        {
            if (value != null && !(value is DBNull) && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret))
            {
                try { return string.Format("{0:" + Mask.EditMask + "}", value); }
                catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }

        /// <summary>The value typed text stands for: a number or date under such a mask, else the text.</summary>
        public virtual object ParseEditValue(string text)
        {
            if (Mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                if (string.IsNullOrEmpty(text)) return null;
                if (decimal.TryParse(text, System.Globalization.NumberStyles.Any, null, out d)) return d;
            }
            else if (Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                DateTime t;
                if (string.IsNullOrEmpty(text)) return null;
                if (!string.IsNullOrEmpty(Mask.EditMask) && DateTime.TryParseExact(text, Mask.EditMask, null, System.Globalization.DateTimeStyles.None, out t)) return t;
                if (DateTime.TryParse(text, out t)) return t;
            }
            return text;
        }
    }

    /// <summary>Settings of a ButtonEdit: its buttons, their click event and the text box style.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        /// <summary>Raised when an editor button (other than a drop-down) is clicked; sender is the editor.</summary>
        public event ButtonPressedEventHandler ButtonClick;

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            ButtonEdit edit = new ButtonEdit();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>Raises ButtonClick for button pressed in editor.</summary>
        public void RaiseButtonClick(object editor, EditorButton button)
        {
            if (ButtonClick != null) ButtonClick(editor, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>Settings of a ComboBoxEdit: its items.</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() : this(new ComboBoxItemCollection())
        {
        }

        protected RepositoryItemComboBox(ComboBoxItemCollection items)
        {
            Items = items;
            items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; }

        public override BaseEdit CreateEditor()
        {
            ComboBoxEdit edit = new ComboBoxEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of an ImageComboBoxEdit: items of value, description and image, and their images.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection())
        {
        }

        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }

        /// <summary>An ImageCollection or ImageList.</summary>
        public object SmallImages { get; set; }

        public override BaseEdit CreateEditor()
        {
            ImageComboBoxEdit edit = new ImageComboBoxEdit();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>The description of the item holding value.</summary>
        public override string GetDisplayText(object value)
        {
            ImageComboBoxItem item = Items.GetItem(value);
            return item != null ? item.Description : base.GetDisplayText(value);
        }
    }

    /// <summary>Settings of an MRUEdit: its recent entries and how many are kept.</summary>
    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public RepositoryItemMRUEdit() : base(new MRUEditItemCollection())
        {
            MaxItemCount = 20;
        }

        public new MRUEditItemCollection Items { get { return (MRUEditItemCollection)base.Items; } }
        public int MaxItemCount { get; set; }

        public override BaseEdit CreateEditor()
        {
            MRUEdit edit = new MRUEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a CheckEdit: caption and the values for checked and unchecked.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public RepositoryItemCheckEdit()
        {
            ValueChecked = true;
            ValueUnchecked = false;
            DisplayValueChecked = "";
            DisplayValueUnchecked = "";
            DisplayValueGrayed = "";
        }

        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public StyleIndeterminate NullStyle { get; set; }

        public override BaseEdit CreateEditor()
        {
            CheckEdit edit = new CheckEdit();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>The display value of the checked, unchecked or grayed state value stands for.</summary>
        public override string GetDisplayText(object value)
        {
            if (Equals(value, ValueChecked)) return DisplayValueChecked;
            if (Equals(value, ValueUnchecked)) return DisplayValueUnchecked;
            return DisplayValueGrayed;
        }
    }

    /// <summary>Settings of a SpinEdit: the range and whether the value has decimals.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue;
        private bool isFloatValue = true;

        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get; set; }

        public override BaseEdit CreateEditor()
        {
            SpinEdit edit = new SpinEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a CalcEdit (a numeric button editor).</summary>
    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCalcEdit()
        {
            Mask.MaskType = MaskType.Numeric;
        }
    }

    /// <summary>Settings of a MemoEdit: several lines of text.</summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool wordWrap = true;

        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }

        public override BaseEdit CreateEditor()
        {
            MemoEdit edit = new MemoEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a MemoExEdit: a button editor for long text.</summary>
    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>Settings of a TimeEdit.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor()
        {
            TimeEdit edit = new TimeEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a DateEdit.</summary>
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }

        public override BaseEdit CreateEditor()
        {
            DateEdit edit = new DateEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a ColorEdit.</summary>
    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor()
        {
            ColorEdit edit = new ColorEdit();
            edit.SetProperties(this);
            return edit;
        }

        public override string GetDisplayText(object value)
        {
            return value is Color ? ((Color)value).Name : base.GetDisplayText(value);
        }
    }

    /// <summary>Settings of a FontEdit.</summary>
    public class RepositoryItemFontEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor()
        {
            FontEdit edit = new FontEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a PictureEdit.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor()
        {
            PictureEdit edit = new PictureEdit();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a ProgressBarControl: its range and how the position is shown.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public bool PercentView { get; set; }
        public bool ShowTitle { get; set; }
        public bool AllowFocused { get; set; }
        public bool UseParentBackground { get; set; }

        public override BaseEdit CreateEditor()
        {
            ProgressBarControl edit = new ProgressBarControl();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a marquee progress bar: whether it runs.</summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private bool stopped;

        public bool Stopped { get { return stopped; } set { stopped = value; OnPropertiesChanged(); } }

        public override BaseEdit CreateEditor()
        {
            MarqueeProgressBarControl edit = new MarqueeProgressBarControl();
            edit.SetProperties(this);
            return edit;
        }
    }

    /// <summary>Settings of a RadioGroup: its items.</summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public RadioGroupItemCollection Items { get; private set; }

        public override BaseEdit CreateEditor()
        {
            RadioGroup edit = new RadioGroup();
            edit.SetProperties(this);
            return edit;
        }

        public override string GetDisplayText(object value)
        {
            foreach (RadioGroupItem i in Items)
                if (Equals(i.Value, value)) return i.Description;
            return base.GetDisplayText(value);
        }
    }

    /// <summary>Settings of a TrackBarControl: its range.</summary>
    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int minimum, maximum = 10;

        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }

        public override BaseEdit CreateEditor()
        {
            TrackBarControl edit = new TrackBarControl();
            edit.SetProperties(this);
            return edit;
        }
    }
}
