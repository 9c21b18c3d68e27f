// Stand-in for DevExpress XtraEditors: the record navigator a GridControl embeds (buttons, custom buttons, record text).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>What a navigator button does.</summary>
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    /// <summary>Where the navigator shows its "Record n of m" text.</summary>
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    /// <summary>A button of a navigator.</summary>
    public class NavigatorButtonBase
    {
        private bool visible = true, enabled = true;

        internal NavigatorButtonBase(NavigatorButtonType type, string glyph, string hint)
        {
            ButtonType = type;
            Glyph = glyph;
            Hint = hint;
            ImageIndex = -1;
        }

        internal event EventHandler Changed;

        public NavigatorButtonType ButtonType { get; private set; }
        public int ImageIndex { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        internal string Glyph { get; set; }

        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>A predefined navigator button.</summary>
    public class NavigatorButton : NavigatorButtonBase
    {
        internal NavigatorButton(NavigatorButtonType type, string glyph, string hint)
            : base(type, glyph, hint)
        {
        }
    }

    /// <summary>A navigator button of the program's own, told apart by its image index.</summary>
    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton()
            : this(-1, "")
        {
        }

        public NavigatorCustomButton(int imageIndex, string hint)
            : base(NavigatorButtonType.Custom, null, hint)
        {
            ImageIndex = imageIndex;
            Glyph = string.IsNullOrEmpty(hint) ? "#" + imageIndex : hint;
        }
    }

    /// <summary>The predefined buttons of a navigator.</summary>
    public class NavigatorButtons : IEnumerable
    {
        private readonly List<NavigatorButton> list = new List<NavigatorButton>();

        internal NavigatorButtons()
        {
            First = Add(NavigatorButtonType.First, "|<", "First");
            PrevPage = Add(NavigatorButtonType.PrevPage, "<<", "Previous Page");
            Prev = Add(NavigatorButtonType.Prev, "<", "Previous");
            Next = Add(NavigatorButtonType.Next, ">", "Next");
            NextPage = Add(NavigatorButtonType.NextPage, ">>", "Next Page");
            Last = Add(NavigatorButtonType.Last, ">|", "Last");
            Append = Add(NavigatorButtonType.Append, "+", "Append");
            Remove = Add(NavigatorButtonType.Remove, "-", "Delete");
            Edit = Add(NavigatorButtonType.Edit, "Edit", "Edit");
            EndEdit = Add(NavigatorButtonType.EndEdit, "OK", "End Edit");
            CancelEdit = Add(NavigatorButtonType.CancelEdit, "X", "Cancel Edit");
        }

        public NavigatorButton First { get; private set; }
        public NavigatorButton PrevPage { get; private set; }
        public NavigatorButton Prev { get; private set; }
        public NavigatorButton Next { get; private set; }
        public NavigatorButton NextPage { get; private set; }
        public NavigatorButton Last { get; private set; }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton Remove { get; private set; }
        public NavigatorButton Edit { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }

        /// <summary>The image list of the buttons (designer).</summary>
        public object ImageList { get; set; }

        private NavigatorButton Add(NavigatorButtonType type, string glyph, string hint)
        {
            NavigatorButton b = new NavigatorButton(type, glyph, hint);
            list.Add(b);
            return b;
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>The custom buttons of a navigator.</summary>
    public class NavigatorCustomButtons : IEnumerable
    {
        private readonly List<NavigatorCustomButton> list = new List<NavigatorCustomButton>();

        internal event EventHandler Changed;

        public int Count { get { return list.Count; } }
        public NavigatorCustomButton this[int index] { get { return list[index]; } }

        public void Add(NavigatorCustomButton button)
        {
            list.Add(button);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public void AddRange(NavigatorCustomButton[] buttons)
        {
            list.AddRange(buttons);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button)
        {
            Button = button;
        }

        public NavigatorButtonBase Button { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>A strip of record buttons (first, previous, next, last, append, remove, edit...) and the record text.</summary>
    public class ControlNavigator : UserControl
    {
        private readonly ToolStrip strip;
        private readonly ToolStripLabel text;
        private int position = -1, count;
        private NavigatorButtonsTextLocation textLocation = NavigatorButtonsTextLocation.End;

        public ControlNavigator()
        {
            Buttons = new NavigatorButtons();
            CustomButtons = new NavigatorCustomButtons();
            strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
            text = new ToolStripLabel();
            Controls.Add(strip);
            Height = 25;
            foreach (NavigatorButton b in Buttons) b.Changed += delegate { Rebuild(); };
            CustomButtons.Changed += delegate { Rebuild(); };
            Rebuild();
        }

        public event NavigatorButtonClickEventHandler ButtonClick;

        public NavigatorButtons Buttons { get; private set; }
        public NavigatorCustomButtons CustomButtons { get; private set; }
        public BorderStyles ButtonStyle { get; set; }

        public NavigatorButtonsTextLocation TextLocation
        {
            get { return textLocation; }
            set { textLocation = value; Rebuild(); }
        }

        /// <summary>Shows "Record n of m" for the focused row.</summary>
        internal void SetPosition(int focusedRow, int rowCount)
        {
            position = focusedRow;
            count = rowCount;
            text.Text = string.Format("Record {0} of {1}", position >= 0 ? position + 1 : 0, count);
        }

        private void Rebuild()
        {
            strip.Items.Clear();
            if (textLocation == NavigatorButtonsTextLocation.Begin) strip.Items.Add(text);
            foreach (NavigatorButton b in Buttons) AddButton(b);
            foreach (NavigatorCustomButton b in CustomButtons) AddButton(b);
            if (textLocation == NavigatorButtonsTextLocation.End || textLocation == NavigatorButtonsTextLocation.Center) strip.Items.Add(text);
            SetPosition(position, count);
        }

        private void AddButton(NavigatorButtonBase b)
        {
            if (!b.Visible) return;
            ToolStripButton tb = new ToolStripButton(b.Glyph);
            tb.ToolTipText = b.Hint;
            tb.Enabled = b.Enabled;
            tb.Click += delegate { OnButtonClick(b); };
            strip.Items.Add(tb);
        }

        /// <summary>Raises ButtonClick; the grid does the button's default action unless a handler set Handled.</summary>
        private void OnButtonClick(NavigatorButtonBase b)
        {
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(b);
            if (ButtonClick == null) return;
            Delegate[] handlers = ButtonClick.GetInvocationList();
            foreach (Delegate d in handlers)
            {
                if (d.Target is DevExpress.XtraGrid.GridControl) continue;
                ((NavigatorButtonClickEventHandler)d)(this, e);
            }
            foreach (Delegate d in handlers)
                if (d.Target is DevExpress.XtraGrid.GridControl) ((NavigatorButtonClickEventHandler)d)(this, e);
        }
    }
}
