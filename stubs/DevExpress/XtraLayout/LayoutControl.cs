// Stand-in for DevExpress XtraLayout: LayoutControl, which places its items' controls and draws captions, group frames and tab headers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>View options of a layout control.</summary>
    public class LayoutOptionsView
    {
        public bool AllowItemSkinning { get; set; }
    }

    /// <summary>Options of the layout customization form (not offered here).</summary>
    public class OptionsCustomizationForm
    {
        public bool AllowHandleDeleteKey { get; set; }
        public bool EnableUndoManager { get; set; }
        public bool ShowLayoutTreeView { get; set; }
        public bool ShowLoadButton { get; set; }
        public bool ShowRedoButton { get; set; }
        public bool ShowSaveButton { get; set; }
        public bool ShowUndoButton { get; set; }
    }

    /// <summary>
    /// Lays out the controls of its items. Each item keeps the bounds the designer gave it (a
    /// location within its group's client area); the whole layout is scaled to the control's
    /// size. Items show their caption beside or above their control, groups a caption frame,
    /// tabbed groups a tab strip with only the selected page's items shown. Hidden items hide
    /// their controls.
    /// </summary>
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        private const int GroupCaptionHeight = 20;
        private const int TabHeaderHeight = 24;
        private LayoutControlGroup root;
        private bool arranging;
        private int initCount;
        private readonly Dictionary<TabbedControlGroup, TabControl> tabStrips = new Dictionary<TabbedControlGroup, TabControl>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            OptionsView = new LayoutOptionsView();
            OptionsCustomizationForm = new OptionsCustomizationForm();
            AllowCustomizationMenu = true;
        }

        public LayoutOptionsView OptionsView { get; private set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public bool AllowCustomizationMenu { get; set; }

        /// <summary>The images items show by ImageIndex (an ImageCollection or ImageList).</summary>
        public object Images { get; set; }

        /// <summary>The root group of the layout.</summary>
        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.RootOwner = null;
                root = value;
                if (root != null) root.RootOwner = this;
                Relayout();
            }
        }

        /// <summary>Lays the items out again and repaints.</summary>
        public void Relayout()
        {
            if (initCount > 0 || arranging) return;
            Arrange();
            Invalidate();
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Relayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (initCount == 0) Arrange();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Relayout();
        }

        #region Layout

        /// <summary>The designer size of the root group (its own size, or its items' extent).</summary>
        private Size RootDesignSize
        {
            get
            {
                Size s = root.Size;
                if (s.Width > 0 && s.Height > 0) return s;
                Size extent = Extent(root);
                return new Size(Math.Max(1, extent.Width), Math.Max(1, extent.Height));
            }
        }

        private static Size Extent(LayoutGroup group)
        {
            int w = 0, h = 0;
            foreach (BaseLayoutItem i in group.Children)
            {
                w = Math.Max(w, i.Location.X + i.Size.Width);
                h = Math.Max(h, i.Location.Y + i.Size.Height);
            }
            return new Size(w, h);
        }

        /// <summary>Where a group's client area starts within its own bounds (designer units).</summary>
        private static Point ClientOffset(LayoutGroup group)
        {
            LayoutControlGroup g = group as LayoutControlGroup;
            if (g != null && g.Parent is TabbedControlGroup) return Point.Empty;
            if (g != null && !g.GroupBordersVisible && g.PaddingSet) return new Point(g.Padding.Left, g.Padding.Top);
            Size extent = Extent(group);
            int left = Math.Max(0, (group.Size.Width - extent.Width) / 2);
            int top = Math.Max(0, group.Size.Height - extent.Height - left);
            if (g != null && !g.GroupBordersVisible) top = Math.Min(top, left);
            return new Point(left, top);
        }

        private void Arrange()
        {
            if (root == null || arranging) return;
            arranging = true;
            SuspendLayout();
            try
            {
                Size design = RootDesignSize;
                Rectangle client = DisplayRectangle;
                float sx = client.Width > 0 ? (float)client.Width / design.Width : 1f;
                float sy = client.Height > 0 ? (float)client.Height / design.Height : 1f;
                HashSet<TabbedControlGroup> seen = new HashSet<TabbedControlGroup>();
                root.Bounds = client;
                ArrangeGroup(root, Point.Empty, sx, sy, client.Location, true, seen);
                foreach (TabbedControlGroup t in tabStrips.Keys.ToList())
                {
                    if (seen.Contains(t)) continue;
                    tabStrips[t].Visible = false;
                }
            }
            finally
            {
                ResumeLayout(false);
                arranging = false;
            }
        }

        /// <summary>Places group's children; origin is the group's designer position within the root.</summary>
        private void ArrangeGroup(LayoutGroup group, Point origin, float sx, float sy, Point offset, bool shown, HashSet<TabbedControlGroup> seen)
        {
            Point client = ClientOffset(group);
            TabbedControlGroup tabs = group as TabbedControlGroup;
            if (tabs != null)
            {
                seen.Add(tabs);
                ArrangeTabStrip(tabs, shown && group.IsShown);
            }
            foreach (BaseLayoutItem item in group.Children)
            {
                Point p = new Point(origin.X + client.X + item.Location.X, origin.Y + client.Y + item.Location.Y);
                int x = offset.X + (int)Math.Round(p.X * sx), y = offset.Y + (int)Math.Round(p.Y * sy);
                int r = offset.X + (int)Math.Round((p.X + item.Size.Width) * sx), b = offset.Y + (int)Math.Round((p.Y + item.Size.Height) * sy);
                item.Bounds = new Rectangle(x, y, r - x, b - y);
                bool itemShown = shown && item.IsShown;
                LayoutGroup sub = item as LayoutGroup;
                if (sub != null) ArrangeGroup(sub, p, sx, sy, offset, itemShown, seen);
                LayoutControlItem ci = item as LayoutControlItem;
                if (ci != null && ci.Control != null) PlaceControl(ci, itemShown);
            }
        }

        private void PlaceControl(LayoutControlItem item, bool shown)
        {
            Control c = item.Control;
            if (c.Parent != this) return;
            c.Visible = shown;
            if (!shown) return;
            Rectangle content = ContentBounds(item);
            Rectangle caption = CaptionBounds(item, content);
            Rectangle r = content;
            if (!caption.IsEmpty)
            {
                if (item.TextLocation == Locations.Top)
                    r = new Rectangle(content.X, caption.Bottom + 2, content.Width, content.Bottom - caption.Bottom - 2);
                else
                    r = new Rectangle(caption.Right + item.TextToControlDistance, content.Y, content.Right - caption.Right - item.TextToControlDistance, content.Height);
            }
            c.Bounds = new Rectangle(r.X, r.Y, Math.Max(1, r.Width), Math.Max(1, r.Height));
        }

        private static Rectangle ContentBounds(BaseLayoutItem item)
        {
            Rectangle b = item.Bounds;
            return new Rectangle(b.X + item.Padding.Left, b.Y + item.Padding.Top, b.Width - item.Padding.Width, b.Height - item.Padding.Height);
        }

        private bool HasCaption(BaseLayoutItem item)
        {
            return item.TextVisible && !string.IsNullOrEmpty(item.Text) && (item is LayoutControlItem || item is SimpleLabelItem);
        }

        /// <summary>The caption's rectangle within content, or empty when the item shows none.</summary>
        private Rectangle CaptionBounds(BaseLayoutItem item, Rectangle content)
        {
            if (!HasCaption(item)) return Rectangle.Empty;
            Font font = CaptionFont(item);
            Size measured = TextRenderer.MeasureText(item.Text, font);
            int imageWidth = CaptionImage(item) != null ? CaptionImage(item).Width + 3 : 0;
            if (item is SimpleLabelItem) return content;
            if (item.TextLocation == Locations.Top)
                return new Rectangle(content.X, content.Y, content.Width, Math.Max(item.TextSize.Height, measured.Height));
            int width = item.TextAlignMode == TextAlignModeItem.AutoSize || item.TextSize.Width <= 0 ? measured.Width + imageWidth : item.TextSize.Width;
            return new Rectangle(content.X, content.Y, Math.Min(width, content.Width), content.Height);
        }

        private Font CaptionFont(BaseLayoutItem item)
        {
            return item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font;
        }

        private Image CaptionImage(BaseLayoutItem item)
        {
            return item.Image ?? ImageCollection.GetImage(Images, item.ImageIndex);
        }

        private void ArrangeTabStrip(TabbedControlGroup tabs, bool shown)
        {
            TabControl strip;
            if (!tabStrips.TryGetValue(tabs, out strip))
            {
                strip = new TabControl();
                strip.TabStop = false;
                strip.SelectedIndexChanged += delegate
                {
                    List<LayoutControlGroup> shownPages = (List<LayoutControlGroup>)strip.Tag;
                    if (!arranging && strip.SelectedIndex >= 0 && strip.SelectedIndex < shownPages.Count) tabs.SelectedTabPage = shownPages[strip.SelectedIndex];
                };
                tabStrips.Add(tabs, strip);
                Controls.Add(strip);
            }
            // Pages whose Visibility hides them get no tab.
            List<LayoutControlGroup> pages = new List<LayoutControlGroup>();
            foreach (LayoutControlGroup page in tabs.TabPages)
                if (page.Visibility != LayoutVisibility.Never && page.Visibility != LayoutVisibility.OnlyInCustomization) pages.Add(page);
            strip.Tag = pages;
            while (strip.TabPages.Count > pages.Count) strip.TabPages.RemoveAt(strip.TabPages.Count - 1);
            while (strip.TabPages.Count < pages.Count) strip.TabPages.Add(new TabPage());
            for (int i = 0; i < pages.Count; i++)
                if (strip.TabPages[i].Text != pages[i].Text) strip.TabPages[i].Text = pages[i].Text;
            int index = pages.IndexOf(tabs.SelectedTabPage);
            if (index >= 0 && strip.SelectedIndex != index) strip.SelectedIndex = index;
            strip.Enabled = tabs.EnableTabs;
            strip.Visible = shown && tabs.ShowTabHeader != DefaultBoolean.False && pages.Count > 0;
            Rectangle b = tabs.Bounds;
            strip.Bounds = new Rectangle(b.X, b.Y, b.Width, TabHeaderHeight);
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            PaintGroup(e.Graphics, root);
        }

        private void PaintGroup(Graphics g, LayoutGroup group)
        {
            foreach (BaseLayoutItem item in group.Children)
            {
                if (!item.IsShown) continue;
                LayoutControlGroup sub = item as LayoutControlGroup;
                TabbedControlGroup tabs = item as TabbedControlGroup;
                if (sub != null)
                {
                    if (sub.GroupBordersVisible && !(group is TabbedControlGroup)) PaintGroupFrame(g, sub);
                    PaintGroup(g, sub);
                }
                else if (tabs != null)
                {
                    Rectangle b = tabs.Bounds;
                    using (Pen p = new Pen(SystemColors.ControlDark))
                        g.DrawRectangle(p, b.X, b.Y + TabHeaderHeight - 1, b.Width - 1, b.Height - TabHeaderHeight);
                    PaintGroup(g, tabs);
                }
                else PaintItem(g, item);
            }
        }

        private void PaintGroupFrame(Graphics g, LayoutControlGroup group)
        {
            Rectangle b = group.Bounds;
            using (Pen p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, b.X, b.Y, b.Width - 1, b.Height - 1);
            if (!group.TextVisible) return;
            Rectangle caption = new Rectangle(b.X + 1, b.Y + 1, b.Width - 2, GroupCaptionHeight);
            using (Brush br = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(br, caption);
            int x = caption.X + 4;
            if (group.CaptionImage != null)
            {
                g.DrawImage(group.CaptionImage, x, caption.Y + (caption.Height - group.CaptionImage.Height) / 2, group.CaptionImage.Width, group.CaptionImage.Height);
                x += group.CaptionImage.Width + 3;
            }
            TextRenderer.DrawText(g, group.Text, new Font(Font, FontStyle.Bold), new Rectangle(x, caption.Y, caption.Right - x, caption.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        private void PaintItem(Graphics g, BaseLayoutItem item)
        {
            Rectangle content = ContentBounds(item);
            if (item is SimpleSeparator)
            {
                using (Pen p = new Pen(SystemColors.ControlDark))
                {
                    Rectangle b = item.Bounds;
                    if (b.Width >= b.Height) g.DrawLine(p, b.X, b.Y + b.Height / 2, b.Right, b.Y + b.Height / 2);
                    else g.DrawLine(p, b.X + b.Width / 2, b.Y, b.X + b.Width / 2, b.Bottom);
                }
                return;
            }
            if (item is SplitterItem)
            {
                using (Brush br = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(br, item.Bounds);
                return;
            }
            Rectangle caption = CaptionBounds(item, content);
            if (caption.IsEmpty) return;
            Image image = CaptionImage(item);
            if (image != null)
            {
                g.DrawImage(image, caption.X, caption.Y + (Math.Min(caption.Height, 20) - image.Height) / 2, image.Width, image.Height);
                caption = new Rectangle(caption.X + image.Width + 3, caption.Y, caption.Width - image.Width - 3, caption.Height);
            }
            AppearanceObject a = item.AppearanceItemCaption;
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            flags |= item.TextLocation == Locations.Top || item is LayoutControlItem && ((LayoutControlItem)item).Control != null && ((LayoutControlItem)item).Control.Height > 30
                ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter;
            if (a.Options.UseTextOptions && a.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            else if (a.Options.UseTextOptions && a.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            Color color = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
            Rectangle textRect = item.TextLocation == Locations.Top || flags.HasFlag(TextFormatFlags.VerticalCenter) ? caption : new Rectangle(caption.X, caption.Y + 3, caption.Width, caption.Height - 3);
            TextRenderer.DrawText(g, item.Text, CaptionFont(item), textRect, color, flags);
        }

        #endregion
    }
}
