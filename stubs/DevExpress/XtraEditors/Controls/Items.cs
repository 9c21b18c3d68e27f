// Stand-in for DevExpress XtraEditors.Controls: the item classes and item collections of combo, MRU, radio and checked list editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An item of a combo box: a value shown by its text.</summary>
    public class ComboBoxItem
    {
        public ComboBoxItem()
        {
        }

        public ComboBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? "" : Value.ToString();
        }
    }

    /// <summary>An item of an image combo box: a value shown by a description and an image.</summary>
    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem()
        {
            ImageIndex = -1;
        }

        public ImageComboBoxItem(object value) : this(value == null ? "" : value.ToString(), value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value)
        {
            Description = description;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description ?? base.ToString();
        }
    }

    /// <summary>The items of a combo box (plain values or ComboBoxItem objects).</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> list = new List<object>();
        private int updateCount;

        /// <summary>Raised when items are added, removed or replaced.</summary>
        public event EventHandler CollectionChanged;

        public int Count { get { return list.Count; } }

        public object this[int index]
        {
            get { return list[index]; }
            set { list[index] = value; OnChanged(); }
        }

        public int Add(object item)
        {
            list.Add(item);
            OnChanged();
            return list.Count - 1;
        }

        public void AddRange(ICollection items)
        {
            foreach (object i in items) list.Add(i);
            OnChanged();
        }

        public void Insert(int index, object item)
        {
            list.Insert(index, item);
            OnChanged();
        }

        public void Remove(object item)
        {
            if (list.Remove(item)) OnChanged();
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            list.Clear();
            OnChanged();
        }

        public int IndexOf(object item)
        {
            return list.IndexOf(item);
        }

        public bool Contains(object item)
        {
            return list.Contains(item);
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (--updateCount <= 0) { updateCount = 0; OnChanged(); }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }

        protected void OnChanged()
        {
            if (updateCount == 0 && CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>The items of an image combo box.</summary>
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)base[index]; } }

        public int Add(ImageComboBoxItem item)
        {
            return base.Add(item);
        }

        public void AddRange(ImageComboBoxItem[] items)
        {
            base.AddRange(items);
        }

        /// <summary>The item whose value equals value, or null.</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in this)
                if (Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString() && !(value is DBNull))) return i;
            return null;
        }
    }

    /// <summary>The most-recently-used entries of an MRU editor.</summary>
    public class MRUEditItemCollection : ComboBoxItemCollection
    {
    }

    /// <summary>An item of a radio group: a value shown by a description.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    /// <summary>The items of a radio group.</summary>
    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;

        public new void Add(RadioGroupItem item)
        {
            base.Add(item);
            OnChanged();
        }

        public void AddRange(RadioGroupItem[] items)
        {
            base.AddRange(items);
            OnChanged();
        }

        public new void Clear()
        {
            base.Clear();
            OnChanged();
        }

        private void OnChanged()
        {
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>An item of a checked list box, reaching the check box of the list it sits in.</summary>
    public class CheckedListBoxItem
    {
        private readonly CheckedListBox list;
        private readonly int index;

        internal CheckedListBoxItem(CheckedListBox list, int index)
        {
            this.list = list;
            this.index = index;
        }

        public object Value { get { return list.Items[index]; } }

        public CheckState CheckState
        {
            get { return list.GetItemCheckState(index); }
            set { list.SetItemCheckState(index, value); }
        }
    }

    /// <summary>The items of a checked list box.</summary>
    public class CheckedListBoxItemCollection
    {
        private readonly CheckedListBox list;

        internal CheckedListBoxItemCollection(CheckedListBox list)
        {
            this.list = list;
        }

        public int Count { get { return list.Items.Count; } }

        public CheckedListBoxItem this[int index] { get { return new CheckedListBoxItem(list, index); } }

        public int Add(object value)
        {
            return list.Items.Add(value);
        }

        public int Add(object value, bool isChecked)
        {
            return list.Items.Add(value, isChecked);
        }

        public int Add(object value, CheckState state)
        {
            return list.Items.Add(value, state);
        }

        public void Clear()
        {
            list.Items.Clear();
        }
    }

    /// <summary>The values of the checked items of a checked list box.</summary>
    public class CheckedItemCollection
    {
        private readonly CheckedListBox list;

        internal CheckedItemCollection(CheckedListBox list)
        {
            this.list = list;
        }

        public int Count { get { return list.CheckedItems.Count; } }

        public object this[int index] { get { return list.CheckedItems[index]; } }
    }
}
