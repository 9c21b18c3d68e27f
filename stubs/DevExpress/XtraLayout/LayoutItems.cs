// Stand-in for DevExpress XtraLayout: layout items and groups, which the LayoutControl places by their designer bounds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>How an item's caption width is found.</summary>
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }

    /// <summary>How an item's min and max sizes are found.</summary>
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    /// <summary>
    /// An element of a layout: its designer Location (within its group's client area) and Size,
    /// caption and visibility. A change that moves things asks the LayoutControl to lay out again.
    /// </summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private string text = "";
        private bool textVisible = true;

        public BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            Padding = new Utils.Padding(2);
            Spacing = Utils.Padding.Empty;
            TextToControlDistance = 5;
            CustomizationFormText = "";
            ShowInCustomizationForm = true;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;

        /// <summary>The group this item sits in.</summary>
        public LayoutGroup Parent { get; internal set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; OnLayoutChanged(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; OnLayoutChanged(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; OnLayoutChanged(); }
        }

        /// <summary>The layout control the item belongs to.</summary>
        public virtual LayoutControl Owner
        {
            get { return Parent != null ? Parent.Owner : null; }
        }

        /// <summary>Whether the item is shown at run time, its groups and tab page included.</summary>
        public bool IsShown
        {
            get
            {
                if (visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization) return false;
                if (Parent == null) return true;
                TabbedControlGroup tabs = Parent as TabbedControlGroup;
                if (tabs != null && tabs.SelectedTabPage != this) return false;
                return Parent.IsShown;
            }
        }

        /// <summary>The bounds given by the last layout, in the layout control's client coordinates.</summary>
        internal Rectangle Bounds { get; set; }

        protected void OnLayoutChanged()
        {
            LayoutControl owner = Owner;
            if (owner != null) owner.Relayout();
        }

        public virtual void BeginInit() { }

        public virtual void EndInit()
        {
            OnLayoutChanged();
        }
    }

    /// <summary>An item that shows a control with a caption.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Control Control
        {
            get { return control; }
            set { control = value; OnLayoutChanged(); }
        }
    }

    /// <summary>Empty space.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    /// <summary>A separating line.</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
    }

    /// <summary>A caption on its own.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    /// <summary>A splitter between items; drawn as a bar.</summary>
    public class SplitterItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    /// <summary>The items of a group.</summary>
    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutGroup owner;

        internal LayoutGroupItemCollection(LayoutGroup owner)
        {
            this.owner = owner;
        }

        public new void Add(BaseLayoutItem item)
        {
            base.Add(item);
            item.Parent = owner;
            owner.OnItemsChanged();
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem i in items)
            {
                base.Add(i);
                i.Parent = owner;
            }
            owner.OnItemsChanged();
        }

        public new bool Remove(BaseLayoutItem item)
        {
            bool removed = base.Remove(item);
            if (removed) { item.Parent = null; owner.OnItemsChanged(); }
            return removed;
        }
    }

    /// <summary>Caption settings a group gives its items.</summary>
    public class OptionsItemText
    {
        public OptionsItemText()
        {
            TextToControlDistance = 5;
        }

        public int TextToControlDistance { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
    }

    /// <summary>A group of items (a plain group or a tabbed group).</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private bool paddingSet;

        public LayoutGroup()
        {
            OptionsItemText = new OptionsItemText();
        }

        public OptionsItemText OptionsItemText { get; private set; }

        /// <summary>The layout control, when this is its root group.</summary>
        internal LayoutControl RootOwner { get; set; }

        public override LayoutControl Owner
        {
            get { return RootOwner ?? base.Owner; }
        }

        public new Utils.Padding Padding
        {
            get { return base.Padding; }
            set { base.Padding = value; paddingSet = true; }
        }

        /// <summary>Whether the designer gave the padding.</summary>
        internal bool PaddingSet { get { return paddingSet; } }

        /// <summary>The child items laid out in this group's client area.</summary>
        internal virtual IEnumerable<BaseLayoutItem> Children
        {
            get { return new BaseLayoutItem[0]; }
        }

        internal void OnItemsChanged()
        {
            OnLayoutChanged();
        }
    }

    /// <summary>A group of items, drawn with a caption frame when GroupBordersVisible.</summary>
    public class LayoutControlGroup : LayoutGroup
    {
        private bool groupBordersVisible = true;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; private set; }
        public Image CaptionImage { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool ExpandButtonVisible { get; set; }

        public bool GroupBordersVisible
        {
            get { return groupBordersVisible; }
            set { groupBordersVisible = value; OnLayoutChanged(); }
        }

        internal override IEnumerable<BaseLayoutItem> Children
        {
            get { return Items; }
        }

        /// <summary>Adds item to this group.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            Items.Add(item);
            return item;
        }
    }

    /// <summary>The pages of a tabbed group.</summary>
    public class TabbedGroupPagesCollection : List<LayoutControlGroup>
    {
        private readonly TabbedControlGroup owner;

        internal TabbedGroupPagesCollection(TabbedControlGroup owner)
        {
            this.owner = owner;
        }

        public new void Add(LayoutControlGroup page)
        {
            base.Add(page);
            page.Parent = owner;
            owner.OnItemsChanged();
        }

        public void AddRange(BaseLayoutItem[] pages)
        {
            foreach (BaseLayoutItem p in pages)
            {
                LayoutControlGroup g = p as LayoutControlGroup;
                if (g == null) continue;
                base.Add(g);
                g.Parent = owner;
            }
            owner.OnItemsChanged();
        }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public LayoutGroup Page { get; private set; }
        public LayoutGroup PrevPage { get; private set; }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    /// <summary>Groups shown as tab pages, one at a time; the LayoutControl draws their headers as a tab strip.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        private LayoutControlGroup selectedTabPage;
        private bool enableTabs = true;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public TabbedControlGroup()
        {
            TabPages = new TabbedGroupPagesCollection(this);
        }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        public TabbedGroupPagesCollection TabPages { get; private set; }

        public LayoutControlGroup SelectedTabPage
        {
            get { return selectedTabPage ?? (TabPages.Count > 0 ? TabPages[0] : null); }
            set
            {
                LayoutControlGroup prev = SelectedTabPage;
                selectedTabPage = value;
                if (prev == value) return;
                OnLayoutChanged();
                if (SelectedPageChanged != null) SelectedPageChanged(this, new LayoutTabPageChangedEventArgs(prev, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>Whether the user can switch pages.</summary>
        public bool EnableTabs
        {
            get { return enableTabs; }
            set { enableTabs = value; OnLayoutChanged(); }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set { showTabHeader = value; OnLayoutChanged(); }
        }

        internal override IEnumerable<BaseLayoutItem> Children
        {
            get { foreach (LayoutControlGroup g in TabPages) yield return g; }
        }
    }
}
