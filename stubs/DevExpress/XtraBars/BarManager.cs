// Stand-in for DevExpress XtraBars: BarManager, its items, dock controls and the item shortcuts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Owns the bars and items of a form (or of a control standing for one). At EndInit, at
    /// ForceInitialize or when the form's handle is made, its bars become strips on its dock
    /// controls; from then on the item shortcuts run the items while the focus is in that form.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private static readonly List<BarManager> managers = new List<BarManager>();
        private static ShortcutFilter filter;
        private Control form;
        private bool initializing;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarManagerItemsCollection(this);
            DockControls = new BarDockControls(this);
            RepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Bars Bars { get; private set; }

        public BarManagerItemsCollection Items { get; private set; }

        public BarDockControls DockControls { get; private set; }

        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>The form (or container control) the bars are docked in.</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                if (form != null) form.HandleCreated -= Form_HandleCreated;
                form = value;
                if (form != null) form.HandleCreated += Form_HandleCreated;
            }
        }

        /// <summary>ImageCollection or ImageList the items' ImageIndex refers to.</summary>
        public object Images { get; set; }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public int MaxItemId { get; set; }

        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool CloseButtonAffectAllTabs { get; set; }
        public bool ShowFullMenusAfterDelay { get; set; }
        public bool ShowShortcutInScreenTips { get; set; }
        public bool UseAltKeyForMenu { get; set; }
        public bool UseF10KeyForMenu { get; set; }

        internal bool IsInitialized { get; private set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ForceInitialize();
        }

        /// <summary>Makes the bars' strips now.</summary>
        public void ForceInitialize()
        {
            if (IsInitialized || form == null) return;
            IsInitialized = true;
            foreach (Bar bar in Bars) bar.CreateBarControl();
            lock (managers)
            {
                managers.Add(this);
                if (filter == null)
                {
                    filter = new ShortcutFilter();
                    Application.AddMessageFilter(filter);
                }
            }
        }

        private void Form_HandleCreated(object sender, EventArgs e)
        {
            if (!initializing) ForceInitialize();
        }

        /// <summary>The dock control for a bar's dock style, made on the form when the designer gave none.</summary>
        internal BarDockControl GetDockControl(BarDockStyle style)
        {
            DockStyle dock = style == BarDockStyle.Bottom ? DockStyle.Bottom
                : style == BarDockStyle.Left ? DockStyle.Left
                : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            foreach (BarDockControl c in DockControls)
                if (c.Dock == dock) return c;
            BarDockControl created = new BarDockControl();
            created.Dock = dock;
            DockControls.Add(created);
            form.Controls.Add(created);
            return created;
        }

        /// <summary>Runs the first item whose shortcut is keyData; true when one ran.</summary>
        internal bool ProcessShortcut(Keys keyData)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                BarItem item = Items[i];
                if (item.MatchesShortcut(keyData))
                {
                    item.PerformClick();
                    return true;
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (managers) managers.Remove(this);
                Form = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sees every key press of the application. The managers of the focused control's
        /// containers are asked first, innermost first, then those of the forms around it (an MDI
        /// child's parent last).
        /// </summary>
        private class ShortcutFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100;
            private const int WM_SYSKEYDOWN = 0x104;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
                Keys key = (Keys)((int)(long)m.WParam & 0xFFFF);
                if (key == Keys.ControlKey || key == Keys.ShiftKey || key == Keys.Menu) return false;
                Keys keyData = key | Control.ModifierKeys;
                Control target = Control.FromChildHandle(m.HWnd);
                if (target == null) return false;

                BarManager[] all;
                lock (managers) all = managers.ToArray();
                List<BarManager> tried = new List<BarManager>();
                for (Control c = target; c != null; c = c.Parent)
                {
                    foreach (BarManager manager in all)
                        if (manager.form == c && Try(manager, keyData, tried)) return true;
                    if (c is Form)
                        foreach (BarManager manager in all)
                            if (manager.form != null && manager.form.FindForm() == c && Try(manager, keyData, tried)) return true;
                }
                return false;
            }

            private static bool Try(BarManager manager, Keys keyData, List<BarManager> tried)
            {
                if (tried.Contains(manager)) return false;
                tried.Add(manager);
                return manager.ProcessShortcut(keyData);
            }
        }
    }

    /// <summary>The items of a manager.</summary>
    public class BarManagerItemsCollection : IEnumerable
    {
        private readonly BarManager manager;
        private readonly List<BarItem> list = new List<BarItem>();

        internal BarManagerItemsCollection(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return list.Count; } }

        public BarItem this[int index] { get { return list[index]; } }

        /// <summary>Adds an item; one without an Id gets the manager's next free Id.</summary>
        public void Add(BarItem item)
        {
            if (list.Contains(item)) return;
            list.Add(item);
            item.Manager = manager;
            if (item.Id < 0) item.Id = manager.MaxItemId++;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }

        public void Remove(BarItem item)
        {
            if (list.Remove(item) && item.Manager == manager) item.Manager = null;
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }
    }

    /// <summary>The dock controls of a manager.</summary>
    public class BarDockControls : IEnumerable
    {
        private readonly List<BarDockControl> list = new List<BarDockControl>();

        internal BarDockControls(BarManager manager)
        {
        }

        public int Count { get { return list.Count; } }

        public void Add(BarDockControl control)
        {
            list.Add(control);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>
    /// A form edge that holds bars: the bars' strips stacked in DockRow order, the control sized
    /// to them.
    /// </summary>
    public class BarDockControl : Control
    {
        private readonly List<Bar> bars = new List<Bar>();

        public BarDockControl()
        {
            TabStop = false;
        }

        internal void AddBar(Bar bar, ToolStrip strip)
        {
            bars.Add(bar);
            bars.Sort(delegate (Bar a, Bar b) { return a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol); });
            SuspendLayout();
            strip.Dock = Dock == DockStyle.Left ? DockStyle.Left : Dock == DockStyle.Right ? DockStyle.Right
                : Dock == DockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            Controls.Add(strip);
            // Docking takes the controls from the last to the first, so the first row goes last
            // (for a bottom edge the first row is the one nearest the form's edge).
            for (int i = 0; i < bars.Count; i++)
                if (bars[i].BarControl != null) Controls.SetChildIndex(bars[i].BarControl, bars.Count - 1 - i);
            strip.SizeChanged += delegate { UpdateSize(); };
            ResumeLayout();
            UpdateSize();
        }

        /// <summary>Fits the control to the visible bars.</summary>
        internal void UpdateSize()
        {
            int size = 0;
            foreach (Bar bar in bars)
            {
                if (!bar.Visible || bar.BarControl == null) continue;
                Size s = bar.BarControl.GetPreferredSize(Size.Empty);
                size += Dock == DockStyle.Left || Dock == DockStyle.Right ? s.Width : s.Height;
            }
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
            {
                if (Width != size) Width = size;
            }
            else if (Height != size) Height = size;
        }
    }
}
