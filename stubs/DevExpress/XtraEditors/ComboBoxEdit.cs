// Stand-in for DevExpress XtraEditors: ComboBoxEdit, ImageComboBoxEdit and MRUEdit on a WinForms ComboBox.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A combo box over Properties.Items. The edit value is the selected item, or the typed text
    /// when the text box is editable.
    /// </summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit()
        {
            ComboBox.SelectedIndexChanged += OnInnerSelectedIndexChanged;
            ComboBox.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        protected override Control CreateTextControl()
        {
            ComboBox c = new ComboBox();
            c.FlatStyle = FlatStyle.Flat;
            c.IntegralHeight = false;
            c.MaxDropDownItems = 12;
            return c;
        }

        protected ComboBox ComboBox { get { return (ComboBox)InnerControl; } }

        /// <summary>The drop-down button is the combo box's own.</summary>
        protected override IEnumerable<EditorButton> ShownButtons
        {
            get
            {
                foreach (EditorButton b in Properties.Buttons)
                    if (b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown) yield return b;
            }
        }

        public int SelectedIndex
        {
            get { return ComboBox.SelectedIndex; }
            set { ComboBox.SelectedIndex = value < ComboBox.Items.Count ? value : -1; }
        }

        public object SelectedItem
        {
            get { int i = ComboBox.SelectedIndex; return i >= 0 && i < Properties.Items.Count ? Properties.Items[i] : null; }
            set { SelectedIndex = Properties.Items.IndexOf(value); }
        }

        public override string SelectedText
        {
            get { return ComboBox.SelectedText; }
            set { ComboBox.SelectedText = value; }
        }

        /// <summary>Whether the text can be typed.</summary>
        protected virtual bool TextEditable
        {
            get { return Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        /// <summary>The edit value an item stands for.</summary>
        protected virtual object ItemValue(object item)
        {
            return item;
        }

        /// <summary>The index of the item holding value, or -1.</summary>
        protected virtual int FindItem(object value)
        {
            if (value == null || value is DBNull) return -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(ItemValue(Properties.Items[i]), value)) return i;
            return -1;
        }

        private void OnInnerSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating && ComboBox.SelectedIndex >= 0 && ComboBox.SelectedIndex < Properties.Items.Count)
                SetEditValue(ItemValue(Properties.Items[ComboBox.SelectedIndex]), false);
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Typed text is the value unless it names an item.</summary>
        protected override void OnTextEdited(string text)
        {
            if (ComboBox.SelectedIndex >= 0) return;
            SetEditValue(string.IsNullOrEmpty(text) && !(EditValue is string) ? EditValue : text, false);
        }

        protected override void SetText(string value)
        {
            int i = ComboBox.FindStringExact(value ?? "");
            if (i >= 0) SelectedIndex = i;
            else if (TextEditable) base.SetText(value);
        }

        protected override void UpdateDisplay()
        {
            Updating = true;
            try
            {
                int i = FindItem(EditValue);
                if (ComboBox.SelectedIndex != i) ComboBox.SelectedIndex = i;
                if (i < 0 && ComboBox.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    string text = DisplayText;
                    if (ComboBox.Text != text) ComboBox.Text = text;
                }
            }
            finally { Updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            Updating = true;
            try
            {
                ComboBox.BeginUpdate();
                ComboBox.Items.Clear();
                foreach (object o in Properties.Items) ComboBox.Items.Add(o ?? "");
                ComboBox.EndUpdate();
                ComboBox.DropDownStyle = TextEditable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                ComboBox.Enabled = !Properties.ReadOnly;
            }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A combo box of ImageComboBoxItems: the edit value is the selected item's Value, shown by its description and image.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit()
        {
            ComboBox.DrawItem += OnDrawItem;
        }

        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        protected override bool TextEditable
        {
            get { return false; }
        }

        /// <summary>The items are drawn with their images when there are images.</summary>
        protected override void OnPropertiesChanged()
        {
            DrawMode mode = Properties.SmallImages != null ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            if (ComboBox.DrawMode != mode) ComboBox.DrawMode = mode;
            base.OnPropertiesChanged();
        }

        protected override object ItemValue(object item)
        {
            ImageComboBoxItem i = item as ImageComboBoxItem;
            return i != null ? i.Value : item;
        }

        protected override int FindItem(object value)
        {
            ImageComboBoxItem item = value == null || value is DBNull ? null : Properties.Items.GetItem(value);
            return item == null ? -1 : Properties.Items.IndexOf(item);
        }

        private void OnDrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Properties.Items.Count)
            {
                using (Brush b = new SolidBrush(ComboBox.BackColor)) e.Graphics.FillRectangle(b, e.Bounds);
                return;
            }
            e.DrawBackground();
            ImageComboBoxItem item = Properties.Items[e.Index];
            Rectangle r = e.Bounds;
            Image image = ImageCollection.GetImage(Properties.SmallImages, item.ImageIndex);
            if (image != null)
            {
                e.Graphics.DrawImage(image, r.X + 1, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
                r = new Rectangle(r.X + image.Width + 4, r.Y, r.Width - image.Width - 4, r.Height);
            }
            TextRenderer.DrawText(e.Graphics, item.Description, e.Font, r, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>A combo box that remembers the texts entered, newest first, up to MaxItemCount.</summary>
    public class MRUEdit : ComboBoxEdit
    {
        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMRUEdit();
        }

        /// <summary>The entered text goes to the top of the list when the editor is left.</summary>
        protected override void OnValidated(EventArgs e)
        {
            string text = Text;
            if (!string.IsNullOrEmpty(text))
            {
                MRUEditItemCollection items = Properties.Items;
                int i = items.IndexOf(text);
                if (i != 0)
                {
                    items.BeginUpdate();
                    if (i > 0) items.RemoveAt(i);
                    items.Insert(0, text);
                    while (Properties.MaxItemCount > 0 && items.Count > Properties.MaxItemCount) items.RemoveAt(items.Count - 1);
                    items.EndUpdate();
                }
            }
            base.OnValidated(e);
        }
    }
}
