// Stand-in for DevExpress XtraEditors: panels, group box, split container, splitter, label and button on their WinForms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>How a LabelControl sizes itself.</summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>Where a label's image sits beside its text.</summary>
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Where a label's line runs.</summary>
    public enum LineLocation { Default, Top, Center, Bottom, Left, Right }

    /// <summary>Which panel of a split container keeps its size.</summary>
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    /// <summary>A panel with an optional border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption (a WinForms GroupBox).</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Two panels with a splitter between. Horizontal (the default) puts them side by side;
    /// SplitterPosition is the size of the fixed panel (Panel1 unless FixedPanel is Panel2).
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private int splitterPosition = -1;

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            SplitterMoved += delegate { if (IsHandleCreated) splitterPosition = SplitterPosition; };
        }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
            }
        }

        public int SplitterPosition
        {
            get
            {
                int total = Orientation == Orientation.Vertical ? Width : Height;
                return fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterDistance - SplitterWidth : SplitterDistance;
            }
            set { splitterPosition = value; ApplyPosition(); }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            ApplyPosition();
        }

        private void ApplyPosition()
        {
            if (splitterPosition < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
            distance = Math.Max(Panel1MinSize, Math.Min(total - Panel2MinSize - SplitterWidth, distance));
            if (distance > 0 && distance != SplitterDistance) SplitterDistance = distance;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fixedPanel == SplitFixedPanel.Panel2 && splitterPosition >= 0 && !IsHandleCreated) ApplyPosition();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyPosition();
        }

    }

    /// <summary>A splitter that resizes the docked control before it.</summary>
    public class SplitterControl : Splitter
    {
    }

    /// <summary>
    /// A text label drawn with its Appearance (colours, font, alignment, image), optionally with
    /// a line beside the text; it sizes itself to its text unless AutoSizeMode says otherwise.
    /// </summary>
    public class LabelControl : Control
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        private ToolTip toolTipWindow;
        private string toolTip;

        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            TabStop = false;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { OnContentChanged(); };
            base.AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public bool AutoEllipsis { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; OnContentChanged(); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                if (toolTipWindow == null) toolTipWindow = new ToolTip();
                toolTipWindow.SetToolTip(this, value);
            }
        }

        private Image Image { get { return Appearance.Image; } }

        private Font TextFont { get { return Appearance.Options.UseFont ? Appearance.Font : Font; } }

        private Color TextColor
        {
            get
            {
                if (!Enabled) return SystemColors.GrayText;
                return Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : ForeColor;
            }
        }

        private bool WordWrap
        {
            get { return autoSizeMode == LabelAutoSizeMode.Vertical || Appearance.TextOptions.WordWrap == Utils.WordWrap.Wrap; }
        }

        private void OnContentChanged()
        {
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
            {
                Size s = GetPreferredSize(new Size(Width, 0));
                if (s.Height != Height) Height = s.Height;
            }
            else if (AutoSize && Parent != null) Size = GetPreferredSize(Size.Empty);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnContentChanged();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            OnContentChanged();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            OnContentChanged();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int imageWidth = Image != null ? Image.Width + 4 : 0;
            TextFormatFlags flags = TextFormatFlags.NoPrefix | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            Size proposed = WordWrap && proposedSize.Width > 0 ? new Size(Math.Max(1, proposedSize.Width - imageWidth), int.MaxValue) : new Size(int.MaxValue, int.MaxValue);
            Size text = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, TextFont, proposed, flags);
            int height = Math.Max(text.Height, Image != null ? Image.Height : 0);
            return new Size(text.Width + imageWidth + Padding.Horizontal, height + Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) Appearance.FillRectangle(e.Graphics, ClientRectangle);
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, r.X, r.Y + (r.Height - Image.Height) / 2, Image.Width, Image.Height);
                r = new Rectangle(r.X + Image.Width + 4, r.Y, r.Width - Image.Width - 4, r.Height);
            }
            TextFormatFlags flags = TextFormatFlags.NoPrefix | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
            if (AutoEllipsis) flags |= TextFormatFlags.EndEllipsis;
            HorzAlignment h = Appearance.TextOptions.HAlignment;
            if (h == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (h == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, TextFont, r, TextColor, flags);
            if (LineVisible)
            {
                int textWidth = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, TextFont).Width + 4;
                int y = LineLocation == LineLocation.Top ? r.Top : LineLocation == LineLocation.Bottom ? r.Bottom - 1 : r.Top + r.Height / 2;
                if (textWidth < r.Width)
                    using (Pen p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(p, r.Left + textWidth, y, r.Right, y);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTipWindow != null) toolTipWindow.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A push button (a WinForms Button, so it can be a form's Accept/Cancel button).</summary>
    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// Runs the Click handlers before the form takes the button's DialogResult, as a modal form
        /// does on Windows. Mono starts closing the form first, so a FormClosing handler would not
        /// yet see what the Click handler decided; a close the handler started itself is left alone.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            DialogResult result = DialogResult;
            Form form = FindForm();
            if (result == DialogResult.None || form == null)
            {
                base.OnClick(e);
                return;
            }
            bool closing = false;
            FormClosingEventHandler seen = (s, a) => closing = true;
            form.FormClosing += seen;
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally
            {
                DialogResult = result;
                form.FormClosing -= seen;
            }
            if (!closing && !form.IsDisposed) form.DialogResult = result;
        }

        /// <summary>The layout control whose look this button takes; kept for the designer.</summary>
        public object StyleController { get; set; }

        public new object ImageList
        {
            get { return base.ImageList; }
            set { base.ImageList = ImageCollection.ToImageList(value); }
        }

        /// <summary>Where the image sits: on the left of the text (the default) or centred.</summary>
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Image != null || ImageIndex >= 0) { if (imageLocation == ImageLocation.Default) ImageLocation = ImageLocation.Default; }
        }
    }
}
