// Stand-in for DevExpress XtraBars: BarItem, the base of every bar item, shown as WinForms ToolStripItems.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>The item (and the link) that was clicked.</summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }

        public BarItemLink Link { get; private set; }
    }

    /// <summary>Where a link is shown: in a drop-down menu, on a main menu, on a tool bar or on a status bar.</summary>
    internal enum BarViewKind { Menu, MainMenu, Bar, Status }

    /// <summary>One ToolStripItem that shows a link, with the separator shown before it for BeginGroup.</summary>
    internal class LinkView
    {
        public LinkView(BarItemLink link, BarViewKind kind)
        {
            Link = link;
            Kind = kind;
        }

        public BarItemLink Link { get; private set; }

        public BarViewKind Kind { get; private set; }

        public ToolStripItem Item { get; set; }

        public ToolStripSeparator Separator { get; set; }
    }

    /// <summary>
    /// A command of a bar manager. It is shown through links in bars, sub menus and popup menus; every
    /// change of caption, glyph, state or visibility is copied at once to all the ToolStripItems
    /// showing it.
    /// </summary>
    public abstract class BarItem : Component
    {
        private string caption = string.Empty;
        private Image glyph;
        private int imageIndex = -1;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private string hint = string.Empty;
        private BarShortcut itemShortcut;
        private BarItemLinkAlignment alignment;
        private BarItemPaintStyle paintStyle;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        protected BarItem()
        {
            Id = -1;
        }

        public event ItemClickEventHandler ItemClick;

        public event ItemClickEventHandler ItemDoubleClick;

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        /// <summary>The manager whose Items hold this item.</summary>
        public BarManager Manager { get; internal set; }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; UpdateViews(); } }

        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }

        /// <summary>Index into the manager's Images, used when Glyph is not set.</summary>
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateViews(); } }

        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }

        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }

        public string Hint { get { return hint; } set { hint = value ?? string.Empty; UpdateViews(); } }

        public BarShortcut ItemShortcut { get { return itemShortcut; } set { itemShortcut = value; UpdateViews(); } }

        public BarItemLinkAlignment Alignment { get { return alignment; } set { alignment = value; UpdateViews(); } }

        public BarItemPaintStyle PaintStyle { get { return paintStyle; } set { paintStyle = value; UpdateViews(); } }

        /// <summary>The links showing this item.</summary>
        public IList<BarItemLink> Links { get { return links.AsReadOnly(); } }

        /// <summary>Runs the item as a click on it would.</summary>
        public void PerformClick()
        {
            OnClick(null);
        }

        /// <summary>Shows the item's current state again in all its links.</summary>
        public void Refresh()
        {
            UpdateViews();
        }

        /// <summary>A click on a link: toggling items change their state first, then ItemClick is raised.</summary>
        internal virtual void OnClick(BarItemLink link)
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }

        internal void OnDoubleClick(BarItemLink link)
        {
            if (ItemDoubleClick != null) ItemDoubleClick(this, new ItemClickEventArgs(this, link));
        }

        internal virtual BarItemLink CreateLink()
        {
            return new BarItemLink(this);
        }

        /// <summary>
        /// The image shown: the Glyph, else the manager's image at ImageIndex; null for a blank
        /// image (every pixel transparent), so that the caption is shown instead.
        /// </summary>
        internal Image GetImage(BarItemLink link)
        {
            Image image = glyph;
            if (image == null)
            {
                BarManager manager = Manager ?? (link != null ? link.GetManager() : null);
                image = manager == null ? null : DevExpress.Utils.ImageCollection.GetImage(manager.Images, imageIndex);
            }
            return IsBlank(image) ? null : image;
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Image, object> blanks =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Image, object>();

        /// <summary>Whether every pixel of a bitmap is fully transparent.</summary>
        internal static bool IsBlank(Image image)
        {
            Bitmap b = image as Bitmap;
            if (b == null) return false;
            lock (blanks)
            {
                object known;
                if (blanks.TryGetValue(b, out known)) return (bool)known;
                bool blank = true;
                for (int y = 0; blank && y < b.Height; y++)
                    for (int x = 0; blank && x < b.Width; x++)
                        if (b.GetPixel(x, y).A != 0) blank = false;
                blanks.Add(b, blank);
                return blank;
            }
        }

        /// <summary>Makes the ToolStripItem that shows a link of this item.</summary>
        internal virtual ToolStripItem CreateView(LinkView view)
        {
            ToolStripItem t;
            if (view.Kind == BarViewKind.Menu || view.Kind == BarViewKind.MainMenu) t = new ToolStripMenuItem();
            else t = new ToolStripButton();
            HookClicks(t, view.Link);
            return t;
        }

        internal void HookClicks(ToolStripItem t, BarItemLink link)
        {
            t.Click += delegate { OnClick(link); };
            t.DoubleClickEnabled = true;
            t.DoubleClick += delegate { OnDoubleClick(link); };
        }

        /// <summary>Copies the item's state into one of its ToolStripItems.</summary>
        internal virtual void UpdateView(LinkView view)
        {
            ToolStripItem t = view.Item;
            BarItemLink link = view.Link;
            bool inMenu = view.Kind == BarViewKind.Menu;
            string text = link.Caption ?? caption;
            Image image = GetImage(link);
            BarItemPaintStyle style = link.UserPaintStyle ?? paintStyle;
            t.Text = text;
            t.Image = image;
            if (inMenu)
                t.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else if (image == null || style == BarItemPaintStyle.Caption)
                t.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (style == BarItemPaintStyle.CaptionGlyph)
                t.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else
                t.DisplayStyle = ToolStripItemDisplayStyle.Image;
            t.ToolTipText = hint.Length > 0 ? hint : text;
            t.Enabled = enabled;
            t.Available = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing && link.Visible;
            t.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (view.Separator != null) view.Separator.Alignment = t.Alignment;
            if (t.Owner != null) UpdateSeparators(t.Owner.Items);
            ToolStripMenuItem mi = t as ToolStripMenuItem;
            if (mi != null)
            {
                bool hasShortcut = itemShortcut != null && itemShortcut.IsExist;
                mi.ShowShortcutKeys = hasShortcut;
                mi.ShortcutKeyDisplayString = hasShortcut ? itemShortcut.ToString() : null;
            }
        }

        /// <summary>Shows a group's separator only when its item and some item before it are shown.</summary>
        internal static void UpdateSeparators(ToolStripItemCollection items)
        {
            bool shownBefore = false;
            for (int i = 0; i < items.Count; i++)
            {
                ToolStripSeparator sep = items[i] as ToolStripSeparator;
                if (sep == null)
                {
                    shownBefore |= items[i].Available;
                    continue;
                }
                bool next = i + 1 < items.Count && items[i + 1].Available;
                sep.Available = shownBefore && next;
            }
        }

        internal void UpdateViews()
        {
            foreach (BarItemLink link in links.ToArray())
                foreach (LinkView view in link.views.ToArray())
                    UpdateView(view);
        }

        /// <summary>Whether the item's shortcut is keyData and the item may run now.</summary>
        internal bool MatchesShortcut(Keys keyData)
        {
            return itemShortcut != null && itemShortcut.IsExist && itemShortcut.Key == keyData
                && enabled && visibility != BarItemVisibility.Never;
        }

        /// <summary>A disposed item leaves every bar and menu and its manager's Items.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (BarItemLink link in links.ToArray())
                    if (link.Collection != null) link.Collection.Remove(link);
                if (Manager != null) Manager.Items.Remove(this);
            }
            base.Dispose(disposing);
        }
    }
}
