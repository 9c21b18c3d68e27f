// Stand-in for DevExpress XtraBars: item links, their collections and the designer's LinkPersistInfo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>What holds links: a bar, a sub menu or a popup menu.</summary>
    internal interface ILinkContainer
    {
        BarManager Manager { get; }

        /// <summary>Shows the container's links again after they were added, removed or regrouped.</summary>
        void OnLinksChanged();
    }

    /// <summary>One place where an item is shown.</summary>
    public class BarItemLink
    {
        private bool beginGroup;
        private bool visible = true;
        internal readonly List<LinkView> views = new List<LinkView>();

        internal BarItemLink(BarItem item)
        {
            Item = item;
            item.links.Add(this);
        }

        public BarItem Item { get; private set; }

        /// <summary>Whether a separator is shown before the link.</summary>
        public bool BeginGroup
        {
            get { return beginGroup; }
            set
            {
                if (beginGroup == value) return;
                beginGroup = value;
                if (Collection != null) Collection.Owner.OnLinksChanged();
            }
        }

        public bool Visible { get { return visible; } set { visible = value; Item.UpdateViews(); } }

        /// <summary>Caption given by the link instead of the item's.</summary>
        internal string Caption { get; set; }

        internal BarItemPaintStyle? UserPaintStyle { get; set; }

        internal int Width { get; set; }

        internal BarItemLinkCollection Collection { get; set; }

        public void Refresh()
        {
            Item.UpdateViews();
        }

        internal BarManager GetManager()
        {
            return Collection == null ? null : Collection.Owner.Manager;
        }
    }

    /// <summary>A link to a BarCheckItem.</summary>
    public class BarCheckItemLink : BarItemLink
    {
        internal BarCheckItemLink(BarCheckItem item) : base(item)
        {
        }
    }

    /// <summary>The links of a bar, sub menu or popup menu, in the order shown.</summary>
    public class BarItemLinkCollection : IEnumerable
    {
        private readonly List<BarItemLink> list = new List<BarItemLink>();

        internal BarItemLinkCollection(ILinkContainer owner)
        {
            Owner = owner;
        }

        internal ILinkContainer Owner { get; private set; }

        public int Count { get { return list.Count; } }

        public BarItemLink this[int index] { get { return list[index]; } }

        public BarItemLink Add(BarItem item)
        {
            return Insert(list.Count, item);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = Add(item);
            link.BeginGroup = beginGroup;
            return link;
        }

        public BarItemLink Insert(int index, BarItem item)
        {
            BarItemLink link = item.CreateLink();
            link.Collection = this;
            list.Insert(index, link);
            Owner.OnLinksChanged();
            return link;
        }

        internal void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                if (info == null || info.Item == null) continue;
                BarItemLink link = info.Item.CreateLink();
                link.BeginGroup = info.BeginGroup;
                link.Visible = info.Visible;
                if ((info.UserDefine & BarLinkUserDefines.Caption) != 0) link.Caption = info.UserCaption;
                if ((info.UserDefine & BarLinkUserDefines.PaintStyle) != 0) link.UserPaintStyle = info.UserPaintStyle;
                if ((info.UserDefine & BarLinkUserDefines.Width) != 0) link.Width = info.UserWidth;
                link.Collection = this;
                list.Add(link);
            }
            Owner.OnLinksChanged();
        }

        public void RemoveAt(int index)
        {
            Remove(list[index]);
        }

        public void Remove(BarItemLink link)
        {
            if (!list.Remove(link)) return;
            link.Collection = null;
            link.Item.links.Remove(link);
            Owner.OnLinksChanged();
        }

        public void Clear()
        {
            foreach (BarItemLink link in list.ToArray()) Remove(link);
        }

        /// <summary>Enumerates a copy, so that a loop may remove the link it stands on.</summary>
        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }

        #region ToolStrip views

        /// <summary>Fills target with one ToolStripItem per link, first dropping the items it held.</summary>
        internal void Fill(ToolStripItemCollection target, BarViewKind kind)
        {
            ClearViews(target);
            bool first = true;
            // A menu taller than the screen goes on in a "More" sub menu: a drop-down does not
            // scroll under Mono.
            int room = kind == BarViewKind.Menu ? Math.Max(10, Screen.PrimaryScreen.WorkingArea.Height / 22 - 1) : int.MaxValue;
            int rows = 0;
            int left = list.Count;
            ToolStripItemCollection into = target;
            foreach (BarItemLink link in list)
            {
                if (rows >= room - 1 && left > 1)
                {
                    ToolStripMenuItem more = new ToolStripMenuItem("More");
                    into.Add(more);
                    BarItem.UpdateSeparators(into);
                    into = more.DropDownItems;
                    rows = 0;
                    first = true;
                }
                LinkView view = new LinkView(link, kind);
                if (link.BeginGroup && !first)
                {
                    view.Separator = new ToolStripSeparator();
                    into.Add(view.Separator);
                    rows++;
                }
                view.Item = link.Item.CreateView(view);
                view.Item.Tag = view;
                link.views.Add(view);
                into.Add(view.Item);
                link.Item.UpdateView(view);
                first = false;
                rows++;
                left--;
            }
            BarItem.UpdateSeparators(into);
        }

        /// <summary>Removes and disposes the items of target, unhooking them (and their drop-downs) from their links.</summary>
        internal static void ClearViews(ToolStripItemCollection target)
        {
            ToolStripItem[] old = new ToolStripItem[target.Count];
            target.CopyTo(old, 0);
            target.Clear();
            foreach (ToolStripItem t in old)
            {
                Unhook(t);
                t.Dispose();
            }
        }

        private static void Unhook(ToolStripItem t)
        {
            LinkView view = t.Tag as LinkView;
            if (view != null) view.Link.views.Remove(view);
            ToolStripDropDownItem dd = t as ToolStripDropDownItem;
            if (dd != null && dd.HasDropDownItems)
                foreach (ToolStripItem child in dd.DropDownItems) Unhook(child);
        }

        #endregion
    }

    /// <summary>The links as the designer writes them, turned into links when added.</summary>
    public class LinksInfo
    {
        private readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            links.AddRange(infos);
        }
    }

    /// <summary>The designer's description of one link: its item, group start and overridden settings.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = true;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        {
            UserDefine = userDefine;
            UserPaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            UserDefine = userDefine;
            UserCaption = caption;
            Visible = visible;
            UserWidth = width;
        }

        public BarItem Item { get; set; }

        public bool BeginGroup { get; set; }

        public bool Visible { get; set; }

        public BarLinkUserDefines UserDefine { get; set; }

        public BarItemPaintStyle UserPaintStyle { get; set; }

        public string UserCaption { get; set; }

        public int UserWidth { get; set; }
    }
}
