// Stand-in for DevExpress XtraBars: PopupMenu, a context menu of bar item links shown as a ContextMenuStrip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A context menu of links; ShowPopup raises BeforePopup and opens it as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize, ILinkContainer
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>Raised before the menu opens; Cancel keeps it closed.</summary>
        public event CancelEventHandler BeforePopup;

        public string Name { get; set; }

        public BarManager Manager { get; set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>Opens the menu at a point in screen coordinates.</summary>
        public void ShowPopup(Point point)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (BeforePopup != null) BeforePopup(this, e);
            if (e.Cancel) return;
            if (menu == null) menu = new ContextMenuStrip();
            ItemLinks.Fill(menu.Items, BarViewKind.Menu);
            menu.Show(point);
        }

        /// <summary>Fills the drop-down of a button whose DropDownControl this menu is.</summary>
        internal void FillDropDown(ToolStripItemCollection target)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (BeforePopup != null) BeforePopup(this, e);
            if (!e.Cancel)
            {
                ItemLinks.Fill(target, BarViewKind.Menu);
                return;
            }
            // An empty drop-down would not open again, so a hidden placeholder stays.
            BarItemLinkCollection.ClearViews(target);
            target.Add(new ToolStripMenuItem { Visible = false });
        }

        void ILinkContainer.OnLinksChanged()
        {
            if (menu != null && menu.Visible) ItemLinks.Fill(menu.Items, BarViewKind.Menu);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
            {
                BarItemLinkCollection.ClearViews(menu.Items);
                menu.Dispose();
                menu = null;
            }
            base.Dispose(disposing);
        }
    }
}
