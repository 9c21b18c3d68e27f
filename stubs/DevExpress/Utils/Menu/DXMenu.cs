// Stand-in for DevExpress Utils.Menu: menu items of the grid's column menu, shown through a WinForms ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu item with a caption, an image and a click handler.</summary>
    public class DXMenuItem
    {
        public DXMenuItem()
            : this("", null)
        {
        }

        public DXMenuItem(string caption)
            : this(caption, null)
        {
        }

        public DXMenuItem(string caption, EventHandler click)
            : this(caption, click, null)
        {
        }

        public DXMenuItem(string caption, EventHandler click, Image image)
        {
            Caption = caption;
            Image = image;
            Enabled = true;
            Visible = true;
            if (click != null) Click += click;
        }

        public event EventHandler Click;

        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }

        /// <summary>Raises Click with this item as the sender.</summary>
        public virtual void OnClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }

        /// <summary>The WinForms item that shows this item.</summary>
        internal virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem mi = new ToolStripMenuItem(Caption, Image);
            mi.Enabled = Enabled;
            mi.Click += delegate { OnClick(); };
            return mi;
        }
    }

    /// <summary>A menu item with a check mark.</summary>
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem()
        {
        }

        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged)
            : base(caption, null, image)
        {
            Checked = check;
            if (checkedChanged != null) CheckedChanged += checkedChanged;
        }

        public event EventHandler CheckedChanged;

        public bool Checked { get; set; }

        /// <summary>Toggles the check mark, raises CheckedChanged and then Click.</summary>
        public override void OnClick()
        {
            Checked = !Checked;
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            base.OnClick();
        }

        internal override ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)base.CreateToolStripItem();
            mi.Checked = Checked;
            return mi;
        }
    }

    /// <summary>The items of a menu, in order.</summary>
    public class DXMenuItemCollection : IEnumerable
    {
        private readonly List<DXMenuItem> list = new List<DXMenuItem>();

        public int Count { get { return list.Count; } }

        public DXMenuItem this[int index] { get { return list[index]; } }

        /// <summary>Adds item at the end and returns its index.</summary>
        public int Add(DXMenuItem item)
        {
            list.Add(item);
            return list.Count - 1;
        }

        public void Insert(int index, DXMenuItem item)
        {
            list.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        public void Remove(DXMenuItem item)
        {
            list.Remove(item);
        }

        public void Clear()
        {
            list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>Shows the visible items as a context menu at point of control; a BeginGroup item gets a separator above it.</summary>
        internal void ShowPopup(Control control, Point point)
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (DXMenuItem item in list)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(item.CreateToolStripItem());
            }
            strip.Closed += delegate { control.BeginInvoke((MethodInvoker)strip.Dispose); };
            strip.Show(control, point);
        }
    }
}
