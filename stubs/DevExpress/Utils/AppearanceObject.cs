// Stand-in for DevExpress Utils: appearance settings (colours, font, text options) that controls apply when they draw.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    /// <summary>Which of an appearance's settings are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Alignment, wrapping and trimming of drawn text.</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        /// <summary>The string format that draws text with these options.</summary>
        public StringFormat GetStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            switch (Trimming)
            {
                case Trimming.None: sf.Trimming = StringTrimming.None; break;
                case Trimming.Character: sf.Trimming = StringTrimming.Character; break;
                case Trimming.Word: sf.Trimming = StringTrimming.Word; break;
                case Trimming.EllipsisWord: sf.Trimming = StringTrimming.EllipsisWord; break;
                case Trimming.EllipsisPath: sf.Trimming = StringTrimming.EllipsisPath; break;
                default: sf.Trimming = StringTrimming.EllipsisCharacter; break;
            }
            return sf;
        }
    }

    /// <summary>
    /// Colours, font, image and text options of one visual element. Setting a colour or font marks
    /// it used in Options, as the owner only applies the settings in use.
    /// </summary>
    public class AppearanceObject
    {
        private static Font defaultFont;
        private Color foreColor = Color.Empty, backColor = Color.Empty, backColor2 = Color.Empty, borderColor = Color.Empty;
        private Font font;
        private Image image;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            GradientMode = LinearGradientMode.Horizontal;
        }

        /// <summary>The font every appearance starts from.</summary>
        public static Font DefaultFont
        {
            get { return defaultFont ?? (defaultFont = System.Windows.Forms.Control.DefaultFont); }
            set { defaultFont = value; }
        }

        /// <summary>Raised when a setting changes, so the owner can repaint.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public LinearGradientMode GradientMode { get; set; }

        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }

        /// <summary>Copies every setting of source into this object.</summary>
        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            foreColor = source.foreColor; backColor = source.backColor; backColor2 = source.backColor2; borderColor = source.borderColor;
            font = source.font; image = source.image; GradientMode = source.GradientMode;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont; Options.UseImage = source.Options.UseImage;
            Options.UseTextOptions = source.Options.UseTextOptions; Options.UseBorderColor = source.Options.UseBorderColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            OnChanged();
        }

        /// <summary>Returns the settings in use of this object over those of parent.</summary>
        public AppearanceObject Combine(AppearanceObject parent)
        {
            AppearanceObject r = new AppearanceObject();
            if (parent != null) r.Assign(parent);
            if (Options.UseForeColor) r.ForeColor = foreColor;
            if (Options.UseBackColor) { r.BackColor = backColor; r.BackColor2 = backColor2; r.GradientMode = GradientMode; }
            if (Options.UseBorderColor) r.BorderColor = borderColor;
            if (Options.UseFont) r.Font = font;
            if (Options.UseImage) r.Image = image;
            if (Options.UseTextOptions)
            {
                r.Options.UseTextOptions = true;
                r.TextOptions.HAlignment = TextOptions.HAlignment; r.TextOptions.VAlignment = TextOptions.VAlignment;
                r.TextOptions.WordWrap = TextOptions.WordWrap; r.TextOptions.Trimming = TextOptions.Trimming;
            }
            return r;
        }

        /// <summary>Fills bounds with the back colour (a gradient when BackColor2 is set).</summary>
        public void FillRectangle(Graphics g, Rectangle bounds)
        {
            if (backColor.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0) return;
            if (backColor2.IsEmpty)
                using (Brush b = new SolidBrush(backColor)) g.FillRectangle(b, bounds);
            else
                using (Brush b = new LinearGradientBrush(bounds, backColor, backColor2, GradientMode)) g.FillRectangle(b, bounds);
        }

        /// <summary>Draws text in bounds with this object's font, fore colour and text options.</summary>
        public void DrawString(Graphics g, string text, Rectangle bounds)
        {
            using (StringFormat sf = TextOptions.GetStringFormat())
            using (Brush b = new SolidBrush(foreColor.IsEmpty ? SystemColors.WindowText : foreColor))
                g.DrawString(text ?? "", Font, b, bounds, sf);
        }

        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>An appearance the designer creates on its own, e.g. for an editor button.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
