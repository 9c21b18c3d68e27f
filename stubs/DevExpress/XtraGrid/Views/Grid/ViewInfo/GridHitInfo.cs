// Stand-in for DevExpress XtraGrid: what lies under a point of a grid view (row, cell, header, panel).
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>The kinds of grid element a point can be over.</summary>
    public enum GridHitTest
    {
        None, Column, ColumnEdge, ColumnButton, ColumnPanel, ColumnFilterButton, Row, RowCell, RowIndicator, RowEdge, MasterRowButton,
        RowDetail, RowDetailIndicator, EmptyRow, GroupPanel, GroupPanelColumn, GroupPanelColumnFilterButton,
        Footer, RowFooter, FilterPanel, VScrollBar, HScrollBar, MasterTabPageHeader, CustomizationForm
    }

    /// <summary>What lies under a point of a grid view.</summary>
    public class GridHitInfo
    {
        public GridHitInfo()
        {
            RowHandle = GridControl.InvalidRowHandle;
        }

        public GridHitTest HitTest { get; internal set; }
        public Point HitPoint { get; internal set; }
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; }
        public BaseView View { get; internal set; }

        public bool IsValid { get { return View != null; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowEdge || HitTest == GridHitTest.RowDetail || HitTest == GridHitTest.MasterRowButton; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge || HitTest == GridHitTest.ColumnFilterButton; } }
        public bool InColumnPanel { get { return InColumn || HitTest == GridHitTest.ColumnPanel || HitTest == GridHitTest.ColumnButton; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel || InGroupColumn; } }
        public bool InGroupColumn { get { return HitTest == GridHitTest.GroupPanelColumn || HitTest == GridHitTest.GroupPanelColumnFilterButton; } }
        public bool InFilterPanel { get { return HitTest == GridHitTest.FilterPanel; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer || HitTest == GridHitTest.RowFooter; } }
    }
}
