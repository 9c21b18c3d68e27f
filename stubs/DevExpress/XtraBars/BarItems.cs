// Stand-in for DevExpress XtraBars: the button, check, sub menu and static text items.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A command button; with ButtonStyle Check it toggles Down, with DropDown it opens its DropDownControl.</summary>
    public class BarButtonItem : BarItem
    {
        private bool down;
        private BarButtonStyle buttonStyle;

        public event ItemClickEventHandler DownChanged;

        public BarButtonStyle ButtonStyle { get { return buttonStyle; } set { buttonStyle = value; UpdateViews(); } }

        /// <summary>Pressed state of a Check style button; a change raises DownChanged.</summary>
        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                UpdateViews();
                if (DownChanged != null) DownChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        public PopupMenu DropDownControl { get; set; }

        internal override void OnClick(BarItemLink link)
        {
            if (buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.OnClick(link);
        }

        internal override ToolStripItem CreateView(LinkView view)
        {
            if (DropDownControl == null || (buttonStyle != BarButtonStyle.DropDown && buttonStyle != BarButtonStyle.CheckDropDown)
                || view.Kind == BarViewKind.Menu || view.Kind == BarViewKind.MainMenu)
                return base.CreateView(view);
            ToolStripSplitButton split = new ToolStripSplitButton();
            split.ButtonClick += delegate { OnClick(view.Link); };
            split.DropDownOpening += delegate { DropDownControl.FillDropDown(split.DropDownItems); };
            // An empty drop-down does not open, so it holds a placeholder until it is filled.
            split.DropDownItems.Add(new ToolStripMenuItem());
            return split;
        }

        internal override void UpdateView(LinkView view)
        {
            base.UpdateView(view);
            ToolStripButton b = view.Item as ToolStripButton;
            if (b != null) b.Checked = down;
            ToolStripMenuItem mi = view.Item as ToolStripMenuItem;
            if (mi != null) mi.Checked = down;
        }
    }

    /// <summary>A toggle item; a click flips Checked and raises CheckedChanged before ItemClick.</summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateViews();
                if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        internal override BarItemLink CreateLink()
        {
            return new BarCheckItemLink(this);
        }

        internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        internal override void UpdateView(LinkView view)
        {
            base.UpdateView(view);
            ToolStripButton b = view.Item as ToolStripButton;
            if (b != null) b.Checked = isChecked;
            ToolStripMenuItem mi = view.Item as ToolStripMenuItem;
            if (mi != null) mi.Checked = isChecked;
        }
    }

    /// <summary>A sub menu: a menu item (or tool bar drop-down button) that opens its own links.</summary>
    public class BarSubItem : BarItem, ILinkContainer
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public LinksInfo LinksPersistInfo { get; private set; }

        public string MenuCaption { get; set; }

        BarManager ILinkContainer.Manager { get { return Manager; } }

        void ILinkContainer.OnLinksChanged()
        {
            foreach (BarItemLink link in links.ToArray())
                foreach (LinkView view in link.views.ToArray())
                {
                    ToolStripDropDownItem dd = view.Item as ToolStripDropDownItem;
                    if (dd != null) ItemLinks.Fill(dd.DropDownItems, BarViewKind.Menu);
                }
        }

        internal override void OnClick(BarItemLink link)
        {
        }

        internal override ToolStripItem CreateView(LinkView view)
        {
            ToolStripDropDownItem dd;
            if (view.Kind == BarViewKind.Menu || view.Kind == BarViewKind.MainMenu) dd = new ToolStripMenuItem();
            else dd = new ToolStripDropDownButton();
            ItemLinks.Fill(dd.DropDownItems, BarViewKind.Menu);
            return dd;
        }
    }

    /// <summary>A text (and glyph) shown on a bar, typically a status bar pane.</summary>
    public class BarStaticItem : BarItem
    {
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }

        public StringAlignment TextAlignment { get; set; }

        public bool AutoSize { get; set; }

        public int Width { get; set; }

        internal override ToolStripItem CreateView(LinkView view)
        {
            ToolStripItem t = view.Kind == BarViewKind.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
            HookClicks(t, view.Link);
            return t;
        }

        internal override void UpdateView(LinkView view)
        {
            base.UpdateView(view);
            if (view.Kind == BarViewKind.Status) view.Item.Text = view.Item.Text.Replace("\r\n", " ").Replace('\n', ' ');
            view.Item.DisplayStyle = view.Item.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            view.Item.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }
}
