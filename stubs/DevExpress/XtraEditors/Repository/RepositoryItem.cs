// Stand-in for DevExpress XtraEditors.Repository: RepositoryItem, the settings of an editor, and the collection of them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor. An editor control owns one as its Properties; a grid column, bar
    /// item or tree list column holds one and creates an editor from it with CreateEditor.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private int initCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            AutoHeight = true;
            NullText = "";
        }

        /// <summary>Raised when a setting the editor shows has changed.</summary>
        public event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public string NullText { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public BorderStyles BorderStyle { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        /// <summary>The editor this item belongs to, when it was created by one.</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        /// <summary>Creates an editor control that uses this item as its Properties.</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = new BaseEdit();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>The text shown for value when it is not being edited.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            return DisplayFormat.GetDisplayText(value);
        }

        public virtual void BeginInit()
        {
            initCount++;
        }

        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            OnPropertiesChanged();
        }

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>The repository items a grid, bar manager or tree list holds for its columns and items.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem i in items) Add(i);
        }
    }
}
