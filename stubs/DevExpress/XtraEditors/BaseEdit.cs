// Stand-in for DevExpress XtraEditors: BaseEdit, the base of the editors, hosting a WinForms control that shows its EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Where an image sits on a button.</summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>
    /// The base of the editors. It holds the edit value and the settings (Properties, a
    /// RepositoryItem) and hosts one WinForms control that shows and edits the value; the
    /// hosted control's key and mouse events are raised as the editor's own.
    /// </summary>
    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : Control, ISupportInitialize
    {
        private RepositoryItem properties;
        private object editValue;
        private Control inner;
        private ToolTip toolTipWindow;
        private string toolTip;
        private SuperToolTip superTip;

        /// <summary>True while the editor writes its value into the hosted control.</summary>
        protected bool Updating;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += OnRepositoryItemChanged;
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The settings of this editor.</summary>
        public RepositoryItem Properties { get { return properties; } }

        /// <summary>The value being edited.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>The text shown for the value.</summary>
        public override string Text
        {
            get { return inner != null ? inner.Text : base.Text; }
            set { SetText(value); }
        }

        /// <summary>The editor's context menu manager (a BarManager); kept for the designer.</summary>
        public object MenuManager { get; set; }

        /// <summary>The layout control whose look this editor takes; kept for the designer.</summary>
        public object StyleController { get; set; }

        /// <summary>Enter moves the focus on to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }

        public bool IsModified { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; UpdateToolTip(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; UpdateToolTip(); }
        }

        /// <summary>The hosted WinForms control.</summary>
        protected Control InnerControl { get { return inner; } }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        /// <summary>Makes item this editor's settings (an editor created by RepositoryItem.CreateEditor).</summary>
        internal void SetProperties(RepositoryItem item)
        {
            properties.PropertiesChanged -= OnRepositoryItemChanged;
            properties = item;
            properties.PropertiesChanged += OnRepositoryItemChanged;
            OnPropertiesChanged();
        }

        private void OnRepositoryItemChanged(object sender, EventArgs e)
        {
            OnPropertiesChanged();
        }

        /// <summary>Applies the settings to the hosted control.</summary>
        protected virtual void OnPropertiesChanged()
        {
            UpdateDisplay();
        }

        /// <summary>
        /// Sets the edit value: raises EditValueChanging (which may cancel), stores the value,
        /// writes it into the hosted control when it came from code, and raises EditValueChanged.
        /// </summary>
        protected bool SetEditValue(object value, bool updateDisplay)
        {
            if (ValuesEqual(editValue, value))
            {
                if (updateDisplay) UpdateDisplay();
                return true;
            }
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            if (EditValueChanging != null) EditValueChanging(this, e);
            if (e.Cancel)
            {
                UpdateDisplay();
                return false;
            }
            editValue = e.NewValue;
            if (updateDisplay) UpdateDisplay();
            if (!updateDisplay) IsModified = true;
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Writes the edit value into the hosted control; override in each editor.</summary>
        protected virtual void UpdateDisplay()
        {
        }

        /// <summary>Text assigned to the editor; by default it becomes the edit value.</summary>
        protected virtual void SetText(string value)
        {
            EditValue = value;
        }

        /// <summary>The text shown for the current value.</summary>
        protected string DisplayText
        {
            get { return properties.GetDisplayText(editValue); }
        }

        protected static bool ValuesEqual(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            return a.Equals(b);
        }

        /// <summary>Hosts control, filling the editor, and raises its key and mouse events as the editor's.</summary>
        protected void SetInnerControl(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            control.KeyDown += delegate(object s, KeyEventArgs e)
            {
                OnKeyDown(e);
                if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && FindForm() != null)
                {
                    FindForm().SelectNextControl(this, true, true, true, true);
                    e.Handled = true;
                }
            };
            control.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            control.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            control.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            control.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
            control.Click += delegate(object s, EventArgs e) { OnClick(e); };
            control.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
            Controls.Add(control);
            UpdateToolTip();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        private void UpdateToolTip()
        {
            string text = !string.IsNullOrEmpty(toolTip) ? toolTip : superTip != null ? superTip.ToString() : null;
            if (string.IsNullOrEmpty(text) && toolTipWindow == null) return;
            if (toolTipWindow == null) toolTipWindow = new ToolTip();
            toolTipWindow.SetToolTip(this, text);
            if (inner != null) toolTipWindow.SetToolTip(inner, text);
        }

        /// <summary>Selects the whole text of the editor.</summary>
        public virtual void SelectAll()
        {
            TextBoxBase t = inner as TextBoxBase;
            if (t != null) t.SelectAll();
            ComboBox c = inner as ComboBox;
            if (c != null) c.SelectAll();
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
            OnPropertiesChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                properties.PropertiesChanged -= OnRepositoryItemChanged;
                if (toolTipWindow != null) toolTipWindow.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
