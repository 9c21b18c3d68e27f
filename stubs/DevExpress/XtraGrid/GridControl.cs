// Stand-in for DevExpress XtraGrid: GridControl, the control that shows a data source through its main view and detail views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView view, BaseView previousView)
        {
            View = view;
            PreviousView = previousView;
        }

        public BaseView View { get; private set; }
        public BaseView PreviousView { get; private set; }
    }

    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view)
        {
            View = view;
        }

        public BaseView View { get; private set; }
    }

    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    /// <summary>A list of views.</summary>
    public class ViewCollection : IEnumerable
    {
        private readonly List<BaseView> list = new List<BaseView>();

        public int Count { get { return list.Count; } }
        public BaseView this[int index] { get { return list[index]; } }

        public void Add(BaseView view)
        {
            if (!list.Contains(view)) list.Add(view);
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView v in views) Add(v);
        }

        public void Remove(BaseView view)
        {
            list.Remove(view);
        }

        public bool Contains(BaseView view)
        {
            return list.Contains(view);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>The views a grid control owns (main view and level patterns).</summary>
    public class ViewRepositoryCollection : ViewCollection
    {
    }

    /// <summary>A level of the grid's master-detail tree: the relation and the pattern view of its details.</summary>
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
            RelationName = "";
        }

        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }

        internal BaseView Find(string relationName)
        {
            foreach (GridLevelNode n in Nodes)
            {
                if (n.RelationName == relationName && n.LevelTemplate != null) return n.LevelTemplate;
                BaseView v = n.Find(relationName);
                if (v != null) return v;
            }
            return null;
        }
    }

    public class GridLevelNodeCollection : IEnumerable
    {
        private readonly List<GridLevelNode> list = new List<GridLevelNode>();

        public int Count { get { return list.Count; } }
        public GridLevelNode this[int index] { get { return list[index]; } }

        public void Add(GridLevelNode node)
        {
            list.Add(node);
        }

        public void AddRange(GridLevelNode[] nodes)
        {
            list.AddRange(nodes);
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>
    /// Shows DataSource (with DataMember) through MainView; expanded master rows add detail views.
    /// The embedded navigator sits at the bottom when UseEmbeddedNavigator is set.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize, ITablePrintable
    {
        /// <summary>The handle of no row.</summary>
        public const int InvalidRowHandle = int.MinValue;

        /// <summary>The handle of the row being added.</summary>
        public const int NewItemRowHandle = int.MinValue + 1;

        private static readonly object EventDataSourceChanged = new object();

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView, focusedView;
        private readonly Panel viewPanel;
        private ToolTipController toolTipController;
        private int initCount, updateCount;

        public GridControl()
        {
            Views = new ViewCollection();
            ViewCollection = new ViewRepositoryCollection();
            LevelTree = new GridLevelNode();
            RepositoryItems = new RepositoryItemCollection();
            viewPanel = new Panel { Dock = DockStyle.Fill };
            EmbeddedNavigator = new ControlNavigator { Dock = DockStyle.Bottom, Visible = false };
            EmbeddedNavigator.ButtonClick += OnNavigatorButtonClick;
            Controls.Add(viewPanel);
            Controls.Add(EmbeddedNavigator);
            Size = new Size(400, 200);
        }

        #region Data source and views

        /// <summary>The data shown: a DataTable, DataView, DataSet (with DataMember), BindingSource or list.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource == value) return;
                dataSource = value;
                // A source still initialising (a BindingSource over a DataSet) has its lists only afterwards.
                ISupportInitializeNotification n = value as ISupportInitializeNotification;
                if (n != null && !n.IsInitialized) n.Initialized += delegate { if (dataSource == n) BindMainView(); };
                BindMainView();
                Events[EventDataSourceChanged]?.DynamicInvoke(this, EventArgs.Empty);
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                value = value ?? "";
                if (dataMember == value) return;
                dataMember = value;
                BindMainView();
            }
        }

        public new event EventHandler DataSourceChanged { add { Events.AddHandler(EventDataSourceChanged, value); } remove { Events.RemoveHandler(EventDataSourceChanged, value); } }
        public event ViewFocusEventHandler FocusedViewChanged;
        public event ViewOperationEventHandler ViewRegistered;
        public event ViewOperationEventHandler ViewRemoved;

        /// <summary>The view of the top level.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) { UnregisterView(mainView); viewPanel.Controls.Clear(); }
                mainView = value;
                if (mainView == null) return;
                mainView.GridControl = this;
                ViewCollection.Add(mainView);
                GridView gv = mainView as GridView;
                if (gv != null) viewPanel.Controls.Add(gv.HostControl);
                RegisterView(mainView);
                if (focusedView == null) focusedView = mainView;
                BindMainView();
            }
        }

        /// <summary>The views shown now: the main view and the open detail views.</summary>
        public ViewCollection Views { get; private set; }

        /// <summary>The views the grid owns (designer).</summary>
        public ViewRepositoryCollection ViewCollection { get; private set; }

        /// <summary>The master-detail levels with their pattern views.</summary>
        public GridLevelNode LevelTree { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>The bar manager that shows the editors' menus (designer).</summary>
        public object MenuManager { get; set; }

        /// <summary>The view with the input focus (the main view until a detail view gets it).</summary>
        public BaseView FocusedView
        {
            get { return focusedView ?? mainView; }
            set { SetFocusedView(value); }
        }

        internal void SetFocusedView(BaseView view)
        {
            if (view == null || view == focusedView) return;
            BaseView prev = focusedView;
            focusedView = view;
            if (FocusedViewChanged != null) FocusedViewChanged(this, new ViewFocusEventArgs(view, prev));
        }

        internal void RegisterView(BaseView view)
        {
            if (Views.Contains(view)) return;
            Views.Add(view);
            if (ViewRegistered != null) ViewRegistered(this, new ViewOperationEventArgs(view));
        }

        internal void UnregisterView(BaseView view)
        {
            if (!Views.Contains(view)) return;
            Views.Remove(view);
            if (focusedView == view) SetFocusedView(view.ParentView ?? mainView);
            if (ViewRemoved != null) ViewRemoved(this, new ViewOperationEventArgs(view));
        }

        internal BaseView FindLevelPattern(string relationName)
        {
            return LevelTree.Find(relationName);
        }

        /// <summary>Gives the main view the rows of DataSource and DataMember.</summary>
        private void BindMainView()
        {
            ColumnView cv = mainView as ColumnView;
            if (cv == null || initCount > 0) return;
            object list = null;
            if (dataSource != null)
            {
                // A DataSet without a DataMember shows its first table (none while it is initialising).
                System.Data.DataSet ds = dataSource as System.Data.DataSet;
                string member = string.IsNullOrEmpty(dataMember) && ds != null && ds.Tables.Count > 0 ? ds.Tables[0].TableName : dataMember;
                try { list = ListBindingHelper.GetList(dataSource, member); }
                catch (ArgumentException) { list = null; }
                if (list is System.Data.DataViewManager) list = null;
            }
            cv.SetDataSourceCore(list, false);
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshDataSource()
        {
            BindMainView();
        }

        /// <summary>Creates the views' rows and columns now (the designer's initialisation is over).</summary>
        public void ForceInitialize()
        {
            if (mainView != null && !Views.Contains(mainView)) RegisterView(mainView);
        }

        /// <summary>The view shown at a point of the control (the innermost detail view there).</summary>
        public BaseView GetViewAt(Point point)
        {
            Point screen = PointToScreen(point);
            BaseView found = null;
            foreach (BaseView v in Views)
            {
                GridView gv = v as GridView;
                if (gv == null || !gv.HostControl.Visible || gv.HostControl.Parent == null) continue;
                Control c = gv.Grid;
                if (!c.IsHandleCreated || !c.Visible || !c.ClientRectangle.Contains(c.PointToClient(screen))) continue;
                if (found == null || IsAncestor(found, v)) found = v;
            }
            return found;
        }

        private static bool IsAncestor(BaseView ancestor, BaseView view)
        {
            for (BaseView p = view.ParentView; p != null; p = p.ParentView) if (p == ancestor) return true;
            return false;
        }

        public void BeginUpdate()
        {
            updateCount++;
            SuspendLayout();
        }

        public void EndUpdate()
        {
            if (updateCount == 0) return;
            updateCount--;
            ResumeLayout();
            Invalidate(true);
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) BindMainView();
        }

        #endregion

        #region Navigator and tool tips

        /// <summary>The record navigator at the bottom of the grid.</summary>
        public ControlNavigator EmbeddedNavigator { get; private set; }

        public bool UseEmbeddedNavigator
        {
            get { return EmbeddedNavigator.Visible; }
            set { EmbeddedNavigator.Visible = value; }
        }

        /// <summary>The navigator's default actions on the focused view, unless a handler handled the click.</summary>
        private void OnNavigatorButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Handled) return;
            GridView v = FocusedView as GridView;
            if (v == null) return;
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.First: v.MoveFirst(); break;
                case NavigatorButtonType.Last: v.MoveLast(); break;
                case NavigatorButtonType.Next: v.MoveNext(); break;
                case NavigatorButtonType.Prev: v.MovePrev(); break;
                case NavigatorButtonType.NextPage: v.FocusedRowHandle = v.FocusedRowHandle + Math.Max(1, v.Grid.DisplayedRowCount(false)); break;
                case NavigatorButtonType.PrevPage: v.FocusedRowHandle = Math.Max(0, v.FocusedRowHandle - Math.Max(1, v.Grid.DisplayedRowCount(false))); break;
                case NavigatorButtonType.Append: v.AddNewRow(); break;
                case NavigatorButtonType.Remove: v.DeleteRow(v.FocusedRowHandle); break;
                case NavigatorButtonType.Edit: v.Focus(); v.ShowEditor(); break;
                case NavigatorButtonType.EndEdit: v.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: v.CancelUpdateCurrentRow(); break;
            }
        }

        internal void UpdateNavigator()
        {
            ColumnView v = FocusedView as ColumnView;
            EmbeddedNavigator.SetPosition(v == null ? -1 : v.FocusedRowHandle, v == null ? 0 : v.RowCount);
        }

        /// <summary>The controller that shows the grid's tool tips.</summary>
        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                if (toolTipController == value) return;
                toolTipController = value;
                if (value != null) value.Attach(this);
            }
        }

        #endregion

        #region Events of the views' controls

        internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void RaiseMouseMove(MouseEventArgs e) { OnMouseMove(e); UpdateNavigator(); }
        internal void RaiseMouseLeave() { OnMouseLeave(EventArgs.Empty); }
        internal void RaiseDoubleClick(EventArgs e) { OnDoubleClick(e); }
        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }

        #endregion

        #region Print and export

        /// <summary>Shows a print preview of the focused view's rows.</summary>
        public void ShowPrintPreview()
        {
            PrintHelper.ShowPreview(this);
        }

        void ITablePrintable.GetPrintTable(out string[] captions, out List<string[]> rows)
        {
            List<object[]> values;
            GridView v = (FocusedView ?? MainView) as GridView;
            if (v == null) { captions = new string[0]; rows = new List<string[]>(); return; }
            v.GetTable(true, out captions, out rows, out values);
        }

        public void ExportToXlsx(string filePath)
        {
            ExportToXlsx(filePath, new XlsxExportOptions());
        }

        /// <summary>Writes the focused view's rows to an Excel workbook: values (or display texts) under a row of captions.</summary>
        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            GridView v = (FocusedView ?? MainView) as GridView;
            if (v == null) return;
            string[] captions;
            List<string[]> texts;
            List<object[]> values;
            v.GetTable(true, out captions, out texts, out values);
            XlsxWriter.Write(filePath, options.SheetName, captions, texts, options.TextExportMode == TextExportMode.Value ? values : null, options.ShowGridLines);
        }

        #endregion
    }
}
