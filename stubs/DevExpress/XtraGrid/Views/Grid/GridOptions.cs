// Stand-in for DevExpress XtraGrid: the option groups and appearances of a GridView.
using System;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Whether several rows or several cells can be selected.</summary>
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    /// <summary>How the focused cell or row is framed.</summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>When a master row's expand button is enabled.</summary>
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckAllDetails, CheckDefaultDetail }

    /// <summary>When group footers show.</summary>
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    /// <summary>Base of the option groups: tells the view when a setting changed.</summary>
    public abstract class GridOptionsBase
    {
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>Copies the settings of source (same type) into this object.</summary>
        internal void Assign(GridOptionsBase source)
        {
            foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
                if (p.CanRead && p.CanWrite) p.SetValue(this, p.GetValue(source, null), null);
        }
    }

    public class GridOptionsView : GridOptionsBase
    {
        private bool columnAutoWidth = true, rowAutoHeight, showGroupPanel = true, showGroupedColumns, showFooter, showIndicator = true,
            showColumnHeaders = true, showVertLines = true, showHorzLines = true, enableAppearanceEvenRow, enableAppearanceOddRow, showAutoFilterRow, showPreview;

        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; OnChanged(); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; OnChanged(); } }
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; OnChanged(); } }
        public bool ShowGroupedColumns { get { return showGroupedColumns; } set { showGroupedColumns = value; OnChanged(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; OnChanged(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; OnChanged(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; OnChanged(); } }
        public bool ShowVertLines { get { return showVertLines; } set { showVertLines = value; OnChanged(); } }
        public bool ShowHorzLines { get { return showHorzLines; } set { showHorzLines = value; OnChanged(); } }
        public bool EnableAppearanceEvenRow { get { return enableAppearanceEvenRow; } set { enableAppearanceEvenRow = value; OnChanged(); } }
        public bool EnableAppearanceOddRow { get { return enableAppearanceOddRow; } set { enableAppearanceOddRow = value; OnChanged(); } }
        public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { showAutoFilterRow = value; OnChanged(); } }
        public bool ShowPreview { get { return showPreview; } set { showPreview = value; OnChanged(); } }
        public bool AllowCellMerge { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowDetailButtons { get; set; }
    }

    public class GridOptionsBehavior : GridOptionsBase
    {
        private bool editable = true, readOnly;

        public GridOptionsBehavior()
        {
            AllowAddRows = DefaultBoolean.Default;
            AllowDeleteRows = DefaultBoolean.Default;
        }

        public bool Editable { get { return editable; } set { editable = value; OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public bool AllowIncrementalSearch { get; set; }
        public CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsCustomization : GridOptionsBase
    {
        private bool allowColumnMoving = true, allowSort = true, allowRowSizing;

        public GridOptionsCustomization()
        {
            AllowFilter = true;
            AllowGroup = true;
            AllowQuickHideColumns = true;
        }

        public bool AllowRowSizing { get { return allowRowSizing; } set { allowRowSizing = value; OnChanged(); } }
        public bool AllowColumnMoving { get { return allowColumnMoving; } set { allowColumnMoving = value; OnChanged(); } }
        public bool AllowSort { get { return allowSort; } set { allowSort = value; OnChanged(); } }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
    }

    public class GridOptionsMenu : GridOptionsBase
    {
        public GridOptionsMenu()
        {
            EnableColumnMenu = true;
            EnableFooterMenu = true;
            EnableGroupPanelMenu = true;
        }

        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public class GridOptionsSelection : GridOptionsBase
    {
        private bool multiSelect;
        private GridMultiSelectMode multiSelectMode;

        public GridOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
            EnableAppearanceFocusedRow = true;
        }

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; OnChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; OnChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
    }

    public class GridOptionsPrint : GridOptionsBase
    {
        public GridOptionsPrint()
        {
            AutoWidth = true;
            PrintPreview = false;
        }

        public bool AutoWidth { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
        public bool SplitCellPreviewAcrossPages { get; set; }
    }

    public class GridOptionsFilter : GridOptionsBase
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }

    public class GridOptionsDetail : GridOptionsBase
    {
        public GridOptionsDetail()
        {
            EnableMasterViewMode = true;
        }

        public bool EnableMasterViewMode { get; set; }
        public bool EnableDetailToolTip { get; set; }
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsNavigation : GridOptionsBase
    {
        public bool AutoFocusNewRow { get; set; }
    }

    /// <summary>The appearances of a grid view's elements.</summary>
    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            Row = new AppearanceObject();
            EvenRow = new AppearanceObject();
            OddRow = new AppearanceObject();
            FocusedRow = new AppearanceObject();
            FocusedCell = new AppearanceObject();
            SelectedRow = new AppearanceObject();
            HeaderPanel = new AppearanceObject();
            HorzLine = new AppearanceObject();
            VertLine = new AppearanceObject();
            GroupPanel = new AppearanceObject();
            GroupRow = new AppearanceObject();
            GroupFooter = new AppearanceObject();
            FooterPanel = new AppearanceObject();
            Preview = new AppearanceObject();
            FixedLine = new AppearanceObject();
            Empty = new AppearanceObject();
        }

        public AppearanceObject Row { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject VertLine { get; private set; }
        public AppearanceObject GroupPanel { get; private set; }
        public AppearanceObject GroupRow { get; private set; }
        public AppearanceObject GroupFooter { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject Preview { get; private set; }
        public AppearanceObject FixedLine { get; private set; }
        public AppearanceObject Empty { get; private set; }

        internal AppearanceObject[] All
        {
            get { return new[] { Row, EvenRow, OddRow, FocusedRow, FocusedCell, SelectedRow, HeaderPanel, HorzLine, VertLine, GroupPanel, GroupRow, GroupFooter, FooterPanel, Preview, FixedLine, Empty }; }
        }

        internal void Assign(GridViewAppearances source)
        {
            AppearanceObject[] mine = All, theirs = source.All;
            for (int i = 0; i < mine.Length; i++) mine[i].Assign(theirs[i]);
        }
    }
}
