// Stand-in for DevExpress XtraEditors: SpinEdit, DateEdit, TimeEdit, ColorEdit, FontEdit, TrackBarControl and PictureEdit on WinForms controls.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A number editor on a NumericUpDown; Value and the edit value are decimals.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown upDown = new NumericUpDown();

        public SpinEdit()
        {
            upDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            upDown.ValueChanged += OnInnerValueChanged;
            upDown.TextChanged += OnInnerTextChanged;
            SetInnerControl(upDown);
            Size = new Size(100, 20);
            ApplyRange();
            SetEditValue(0m, true);
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        private static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0m;
            try { return Convert.ToDecimal(value); }
            catch (FormatException) { return 0m; }
            catch (InvalidCastException) { return 0m; }
        }

        private void OnInnerValueChanged(object sender, EventArgs e)
        {
            if (!Updating) SetEditValue(upDown.Value, false);
        }

        /// <summary>Typed digits become the edit value at once, as in the real editor, not only when the box loses the focus.</summary>
        private void OnInnerTextChanged(object sender, EventArgs e)
        {
            decimal d;
            if (!Updating && decimal.TryParse(upDown.Text, out d)) SetEditValue(Math.Max(upDown.Minimum, Math.Min(upDown.Maximum, d)), false);
        }

        protected override void SetText(string value)
        {
            decimal d;
            EditValue = decimal.TryParse(value, out d) ? d : 0m;
        }

        protected override void UpdateDisplay()
        {
            decimal d = Math.Max(upDown.Minimum, Math.Min(upDown.Maximum, ToDecimal(EditValue)));
            Updating = true;
            try { upDown.Value = d; upDown.Text = d.ToString("F" + upDown.DecimalPlaces); }
            finally { Updating = false; }
        }

        private void ApplyRange()
        {
            bool unbounded = Properties.MinValue == 0m && Properties.MaxValue == 0m;
            upDown.Minimum = unbounded ? -999999999999999m : Properties.MinValue;
            upDown.Maximum = unbounded ? 999999999999999m : Math.Max(Properties.MinValue, Properties.MaxValue);
            string format = Properties.DisplayFormat.FormatString ?? "";
            int places = 0;
            if (Properties.IsFloatValue && format.Length > 1 && "nNfF".IndexOf(format[0]) >= 0) int.TryParse(format.Substring(1), out places);
            else if (Properties.IsFloatValue && format.Contains(".")) places = format.Length - format.IndexOf('.') - 1;
            upDown.DecimalPlaces = Math.Max(0, Math.Min(10, places));
            upDown.ThousandsSeparator = format.StartsWith("n", StringComparison.OrdinalIgnoreCase);
            upDown.Increment = Properties.Increment > 0 ? Properties.Increment : 1m;
            upDown.ReadOnly = Properties.ReadOnly;
            upDown.InterceptArrowKeys = !Properties.ReadOnly;
        }

        protected override void OnPropertiesChanged()
        {
            Updating = true;
            try { ApplyRange(); }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }

        public override void SelectAll()
        {
            upDown.Select(0, upDown.Text.Length);
        }
    }

    /// <summary>A date editor on a DateTimePicker; the edit value is a DateTime, or null when unchecked.</summary>
    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker picker = new DateTimePicker();

        public DateEdit()
        {
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            picker.ValueChanged += delegate { if (!Updating) SetEditValue(picker.Value, false); };
            SetInnerControl(picker);
            Size = new Size(100, 20);
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected DateTimePicker Picker { get { return picker; } }

        protected override void SetText(string value)
        {
            DateTime d;
            EditValue = DateTime.TryParse(value, out d) ? (object)d : null;
        }

        protected override void UpdateDisplay()
        {
            Updating = true;
            try
            {
                if (EditValue is DateTime)
                {
                    DateTime d = (DateTime)EditValue;
                    picker.Value = d < picker.MinDate ? picker.MinDate : d > picker.MaxDate ? picker.MaxDate : d;
                }
            }
            finally { Updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            string format = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(format) || format.Length < 2) format = Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format) && format.Length > 1) picker.CustomFormat = format;
            picker.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A time editor on a DateTimePicker with up/down buttons; Time is the edited DateTime.</summary>
    public class TimeEdit : BaseEdit
    {
        private readonly DateTimePicker picker = new DateTimePicker();

        public TimeEdit()
        {
            picker.Format = DateTimePickerFormat.Time;
            picker.ShowUpDown = true;
            picker.ValueChanged += delegate { if (!Updating) SetEditValue(picker.Value, false); };
            SetInnerControl(picker);
            Size = new Size(100, 20);
            SetEditValue(DateTime.Now, true);
        }

        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }

        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            Updating = true;
            try
            {
                if (EditValue is DateTime)
                {
                    DateTime d = (DateTime)EditValue;
                    picker.Value = d < picker.MinDate ? picker.MinDate : d > picker.MaxDate ? picker.MaxDate : d;
                }
            }
            finally { Updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            picker.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A colour editor: a swatch with the colour's name and a button that opens the colour dialog.</summary>
    public class ColorEdit : BaseEdit
    {
        private readonly Label swatch = new Label();

        public ColorEdit()
        {
            Button pick = new Button();
            pick.Text = "...";
            pick.Width = 22;
            pick.Dock = DockStyle.Right;
            pick.FlatStyle = FlatStyle.Flat;
            pick.TabStop = false;
            pick.Click += delegate { ChooseColor(); };
            swatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            swatch.TextAlign = ContentAlignment.MiddleLeft;
            swatch.DoubleClick += delegate { ChooseColor(); };
            SetInnerControl(swatch);
            Controls.Add(pick);
            Size = new Size(100, 20);
            SetEditValue(Color.Empty, true);
        }

        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemColorEdit();
        }

        /// <summary>The edit value as a colour; an int value is taken as an ARGB value (0 is none).</summary>
        public Color Color
        {
            get
            {
                if (EditValue is int && (int)EditValue != 0) return Color.FromArgb((int)EditValue);
                return EditValue is Color ? (Color)EditValue : Color.Empty;
            }
            set { EditValue = value; }
        }

        private void ChooseColor()
        {
            if (Properties.ReadOnly) return;
            using (ColorDialog d = new ColorDialog())
            {
                d.Color = Color;
                d.FullOpen = true;
                if (d.ShowDialog(FindForm()) == DialogResult.OK) SetEditValue(d.Color, true);
            }
        }

        protected override void UpdateDisplay()
        {
            Color c = Color;
            swatch.BackColor = c.IsEmpty ? SystemColors.Window : c;
            swatch.ForeColor = c.IsEmpty || c.GetBrightness() > 0.5f ? Color.Black : Color.White;
            swatch.Text = c.IsEmpty ? "" : c.IsNamedColor ? c.Name : string.Format("{0}, {1}, {2}", c.R, c.G, c.B);
        }
    }

    /// <summary>A font name editor: a list of the installed font families; the edit value is the name.</summary>
    public class FontEdit : BaseEdit
    {
        private readonly ComboBox combo = new ComboBox();

        public FontEdit()
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.FlatStyle = FlatStyle.Flat;
            using (InstalledFontCollection fonts = new InstalledFontCollection())
                foreach (FontFamily f in fonts.Families) combo.Items.Add(f.Name);
            combo.SelectedIndexChanged += delegate
            {
                if (!Updating && combo.SelectedIndex >= 0) SetEditValue(combo.SelectedItem, false);
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            };
            SetInnerControl(combo);
            Size = new Size(100, 20);
        }

        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemFontEdit Properties { get { return (RepositoryItemFontEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemFontEdit();
        }

        protected override void UpdateDisplay()
        {
            string name = EditValue == null ? "" : EditValue.ToString();
            int i = -1;
            for (int k = 0; k < combo.Items.Count; k++)
                if (string.Equals((string)combo.Items[k], name, StringComparison.OrdinalIgnoreCase)) { i = k; break; }
            if (i < 0 && name.Length > 0) i = combo.Items.Add(name);
            Updating = true;
            try { combo.SelectedIndex = i; }
            finally { Updating = false; }
        }
    }

    /// <summary>A track bar; Value and the edit value are ints within Properties.Minimum..Maximum.</summary>
    public class TrackBarControl : BaseEdit
    {
        private readonly TrackBar bar = new TrackBar();

        public TrackBarControl()
        {
            bar.ValueChanged += delegate { if (!Updating) SetEditValue(bar.Value, false); };
            SetInnerControl(bar);
            Size = new Size(100, 45);
            SetEditValue(0, true);
        }

        public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTrackBar();
        }

        public int Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            Updating = true;
            try { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value)); }
            finally { Updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            Updating = true;
            try
            {
                bar.Minimum = Properties.Minimum;
                bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                bar.Enabled = !Properties.ReadOnly;
            }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>An image viewer; the edit value is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box = new PictureBox();

        public PictureEdit()
        {
            box.SizeMode = PictureBoxSizeMode.Zoom;
            SetInnerControl(box);
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        public Image Image
        {
            get { return box.Image; }
        }

        protected override void UpdateDisplay()
        {
            byte[] bytes = EditValue as byte[];
            if (bytes != null)
            {
                try { box.Image = Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { box.Image = null; }
            }
            else box.Image = EditValue as Image;
        }
    }
}
