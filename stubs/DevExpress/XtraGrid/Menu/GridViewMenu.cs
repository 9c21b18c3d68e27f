// Stand-in for DevExpress XtraGrid: the grid's menus (the column header menu with sorting, grouping, hiding and best fit).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>A menu of a grid view; Show opens it at a point of the grid control.</summary>
    public class GridViewMenu
    {
        public GridViewMenu(GridView view)
        {
            View = view;
            Items = new DXMenuItemCollection();
        }

        public GridView View { get; private set; }
        public DXMenuItemCollection Items { get; private set; }

        public void Show(Point point)
        {
            Items.ShowPopup(View.MenuOwner, point);
        }
    }

    /// <summary>The menu of a column header.</summary>
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(GridView view)
            : base(view)
        {
        }

        /// <summary>The column the menu is for.</summary>
        public GridColumn Column { get; private set; }

        /// <summary>Fills the menu for column: sorting, grouping, hiding, column chooser, best fit, filter.</summary>
        public void Init(GridColumn column)
        {
            Column = column;
            Items.Clear();
            Items.Add(new DXMenuItem("Sort Ascending", delegate { SetSort(ColumnSortOrder.Ascending); }));
            Items.Add(new DXMenuItem("Sort Descending", delegate { SetSort(ColumnSortOrder.Descending); }));
            Items.Add(new DXMenuItem("Clear Sorting", delegate { column.SortOrder = ColumnSortOrder.None; }) { Enabled = column.SortOrder != ColumnSortOrder.None });
            Items.Add(new DXMenuItem(column.GroupIndex >= 0 ? "UnGroup" : "Group By This Column", delegate
            {
                if (column.GroupIndex >= 0) column.UnGroup();
                else column.GroupIndex = View.GroupCount;
                View.LayoutChanged();
            }) { BeginGroup = true });
            Items.Add(new DXMenuItem(View.OptionsView.ShowGroupPanel ? "Hide Group By Box" : "Show Group By Box", delegate { View.OptionsView.ShowGroupPanel = !View.OptionsView.ShowGroupPanel; }));
            Items.Add(new DXMenuItem("Hide This Column", delegate { column.Visible = false; }) { BeginGroup = true });
            Items.Add(new DXMenuItem("Column Chooser", delegate { View.ShowCustomization(); }));
            Items.Add(new DXMenuItem("Best Fit", delegate { column.BestFit(); }) { BeginGroup = true });
            Items.Add(new DXMenuItem("Best Fit (all columns)", delegate { View.BestFitColumns(); }));
            Items.Add(new DXMenuItem("Filter Editor...", delegate { View.ShowFilterEditor(column); }) { BeginGroup = true });
        }

        private void SetSort(ColumnSortOrder order)
        {
            foreach (GridColumn c in View.Columns)
                if (c != Column && c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None) c.SortOrder = ColumnSortOrder.None;
            Column.SortOrder = order;
        }
    }
}
