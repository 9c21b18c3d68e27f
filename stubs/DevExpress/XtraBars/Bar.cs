// Stand-in for DevExpress XtraBars: Bar, a tool bar, main menu or status bar shown as a WinForms ToolStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Designer options of a bar.</summary>
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// A bar of a manager. Once the manager is initialized it is a MenuStrip (the manager's
    /// MainMenu), a StatusStrip (its StatusBar) or a CustomBarControl tool bar, placed on the
    /// manager's dock control for its DockStyle.
    /// </summary>
    public class Bar : ILinkContainer
    {
        private bool visible = true;
        private BarDockStyle dockStyle = BarDockStyle.Top;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new OptionsBar();
            Text = string.Empty;
        }

        public BarManager Manager { get; internal set; }

        public string BarName { get; set; }

        public string Text { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; } }

        public Point FloatLocation { get; set; }

        public OptionsBar OptionsBar { get; private set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public LinksInfo LinksPersistInfo { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (BarControl != null)
                {
                    BarControl.Visible = value;
                    BarDockControl dock = BarControl.Parent as BarDockControl;
                    if (dock != null) dock.UpdateSize();
                }
            }
        }

        /// <summary>The strip showing the bar, null until the manager is initialized.</summary>
        internal ToolStrip BarControl { get; private set; }

        internal BarViewKind Kind
        {
            get
            {
                if (Manager != null && Manager.MainMenu == this) return BarViewKind.MainMenu;
                if (Manager != null && Manager.StatusBar == this) return BarViewKind.Status;
                return BarViewKind.Bar;
            }
        }

        /// <summary>Makes the bar's strip and puts it on its dock control.</summary>
        internal void CreateBarControl()
        {
            if (BarControl != null) return;
            BarViewKind kind = Kind;
            ToolStrip strip;
            if (kind == BarViewKind.MainMenu)
                strip = new MenuStrip();
            else if (kind == BarViewKind.Status)
                strip = new StatusBarControl { SizingGrip = false, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow };
            else
                strip = new Controls.CustomBarControl(this);
            strip.Tag = this;
            strip.Text = Text;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.ShowItemToolTips = true;
            strip.Visible = visible;
            BarControl = strip;
            ItemLinks.Fill(strip.Items, kind);

            BarDockControl dock = Manager.GetDockControl(dockStyle);
            dock.AddBar(this, strip);
            Form form = Manager.Form as Form;
            if (kind == BarViewKind.MainMenu && form != null) form.MainMenuStrip = (MenuStrip)strip;
        }

        BarManager ILinkContainer.Manager { get { return Manager; } }

        void ILinkContainer.OnLinksChanged()
        {
            if (BarControl == null) return;
            BarControl.SuspendLayout();
            ItemLinks.Fill(BarControl.Items, Kind);
            BarControl.ResumeLayout();
            BarDockControl dock = BarControl.Parent as BarDockControl;
            if (dock != null) dock.UpdateSize();
        }
    }

    /// <summary>A status bar keeps its items: where they don't fit, its widest text is cut at its end.</summary>
    internal class StatusBarControl : StatusStrip
    {
        private ToolStripItem cut;
        private bool fitting;

        public StatusBarControl()
        {
            Renderer = new OneLineRenderer();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            if (!fitting)
            {
                fitting = true;
                try { FitTexts(); }
                finally { fitting = false; }
            }
            base.OnLayout(e);
        }

        private void FitTexts()
        {
            if (cut != null) cut.AutoSize = true;
            cut = null;
            int excess = -DisplayRectangle.Width, cutWidth = 0;
            foreach (ToolStripItem i in Items)
            {
                if (!i.Available) continue;
                int w = i.GetPreferredSize(Size.Empty).Width;
                excess += w + i.Margin.Horizontal;
                if (i is ToolStripStatusLabel && w > cutWidth) { cut = i; cutWidth = w; }
            }
            if (excess <= 0 || cut == null) { cut = null; return; }
            cut.AutoSize = false;
            cut.Size = new Size(Math.Max(cutWidth - excess, 16), cut.Font.Height + cut.Padding.Vertical);
        }

        /// <summary>Draws each text on one line, cut where its room is short.</summary>
        private class OneLineRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextFormat = (e.TextFormat & ~TextFormatFlags.WordBreak) | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
                base.OnRenderItemText(e);
            }
        }
    }

    /// <summary>The bars of a manager.</summary>
    public class Bars : IEnumerable
    {
        private readonly BarManager manager;
        private readonly List<Bar> list = new List<Bar>();

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return list.Count; } }

        public Bar this[int index] { get { return list[index]; } }

        public void Add(Bar bar)
        {
            list.Add(bar);
            bar.Manager = manager;
            if (manager.IsInitialized) bar.CreateBarControl();
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars) Add(bar);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
