// Stand-in for DevExpress XtraGrid: master-detail of the GridView through the DataSet's relations.
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private static readonly object EventMasterRowExpanding = new object();
        private static readonly object EventMasterRowExpanded = new object();
        private static readonly object EventMasterRowCollapsed = new object();

        /// <summary>The detail views of expanded master rows, by data row and relation index.</summary>
        private readonly Dictionary<KeyValuePair<DataRow, int>, GridView> details = new Dictionary<KeyValuePair<DataRow, int>, GridView>();

        public event MasterRowCanExpandEventHandler MasterRowExpanding { add { Events.AddHandler(EventMasterRowExpanding, value); } remove { Events.RemoveHandler(EventMasterRowExpanding, value); } }
        public event CustomMasterRowEventHandler MasterRowExpanded { add { Events.AddHandler(EventMasterRowExpanded, value); } remove { Events.RemoveHandler(EventMasterRowExpanded, value); } }
        public event CustomMasterRowEventHandler MasterRowCollapsed { add { Events.AddHandler(EventMasterRowCollapsed, value); } remove { Events.RemoveHandler(EventMasterRowCollapsed, value); } }

        /// <summary>The number of the row's relations (the child relations of its table).</summary>
        public int GetRelationCount(int rowHandle)
        {
            if (!OptionsDetail.EnableMasterViewMode || GetDataRow(rowHandle) == null) return 0;
            return Table.ChildRelations.Count;
        }

        public string GetRelationName(int rowHandle, int relationIndex)
        {
            if (relationIndex < 0 || relationIndex >= GetRelationCount(rowHandle)) return "";
            return Table.ChildRelations[relationIndex].RelationName;
        }

        public string GetRelationDisplayName(int rowHandle, int relationIndex)
        {
            return GetRelationName(rowHandle, relationIndex);
        }

        private bool HasRelations(int rowHandle)
        {
            return GetRelationCount(rowHandle) > 0;
        }

        /// <summary>The detail view of a relation of an expanded master row; null when it is not expanded.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            DataRow row = GetDataRow(rowHandle);
            GridView d;
            if (row == null || !details.TryGetValue(new KeyValuePair<DataRow, int>(row, relationIndex), out d)) return null;
            return d;
        }

        public bool GetMasterRowExpanded(int rowHandle)
        {
            return IsMasterRowExpanded(rowHandle);
        }

        private bool IsMasterRowExpanded(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return false;
            foreach (KeyValuePair<DataRow, int> k in details.Keys) if (k.Key == row) return true;
            return false;
        }

        /// <summary>Shows a detail view for every relation of a master row, each on its tab.</summary>
        public void ExpandMasterRow(int rowHandle)
        {
            for (int i = 0; i < GetRelationCount(rowHandle); i++) ExpandMasterRow(rowHandle, i);
        }

        /// <summary>
        /// Shows the child rows of a relation of a master row in a detail view: a copy of the level's
        /// pattern view when the grid's level tree has one for the relation, otherwise a new view.
        /// </summary>
        public void ExpandMasterRow(int rowHandle, int relationIndex)
        {
            if (relationIndex < 0 || relationIndex >= GetRelationCount(rowHandle)) return;
            if (GetDetailView(rowHandle, relationIndex) != null) return;
            MasterRowCanExpandEventArgs e = new MasterRowCanExpandEventArgs(rowHandle, relationIndex, true);
            Raise(EventMasterRowExpanding, e);
            if (!e.Allow) return;
            DataRowView drv = (DataRowView)GetRow(rowHandle);
            DataRelation relation = Table.ChildRelations[relationIndex];
            GridView pattern = GridControl == null ? null : GridControl.FindLevelPattern(relation.RelationName) as GridView;
            GridView d = pattern != null ? pattern.CreateDetailClone() : new GridView();
            d.ParentView = this;
            d.RelationName = relation.RelationName;
            d.GridControl = GridControl;
            d.SetDataSourceCore(drv.CreateChildView(relation), true);
            details[new KeyValuePair<DataRow, int>(drv.Row, relationIndex)] = d;
            host.AddDetail(d, string.Format("{0} [{1}]", d.GetViewCaption(), rowHandle + 1));
            if (GridControl != null) GridControl.RegisterView(d);
            InvalidateIndicator();
            Raise(EventMasterRowExpanded, new CustomMasterRowEventArgs(rowHandle, relationIndex));
        }

        /// <summary>Closes the detail views of a master row.</summary>
        public void CollapseMasterRow(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return;
            List<KeyValuePair<DataRow, int>> keys = new List<KeyValuePair<DataRow, int>>();
            foreach (KeyValuePair<DataRow, int> k in details.Keys) if (k.Key == row) keys.Add(k);
            foreach (KeyValuePair<DataRow, int> k in keys)
            {
                RemoveDetail(k);
                Raise(EventMasterRowCollapsed, new CustomMasterRowEventArgs(rowHandle, k.Value));
            }
            InvalidateIndicator();
        }

        public void CollapseAllDetails()
        {
            CloseDetails();
        }

        /// <summary>Closes every detail view (the rows are bound again).</summary>
        private void CloseDetails()
        {
            foreach (KeyValuePair<DataRow, int> k in new List<KeyValuePair<DataRow, int>>(details.Keys)) RemoveDetail(k);
        }

        private void RemoveDetail(KeyValuePair<DataRow, int> key)
        {
            GridView d = details[key];
            details.Remove(key);
            d.CloseDetails();
            host.RemoveDetail(d);
            if (GridControl != null) GridControl.UnregisterView(d);
            d.Dispose();
        }

        /// <summary>The relation a detail view shows.</summary>
        internal string RelationName { get; private set; }

        public override string GetViewCaption()
        {
            string caption = base.GetViewCaption();
            return caption.Length > 0 || RelationName == null ? caption : RelationName;
        }

        /// <summary>A new view with this view's columns, options, appearances and event handlers.</summary>
        internal GridView CreateDetailClone()
        {
            GridView v = new GridView();
            v.Name = Name;
            v.Tag = Tag;
            v.ViewCaption = ViewCaption;
            v.OptionsView.Assign(OptionsView);
            v.OptionsBehavior.Assign(OptionsBehavior);
            v.OptionsCustomization.Assign(OptionsCustomization);
            v.OptionsMenu.Assign(OptionsMenu);
            v.OptionsSelection.Assign(OptionsSelection);
            v.OptionsPrint.Assign(OptionsPrint);
            v.OptionsDetail.Assign(OptionsDetail);
            v.OptionsNavigation.Assign(OptionsNavigation);
            v.Appearance.Assign(Appearance);
            v.Images = Images;
            v.GroupPanelText = GroupPanelText;
            v.BestFitMaxRowCount = BestFitMaxRowCount;
            v.IndicatorWidth = IndicatorWidth;
            v.FocusRectStyle = FocusRectStyle;
            v.GroupFooterShowMode = GroupFooterShowMode;
            List<GridColumn> cols = new List<GridColumn>();
            foreach (GridColumn c in Columns)
            {
                GridColumn n = new GridColumn();
                n.Name = c.Name;
                n.FieldName = c.FieldName;
                n.Caption = c.Caption;
                n.ToolTip = c.ToolTip;
                n.Tag = c.Tag;
                n.ImageIndex = c.ImageIndex;
                n.Width = c.Width;
                n.RawVisibleIndex = c.RawVisibleIndex;
                n.Fixed = c.Fixed;
                n.ColumnEdit = c.ColumnEdit;
                n.DisplayFormat.FormatType = c.DisplayFormat.FormatType;
                n.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                n.DisplayFormat.Format = c.DisplayFormat.Format;
                n.OptionsColumn.AllowEdit = c.OptionsColumn.AllowEdit;
                n.OptionsColumn.ReadOnly = c.OptionsColumn.ReadOnly;
                n.AppearanceCell.Assign(c.AppearanceCell);
                n.SortOrder = c.SortOrder;
                cols.Add(n);
            }
            v.Columns.AddRange(cols.ToArray());
            CopyEventsTo(v);
            return v;
        }
    }
}
