// Stand-in for DevExpress Utils: tool tips (SuperToolTip and its items, ToolTipController on a WinForms ToolTip).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A line of a SuperToolTip.</summary>
    public class ToolTipItem
    {
        public ToolTipItem()
        {
            Text = "";
            Appearance = new AppearanceObject();
        }

        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>The title line of a SuperToolTip.</summary>
    public class ToolTipTitleItem : ToolTipItem
    {
    }

    /// <summary>A separator line of a SuperToolTip.</summary>
    public class ToolTipSeparatorItem : ToolTipItem
    {
    }

    /// <summary>The lines of a SuperToolTip.</summary>
    public class ToolTipItemCollection : List<ToolTipItem>
    {
    }

    /// <summary>A tool tip of several lines; shown as plain text.</summary>
    public class SuperToolTip
    {
        public SuperToolTip()
        {
            Items = new ToolTipItemCollection();
        }

        public ToolTipItemCollection Items { get; private set; }
        public DefaultBoolean AllowHtmlText { get; set; }

        /// <summary>The lines as one text, a separator as an empty line.</summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ToolTipItem i in Items)
            {
                if (sb.Length > 0) sb.AppendLine();
                if (!(i is ToolTipSeparatorItem)) sb.Append(i.Text);
            }
            return sb.ToString();
        }
    }

    /// <summary>What a tool tip shows for one object under the mouse.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position)
        {
            SelectedControl = control;
            ControlMousePosition = position;
        }

        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Shows tool tips over the controls attached to it: on mouse move it asks GetActiveObjectInfo
    /// what the point shows and displays that text in a WinForms ToolTip.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private object shownObject;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Shows this controller's tool tips over control (called by the control it is given to).</summary>
        internal void Attach(Control control)
        {
            control.MouseMove += OnMouseMove;
            control.MouseLeave += delegate { Hide(control); };
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
            if (GetActiveObjectInfo != null) GetActiveObjectInfo(this, args);
            if (args.Info == null || string.IsNullOrEmpty(args.Info.Text)) { Hide(control); return; }
            if (Equals(args.Info.Object, shownObject)) return;
            shownObject = args.Info.Object;
            toolTip.Show(args.Info.Text, control, e.X + 12, e.Y + 18);
        }

        private void Hide(Control control)
        {
            if (shownObject == null) return;
            shownObject = null;
            toolTip.Hide(control);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A keyboard shortcut of an editor button.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }
}
