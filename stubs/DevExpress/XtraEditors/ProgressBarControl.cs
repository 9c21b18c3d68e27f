// Stand-in for DevExpress XtraEditors: ProgressBarControl (drawn bar with its position text) and the marquee progress bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A progress bar: Position (the edit value) within Properties.Minimum..Maximum, drawn as a bar
    /// with the position (or percentage) as text, which CustomDisplayText may replace.
    /// </summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Size = new Size(100, 18);
            SetEditValue(0, true);
        }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        public int Position
        {
            get { return EditValue == null || EditValue is DBNull ? Properties.Minimum : Convert.ToInt32(EditValue); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public void Increment(int value)
        {
            Position += value;
        }

        protected override void UpdateDisplay()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            e.Graphics.Clear(SystemColors.Control);
            int range = Math.Max(1, Properties.Maximum - Properties.Minimum);
            int pos = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, Position)) - Properties.Minimum;
            Rectangle bar = new Rectangle(r.X + 1, r.Y + 1, (int)((long)(r.Width - 2) * pos / range), r.Height - 2);
            using (Brush b = new SolidBrush(SystemColors.Highlight)) e.Graphics.FillRectangle(b, bar);
            ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            string text = Properties.PercentView ? string.Format("{0}%", (long)pos * 100 / range) : Position.ToString();
            CustomDisplayTextEventArgs args = new CustomDisplayTextEventArgs(EditValue, text);
            if (CustomDisplayText != null) CustomDisplayText(this, args);
            if (Properties.ShowTitle || CustomDisplayText != null)
                TextRenderer.DrawText(e.Graphics, args.DisplayText, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A progress bar that runs a marquee until Properties.Stopped.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public MarqueeProgressBarControl()
        {
            bar.Style = ProgressBarStyle.Marquee;
            SetInnerControl(bar);
            Size = new Size(100, 18);
        }

        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMarqueeProgressBar();
        }

        protected override void OnPropertiesChanged()
        {
            bar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            base.OnPropertiesChanged();
        }
    }
}
