// Stand-in for DevExpress XtraEditors: TextEdit, ButtonEdit and MemoEdit on a WinForms TextBox with buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor on a TextBox. Typed text becomes the edit value (parsed under a numeric or date mask).</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Control text = CreateTextControl();
            text.TextChanged += OnInnerTextChanged;
            SetInnerControl(text);
            Size = new Size(100, 20);
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        /// <summary>The control that holds the text: a TextBox here, a ComboBox in the combo editors.</summary>
        protected virtual Control CreateTextControl()
        {
            TextBox t = new TextBox();
            t.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            return t;
        }

        protected TextBox TextBox { get { return InnerControl as TextBox; } }

        public int SelectionStart
        {
            get { return TextBox != null ? TextBox.SelectionStart : 0; }
            set { if (TextBox != null) TextBox.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return TextBox != null ? TextBox.SelectionLength : 0; }
            set { if (TextBox != null) TextBox.SelectionLength = value; }
        }

        public virtual string SelectedText
        {
            get { return TextBox != null ? TextBox.SelectedText : ""; }
            set { if (TextBox != null) TextBox.SelectedText = value; }
        }

        private void OnInnerTextChanged(object sender, EventArgs e)
        {
            if (!Updating) OnTextEdited(InnerControl.Text);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>The user changed the text: it becomes the edit value.</summary>
        protected virtual void OnTextEdited(string text)
        {
            SetEditValue(Properties.ParseEditValue(text), false);
        }

        protected override void SetText(string value)
        {
            Updating = true;
            try { InnerControl.Text = value ?? ""; }
            finally { Updating = false; }
            OnTextEdited(InnerControl.Text);
        }

        protected override void UpdateDisplay()
        {
            Updating = true;
            try
            {
                string text = DisplayText;
                if (InnerControl.Text != text) InnerControl.Text = text;
            }
            finally { Updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            TextBox t = TextBox;
            if (t != null)
            {
                RepositoryItemButtonEdit b = Properties as RepositoryItemButtonEdit;
                t.ReadOnly = Properties.ReadOnly || (b != null && b.TextEditStyle != TextEditStyles.Standard);
                t.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                t.PasswordChar = Properties.PasswordChar;
                t.CharacterCasing = Properties.CharacterCasing;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A text editor with buttons at its edge; a click on one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonPanel = new Panel();

        public ButtonEdit()
        {
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.Width = 0;
            Controls.Add(buttonPanel);
        }

        /// <summary>Raised when an editor button is clicked.</summary>
        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        /// <summary>The buttons this editor draws itself (a combo box draws its own drop-down button).</summary>
        protected virtual IEnumerable<EditorButton> ShownButtons
        {
            get
            {
                if (Properties.Buttons.Count == 0) return new EditorButton[] { new EditorButton() };
                return Properties.Buttons;
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RebuildButtons();
        }

        private void RebuildButtons()
        {
            buttonPanel.SuspendLayout();
            foreach (Control c in buttonPanel.Controls) c.Dispose();
            buttonPanel.Controls.Clear();
            int width = 0;
            foreach (EditorButton eb in ShownButtons)
            {
                if (!eb.Visible) continue;
                EditorButton pressed = eb;
                Button b = new Button();
                b.TabStop = false;
                b.FlatStyle = FlatStyle.Flat;
                b.Text = eb.Image == null ? eb.DisplayText : "";
                b.Image = eb.Image;
                b.Enabled = eb.Enabled;
                b.Width = eb.Width > 0 ? eb.Width : Math.Max(18, TextRenderer.MeasureText(b.Text, Font).Width + 6);
                b.Dock = DockStyle.Left;
                b.Click += delegate { OnEditorButtonClick(pressed); };
                buttonPanel.Controls.Add(b);
                b.BringToFront();
                width += b.Width;
            }
            buttonPanel.Width = width;
            buttonPanel.ResumeLayout();
        }

        /// <summary>A button was clicked: raises ButtonClick with it.</summary>
        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
        }

        /// <summary>Opens a button's action from the keyboard as well: F4 or Alt+Down clicks the first button.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                foreach (EditorButton b in ShownButtons)
                {
                    if (b.Visible && b.Enabled) { OnEditorButtonClick(b); e.Handled = true; break; }
                }
            }
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override Control CreateTextControl()
        {
            TextBox t = (TextBox)base.CreateTextControl();
            t.Multiline = true;
            t.AcceptsReturn = true;
            t.AcceptsTab = true;
            t.ScrollBars = ScrollBars.Vertical;
            return t;
        }

        /// <summary>
        /// Mono's TextBox takes back the height last set on it (not the one its Dock gave it) when
        /// its handle is made, so the editor's height is also set on it.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (TextBox != null) TextBox.Height = ClientSize.Height;
        }

        protected override void OnPropertiesChanged()
        {
            TextBox.WordWrap = Properties.WordWrap;
            TextBox.ScrollBars = Properties.WordWrap ? ScrollBars.Vertical : ScrollBars.Both;
            base.OnPropertiesChanged();
        }
    }
}
