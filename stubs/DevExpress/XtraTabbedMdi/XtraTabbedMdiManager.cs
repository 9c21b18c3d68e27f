// Stand-in for DevExpress XtraTabbedMdi: XtraTabbedMdiManager, the MDI children of a form shown as tabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>The tab of one MDI child.</summary>
    public class XtraMdiTabPage
    {
        private readonly XtraTabbedMdiManager manager;
        private int imageIndex = -1;

        internal XtraMdiTabPage(XtraTabbedMdiManager manager, Form child)
        {
            this.manager = manager;
            MdiChild = child;
            Button = new ToolStripButton();
            Button.Tag = this;
            Button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        }

        public Form MdiChild { get; private set; }

        /// <summary>Index into the manager's Images of the tab's image.</summary>
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Update(); } }

        public string Text { get { return MdiChild.Text; } }

        internal ToolStripButton Button { get; private set; }

        internal void Update()
        {
            Button.Text = MdiChild.Text;
            Button.ToolTipText = MdiChild.Text;
            Button.Image = ImageCollection.GetImage(manager.Images, imageIndex);
            Button.Checked = manager.SelectedPage == this;
        }
    }

    /// <summary>The tabs of a tabbed MDI manager, in the order the children were opened.</summary>
    public class XtraMdiTabPageCollection : IEnumerable
    {
        internal readonly List<XtraMdiTabPage> list = new List<XtraMdiTabPage>();

        public int Count { get { return list.Count; } }

        public XtraMdiTabPage this[int index] { get { return list[index]; } }

        public XtraMdiTabPage this[Form child]
        {
            get
            {
                foreach (XtraMdiTabPage page in list)
                    if (page.MdiChild == child) return page;
                return null;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }
    }

    /// <summary>
    /// Shows each MDI child of MdiParent as a tab on a strip docked above the MDI area. The
    /// children are maximized, a tab click activates its child and the selected tab follows the
    /// active child. Setting MdiParent to null turns the tabs off and restores the windows.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private ToolStrip strip;
        private ToolStripButton closeButton;
        private XtraMdiTabPage selectedPage;

        public XtraTabbedMdiManager()
        {
            Pages = new XtraMdiTabPageCollection();
            AllowDragDrop = DefaultBoolean.Default;
        }

        public XtraTabbedMdiManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>Raised when another tab becomes the selected one.</summary>
        public event EventHandler SelectedPageChanged;

        public XtraMdiTabPageCollection Pages { get; private set; }

        /// <summary>ImageCollection or ImageList the pages' ImageIndex refers to.</summary>
        public object Images { get; set; }

        public DefaultBoolean AllowDragDrop { get; set; }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        public XtraMdiTabPage SelectedPage
        {
            get { return selectedPage; }
            set { if (value != null) value.MdiChild.Activate(); }
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent == value) return;
                Detach();
                mdiParent = value;
                Attach();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Attach()
        {
            if (mdiParent == null) return;
            strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Top;
            strip.ItemClicked += Strip_ItemClicked;
            closeButton = new ToolStripButton("\u00D7");
            closeButton.Alignment = ToolStripItemAlignment.Right;
            closeButton.ToolTipText = "Close";
            closeButton.Visible = HeaderButtonsShowMode != TabButtonShowMode.Never;
            strip.Items.Add(closeButton);
            mdiParent.Controls.Add(strip);
            // Docked controls are placed from the last to the first, so the strip goes first: the
            // bars are docked before it and it sits right above the MDI area.
            mdiParent.Controls.SetChildIndex(strip, 0);
            mdiParent.MdiChildActivate += MdiParent_MdiChildActivate;
            Sync();
        }

        private void Detach()
        {
            if (mdiParent == null) return;
            mdiParent.MdiChildActivate -= MdiParent_MdiChildActivate;
            foreach (XtraMdiTabPage page in Pages.list)
            {
                Unhook(page.MdiChild);
                if (!page.MdiChild.IsDisposed && page.MdiChild.WindowState == FormWindowState.Maximized)
                    page.MdiChild.WindowState = FormWindowState.Normal;
            }
            Pages.list.Clear();
            selectedPage = null;
            mdiParent.Controls.Remove(strip);
            strip.Dispose();
            strip = null;
        }

        private void Unhook(Form child)
        {
            child.TextChanged -= Child_TextChanged;
            child.FormClosed -= Child_FormClosed;
        }

        private void MdiParent_MdiChildActivate(object sender, EventArgs e)
        {
            Sync();
        }

        private void Child_TextChanged(object sender, EventArgs e)
        {
            XtraMdiTabPage page = Pages[(Form)sender];
            if (page != null) page.Update();
        }

        private void Child_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form child = (Form)sender;
            XtraMdiTabPage page = Pages[child];
            if (page == null) return;
            Unhook(child);
            int index = selectedPage == page ? Pages.list.IndexOf(page) : -1;
            Pages.list.Remove(page);
            strip.Items.Remove(page.Button);
            page.Button.Dispose();
            if (selectedPage == page) selectedPage = null;
            Sync();
            // As the real manager, the next page (or the last one) is activated, so the parent's
            // MdiChildActivate reaches the program after the closed child's FormClosed.
            if (index >= 0 && Pages.Count > 0) Pages[Math.Min(index, Pages.Count - 1)].MdiChild.Activate();
        }

        /// <summary>Adds tabs for new children, drops those of closed ones and selects the active child's tab.</summary>
        private void Sync()
        {
            if (mdiParent == null) return;
            List<Form> children = new List<Form>(mdiParent.MdiChildren);
            foreach (XtraMdiTabPage page in Pages.list.ToArray())
                if (!children.Contains(page.MdiChild) || page.MdiChild.IsDisposed)
                {
                    Unhook(page.MdiChild);
                    Pages.list.Remove(page);
                    strip.Items.Remove(page.Button);
                    page.Button.Dispose();
                }
            foreach (Form child in children)
            {
                if (child.IsDisposed || Pages[child] != null) continue;
                XtraMdiTabPage page = new XtraMdiTabPage(this, child);
                Pages.list.Add(page);
                strip.Items.Insert(strip.Items.Count - 1, page.Button);
                child.TextChanged += Child_TextChanged;
                child.FormClosed += Child_FormClosed;
                if (child.Visible && child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
            }

            Form active = mdiParent.ActiveMdiChild;
            XtraMdiTabPage selected = active == null ? null : Pages[active];
            if (selected != null && active.WindowState != FormWindowState.Maximized) active.WindowState = FormWindowState.Maximized;
            bool changed = selected != selectedPage;
            selectedPage = selected;
            foreach (XtraMdiTabPage page in Pages.list) page.Update();
            closeButton.Enabled = selectedPage != null;
            if (changed && SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
        }

        private void Strip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == closeButton)
            {
                if (selectedPage != null) selectedPage.MdiChild.Close();
                return;
            }
            XtraMdiTabPage page = e.ClickedItem.Tag as XtraMdiTabPage;
            if (page != null) page.MdiChild.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) MdiParent = null;
            base.Dispose(disposing);
        }
    }
}
