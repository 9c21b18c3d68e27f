// Stand-in for DevExpress XtraEditors: ListBoxControl and CheckedListBoxControl on the WinForms list boxes.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A list box over Items or a DataSource.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private CurrencyManager watchedManager;

        public ListBoxControl()
        {
            IntegralHeight = false;
            Application.Idle += Application_Idle;
        }

        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            WatchManager();
        }

        protected override void OnBindingContextChanged(System.EventArgs e)
        {
            base.OnBindingContextChanged(e);
            WatchManager();
        }

        /// <summary>A bound list selects the current row of its data, also when the rows come after binding.</summary>
        private void WatchManager()
        {
            CurrencyManager manager = DataManager;
            if (manager == watchedManager) return;
            if (watchedManager != null) watchedManager.ListChanged -= Manager_ListChanged;
            watchedManager = manager;
            if (manager != null) manager.ListChanged += Manager_ListChanged;
        }

        private void Manager_ListChanged(object sender, ListChangedEventArgs e)
        {
            int position = watchedManager.Position;
            if (SelectedIndex < 0 && position >= 0 && position < Items.Count) SelectedIndex = position;
        }

        /// <summary>
        /// Catches up a reset the data manager missed. On a reset (a new filter) Mono's CurrencyManager
        /// pushes its simple bindings before it moves the position into the shorter list; the
        /// binding's error at the old position ends the reset unseen (the DataView swallows it), so
        /// the list keeps its old rows. The reset is run again with the bindings held, then with them.
        /// </summary>
        private void Application_Idle(object sender, System.EventArgs e)
        {
            if (watchedManager == null || watchedManager.Count == Items.Count) return;
            watchedManager.SuspendBinding();
            watchedManager.Refresh();
            watchedManager.ResumeBinding();
            watchedManager.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Application.Idle -= Application_Idle;
            base.Dispose(disposing);
        }

        /// <summary>The layout control whose look this list takes; kept for the designer.</summary>
        public object StyleController { get; set; }

        /// <summary>The number of items shown (of Items or of the data source).</summary>
        public int ItemCount
        {
            get { return Items.Count; }
        }

        /// <summary>The item at index (a data row view when the list is bound).</summary>
        public object GetItem(int index)
        {
            return index >= 0 && index < Items.Count ? Items[index] : null;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A list of check boxes; Items reach each item's check state, CheckedItems the checked values.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private readonly CheckedListBoxItemCollection items;
        private readonly Controls.CheckedItemCollection checkedItems;

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            IntegralHeight = false;
            items = new CheckedListBoxItemCollection(this);
            checkedItems = new Controls.CheckedItemCollection(this);
        }

        public new CheckedListBoxItemCollection Items { get { return items; } }

        public new Controls.CheckedItemCollection CheckedItems { get { return checkedItems; } }

        public object StyleController { get; set; }

        public int ItemCount
        {
            get { return base.Items.Count; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
