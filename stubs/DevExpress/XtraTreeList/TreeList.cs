// Stand-in for DevExpress XtraTreeList: TreeList, a multi-column tree of the records of a data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>When cell editor buttons are shown.</summary>
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class TreeListOptionsView
    {
        public TreeListOptionsView()
        {
            AutoWidth = true;
            ShowButtons = true;
            ExpandButtonCentered = true;
        }

        public bool AutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ExpandButtonCentered { get; set; }
        public bool ShowButtons { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public TreeListOptionsBehavior()
        {
            AllowExpandOnDblClick = true;
            AutoPopulateColumns = true;
            Editable = true;
        }

        public bool AllowExpandOnDblClick { get; set; }
        public bool AutoPopulateColumns { get; set; }
        public bool Editable { get; set; }
        public bool ExpandNodeOnDrag { get; set; }
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public TreeListOptionsSelection()
        {
            EnableAppearanceFocusedRow = true;
        }

        public bool EnableAppearanceFocusedRow { get; set; }
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
    }

    public class TreeListOptionsLayout
    {
        public bool AddNewColumns { get; set; }
        public bool RemoveOldColumns { get; set; }
    }

    /// <summary>The appearances of a tree list's parts.</summary>
    public class TreeListAppearanceCollection
    {
        public TreeListAppearanceCollection()
        {
            EvenRow = new AppearanceObject();
        }

        public AppearanceObject EvenRow { get; private set; }
    }

    /// <summary>Draws the tree list; its IndicatorImages are the row indicator images (0 marks the focused row).</summary>
    public class TreeListPainter
    {
        internal TreeListPainter()
        {
            IndicatorImages = new ImageCollection();
            IndicatorImages.ImageSize = new Size(7, 11);
            for (int i = 0; i < 10; i++)
            {
                Bitmap b = new Bitmap(7, 11);
                if (i == 0)
                    using (Graphics g = Graphics.FromImage(b))
                        g.FillPolygon(Brushes.Black, new[] { new Point(1, 1), new Point(6, 5), new Point(1, 10) });
                IndicatorImages.Images.Add(b);
            }
        }

        public ImageCollection IndicatorImages { get; private set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    /// <summary>A cell about to be drawn; the handler may change its Appearance or CellText.</summary>
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance, string cellText, Rectangle bounds)
        {
            Node = node;
            Column = column;
            Appearance = appearance;
            CellText = cellText;
            Bounds = bounds;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string CellText { get; set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeIndicatorEventHandler(object sender, CustomDrawNodeIndicatorEventArgs e);

    /// <summary>A row indicator about to be drawn; the handler may choose its image.</summary>
    public class CustomDrawNodeIndicatorEventArgs : EventArgs
    {
        public CustomDrawNodeIndicatorEventArgs(TreeListNode node, int imageIndex)
        {
            Node = node;
            ImageIndex = imageIndex;
            IsNodeIndicator = node != null;
        }

        public TreeListNode Node { get; private set; }
        public int ImageIndex { get; set; }
        public bool IsNodeIndicator { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    /// <summary>Asks for the editor of a cell; RepositoryItem starts as the column's.</summary>
    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item)
        {
            Node = node;
            Column = column;
            RepositoryItem = item;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    /// <summary>
    /// Shows the records of DataSource as a tree (KeyFieldName and ParentFieldName link a record
    /// to its parent) with a column per field, a focused node and column, the custom draw events
    /// and cell editors made from the columns' (or CustomNodeCellEdit's) repository items.
    /// </summary>
    public class TreeList : ScrollableControl, ISupportInitialize
    {
        private const int IndicatorWidth = 12;
        private const int LevelIndent = 16;
        private object dataSource;
        private IList list;
        private PropertyDescriptorCollection properties;
        private readonly TreeListNodes nodes = new TreeListNodes();
        private List<TreeListNode> visibleNodes;
        private TreeListNode focusedNode;
        private TreeListColumn focusedColumn;
        private int updateCount;
        private bool initializing;
        private BaseEdit activeEditor;
        private TreeListNode editNode;
        private TreeListColumn editColumn;
        private bool editReadOnly;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Columns = new TreeListColumnCollection(this);
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsMenu = new TreeListOptionsMenu();
            OptionsLayout = new TreeListOptionsLayout();
            Appearance = new TreeListAppearanceCollection();
            Painter = new TreeListPainter();
            RepositoryItems = new RepositoryItemCollection();
            ImageIndexFieldName = "ImageIndex";
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            AutoScroll = true;
        }

        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CancelEventHandler ShowingEditor;

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsMenu OptionsMenu { get; private set; }
        public TreeListOptionsLayout OptionsLayout { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public TreeListPainter Painter { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object RootValue { get; set; }

        /// <summary>ImageCollection or ImageList of the node images (picked by ImageIndexFieldName).</summary>
        public object SelectImageList { get; set; }

        /// <summary>ImageCollection or ImageList of the column header images.</summary>
        public object ColumnsImageList { get; set; }

        /// <summary>A DataTable, DataView, BindingSource or other list of records.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = list as IBindingList;
                if (old != null) old.ListChanged -= List_ListChanged;
                dataSource = value;
                list = value == null ? null : ListBindingHelper.GetList(value) as IList;
                IBindingList bl = list as IBindingList;
                if (bl != null) bl.ListChanged += List_ListChanged;
                RefreshDataSource();
            }
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                CloseEditor();
                focusedNode = value;
                for (TreeListNode p = value == null ? null : value.ParentNode; p != null; p = p.ParentNode) p.SetExpanded(true);
                visibleNodes = null;
                UpdateScroll();
                MakeNodeVisible(value);
                Invalidate();
            }
        }

        public TreeListColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { CloseEditor(); focusedColumn = value; Invalidate(); }
        }

        /// <summary>The record (e.g. a DataRowView) a node shows.</summary>
        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Record;
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) { UpdateScroll(); Invalidate(); }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RefreshDataSource();
        }

        public void ExpandAll()
        {
            foreach (TreeListNode n in nodes) n.ExpandAll();
        }

        public void CollapseAll()
        {
            foreach (TreeListNode n in AllNodes()) n.SetExpanded(false);
            OnNodesLayoutChanged();
        }

        public bool MoveNext()
        {
            TreeListNode next = focusedNode == null ? null : focusedNode.NextVisibleNode;
            if (next == null) return false;
            FocusedNode = next;
            return true;
        }

        public bool MovePrev()
        {
            TreeListNode prev = focusedNode == null ? null : focusedNode.PrevVisibleNode;
            if (prev == null) return false;
            FocusedNode = prev;
            return true;
        }

        /// <summary>Sizes each shown column to its header and the texts of the shown nodes.</summary>
        public void BestFitColumns()
        {
            foreach (TreeListColumn c in ShownColumns())
            {
                int w = TextRenderer.MeasureText(c.Caption, Font).Width + 12;
                bool first = ShownColumns()[0] == c;
                foreach (TreeListNode n in VisibleNodes)
                    w = Math.Max(w, TextRenderer.MeasureText(GetNodeDisplayText(n, c), Font).Width + 8 + (first ? TreeIndent(n) : 0));
                c.Width = w;
            }
        }

        /// <summary>Reads the records again and rebuilds the nodes, keeping the focused record.</summary>
        public void RefreshDataSource()
        {
            if (initializing) return;
            CloseEditor();
            int focusedId = focusedNode == null ? -1 : focusedNode.Id;
            nodes.list.Clear();
            properties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (properties != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
                foreach (PropertyDescriptor pd in properties)
                {
                    if (pd.Name == KeyFieldName || pd.Name == ParentFieldName) continue;
                    TreeListColumn c = new TreeListColumn();
                    c.FieldName = pd.Name;
                    c.VisibleIndex = Columns.Count;
                    Columns.Add(c);
                }
            TreeListNode refocus = null;
            if (list != null)
            {
                PropertyDescriptor keyPd = properties == null ? null : properties.Find(KeyFieldName, true);
                PropertyDescriptor parentPd = properties == null ? null : properties.Find(ParentFieldName, true);
                List<TreeListNode> all = new List<TreeListNode>();
                Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
                for (int i = 0; i < list.Count; i++)
                {
                    TreeListNode n = new TreeListNode(this, i, list[i], null);
                    all.Add(n);
                    object key = keyPd == null ? null : keyPd.GetValue(list[i]);
                    if (key != null && !(key is DBNull) && !byKey.ContainsKey(key)) byKey[key] = n;
                    if (i == focusedId) refocus = n;
                }
                List<TreeListNode> roots = new List<TreeListNode>();
                foreach (TreeListNode n in all)
                {
                    object parentKey = parentPd == null ? null : parentPd.GetValue(n.Record);
                    TreeListNode parent;
                    if (keyPd != null && parentKey != null && !(parentKey is DBNull) && !Equals(parentKey, RootValue)
                        && byKey.TryGetValue(parentKey, out parent) && parent != n)
                    {
                        n.ParentNode = parent;
                        parent.Nodes.list.Add(n);
                    }
                    else nodes.list.Add(n);
                }
            }
            focusedNode = refocus ?? (nodes.Count > 0 ? nodes[0] : null);
            if (focusedColumn == null || focusedColumn.TreeList != this)
            {
                List<TreeListColumn> shown = ShownColumns();
                focusedColumn = shown.Count > 0 ? shown[0] : null;
            }
            OnNodesLayoutChanged();
        }

        /// <summary>Writes the shown columns of all nodes (parents before children) as separated text.</summary>
        public void ExportToText(Stream stream, DevExpress.XtraPrinting.TextExportOptions options)
        {
            string separator = options == null || options.Separator == null ? "\t" : options.Separator;
            Encoding encoding = options == null || options.Encoding == null ? Encoding.Default : options.Encoding;
            bool asText = options == null || options.TextExportMode == DevExpress.XtraPrinting.TextExportMode.Text;
            List<TreeListColumn> shown = ShownColumns();
            StringBuilder sb = new StringBuilder();
            List<string> cells = new List<string>();
            foreach (TreeListColumn c in shown) cells.Add(c.Caption);
            sb.Append(string.Join(separator, cells.ToArray())).Append("\r\n");
            foreach (TreeListNode n in AllNodes())
            {
                cells.Clear();
                foreach (TreeListColumn c in shown)
                {
                    object v = GetNodeValue(n, c);
                    cells.Add(asText ? GetNodeDisplayText(n, c) : (v == null || v is DBNull ? string.Empty : Convert.ToString(v)));
                }
                sb.Append(string.Join(separator, cells.ToArray())).Append("\r\n");
            }
            byte[] bytes = encoding.GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        #region Data access

        internal object GetNodeValue(TreeListNode node, TreeListColumn column)
        {
            if (node == null || column == null || properties == null) return null;
            PropertyDescriptor pd = properties.Find(column.FieldName, true);
            return pd == null ? null : pd.GetValue(node.Record);
        }

        internal string GetNodeDisplayText(TreeListNode node, TreeListColumn column)
        {
            object v = GetNodeValue(node, column);
            if (v == null || v is DBNull) return string.Empty;
            if (!string.IsNullOrEmpty(column.Format.FormatString)) return column.Format.GetDisplayText(v);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(v);
            return Convert.ToString(v);
        }

        private void SetNodeValue(TreeListNode node, TreeListColumn column, object value)
        {
            if (properties == null) return;
            PropertyDescriptor pd = properties.Find(column.FieldName, true);
            if (pd == null || pd.IsReadOnly) return;
            try
            {
                if (value == null || (value is string && ((string)value).Length == 0 && pd.PropertyType != typeof(string))) value = DBNull.Value;
                else if (!(value is DBNull))
                {
                    Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    if (t != typeof(object) && !t.IsInstanceOfType(value)) value = Convert.ChangeType(value, t);
                }
                pd.SetValue(node.Record, value);
                DataRowView drv = node.Record as DataRowView;
                if (drv != null) drv.EndEdit();
            }
            catch (Exception)
            {
                // A value the field cannot hold leaves the cell as it was.
            }
        }

        private IEnumerable<TreeListNode> AllNodes()
        {
            Stack<IEnumerator> stack = new Stack<IEnumerator>();
            stack.Push(nodes.list.GetEnumerator());
            while (stack.Count > 0)
            {
                IEnumerator e = stack.Peek();
                if (!e.MoveNext()) { stack.Pop(); continue; }
                TreeListNode n = (TreeListNode)e.Current;
                yield return n;
                stack.Push(n.Nodes.list.GetEnumerator());
            }
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Invalidate(); return; }
            if (updateCount == 0) RefreshDataSource();
        }

        #endregion

        #region Layout

        /// <summary>The nodes whose parents are all expanded, top to bottom.</summary>
        internal IList<TreeListNode> VisibleNodes
        {
            get
            {
                if (visibleNodes == null)
                {
                    visibleNodes = new List<TreeListNode>();
                    AddVisible(nodes, visibleNodes);
                }
                return visibleNodes;
            }
        }

        private static void AddVisible(TreeListNodes list, List<TreeListNode> target)
        {
            foreach (TreeListNode n in list.list)
            {
                target.Add(n);
                if (n.Expanded) AddVisible(n.Nodes, target);
            }
        }

        internal void OnNodesLayoutChanged()
        {
            visibleNodes = null;
            if (updateCount > 0) return;
            UpdateScroll();
            Invalidate();
        }

        internal void OnColumnsChanged()
        {
            if (updateCount > 0 || initializing) return;
            UpdateScroll();
            Invalidate();
        }

        private List<TreeListColumn> ShownColumns()
        {
            List<TreeListColumn> shown = new List<TreeListColumn>();
            foreach (TreeListColumn c in Columns)
                if (c.Visible && c.VisibleIndex >= 0) shown.Add(c);
            shown.Sort(delegate (TreeListColumn a, TreeListColumn b) { return a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)); });
            return shown;
        }

        private int RowHeight { get { return Math.Max(18, Font.Height + 4); } }

        private int HeaderHeight { get { return RowHeight + 2; } }

        private int TreeIndent(TreeListNode n)
        {
            return n.Level * LevelIndent + (OptionsView.ShowButtons ? LevelIndent : 4) + (SelectImageList != null ? 18 : 0);
        }

        /// <summary>Left edge and width of each shown column, in content coordinates.</summary>
        private List<KeyValuePair<TreeListColumn, Rectangle>> ColumnBounds()
        {
            List<TreeListColumn> shown = ShownColumns();
            List<KeyValuePair<TreeListColumn, Rectangle>> result = new List<KeyValuePair<TreeListColumn, Rectangle>>();
            int total = 0;
            foreach (TreeListColumn c in shown) total += c.Width;
            int available = ClientSize.Width - IndicatorWidth;
            int x = IndicatorWidth;
            for (int i = 0; i < shown.Count; i++)
            {
                int w = shown[i].Width;
                if (OptionsView.AutoWidth && total > 0)
                    w = i == shown.Count - 1 ? Math.Max(available - (x - IndicatorWidth), shown[i].MinWidth) : Math.Max(shown[i].Width * available / total, shown[i].MinWidth);
                result.Add(new KeyValuePair<TreeListColumn, Rectangle>(shown[i], new Rectangle(x, 0, w, RowHeight)));
                x += w;
            }
            return result;
        }

        private void UpdateScroll()
        {
            if (updateCount > 0) return;
            int width = IndicatorWidth;
            if (!OptionsView.AutoWidth) foreach (TreeListColumn c in ShownColumns()) width += c.Width;
            AutoScrollMinSize = new Size(OptionsView.AutoWidth ? 0 : width, HeaderHeight + VisibleNodes.Count * RowHeight);
        }

        private void MakeNodeVisible(TreeListNode node)
        {
            if (node == null) return;
            int i = VisibleNodes.IndexOf(node);
            if (i < 0) return;
            int top = HeaderHeight + i * RowHeight;
            int scrollY = -AutoScrollPosition.Y;
            if (top - HeaderHeight < scrollY) AutoScrollPosition = new Point(-AutoScrollPosition.X, top - HeaderHeight);
            else if (top + RowHeight > scrollY + ClientSize.Height) AutoScrollPosition = new Point(-AutoScrollPosition.X, top + RowHeight - ClientSize.Height);
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int sx = AutoScrollPosition.X, sy = AutoScrollPosition.Y;
            List<KeyValuePair<TreeListColumn, Rectangle>> cols = ColumnBounds();
            IList<TreeListNode> visible = VisibleNodes;
            int rh = RowHeight;
            int first = Math.Max(0, -sy / rh);
            for (int i = first; i < visible.Count; i++)
            {
                int y = HeaderHeight + i * rh + sy;
                if (y > ClientSize.Height) break;
                DrawNode(g, visible[i], i, y, sx, cols);
            }
            // Header
            Rectangle header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
            g.FillRectangle(SystemBrushes.Control, header);
            foreach (KeyValuePair<TreeListColumn, Rectangle> kv in cols)
            {
                Rectangle r = new Rectangle(kv.Value.X + sx, 0, kv.Value.Width, HeaderHeight);
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.RaisedInner);
                int tx = r.X + 3;
                Image img = ImageCollection.GetImage(ColumnsImageList, kv.Key.ImageIndex);
                if (img != null) { g.DrawImage(img, tx, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); tx += img.Width + 2; }
                TextRenderer.DrawText(g, kv.Key.Caption, Font, new Rectangle(tx, r.Y, r.Right - tx - 2, r.Height), SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
            g.FillRectangle(SystemBrushes.Control, 0, 0, IndicatorWidth, HeaderHeight);
            ControlPaint.DrawBorder3D(g, new Rectangle(0, 0, IndicatorWidth, HeaderHeight), Border3DStyle.RaisedInner);
        }

        private void DrawNode(Graphics g, TreeListNode node, int index, int y, int sx, List<KeyValuePair<TreeListColumn, Rectangle>> cols)
        {
            int rh = RowHeight;
            bool focused = node == focusedNode;
            // Indicator
            Rectangle ind = new Rectangle(0, y, IndicatorWidth, rh);
            g.FillRectangle(SystemBrushes.Control, ind);
            ControlPaint.DrawBorder3D(g, ind, Border3DStyle.RaisedInner);
            CustomDrawNodeIndicatorEventArgs ie = new CustomDrawNodeIndicatorEventArgs(node, focused ? 0 : -1);
            if (CustomDrawNodeIndicator != null) CustomDrawNodeIndicator(this, ie);
            Image indImage = ie.ImageIndex >= 0 ? Painter.IndicatorImages.Images[ie.ImageIndex] : null;
            if (indImage != null) g.DrawImage(indImage, ind.X + (ind.Width - indImage.Width) / 2, ind.Y + (ind.Height - indImage.Height) / 2, indImage.Width, indImage.Height);

            for (int c = 0; c < cols.Count; c++)
            {
                TreeListColumn column = cols[c].Key;
                Rectangle cell = new Rectangle(cols[c].Value.X + sx, y, cols[c].Value.Width, rh);
                AppearanceObject app = new AppearanceObject();
                app.Font = Font;
                app.ForeColor = ForeColor;
                app.BackColor = BackColor;
                if (OptionsView.EnableAppearanceEvenRow && index % 2 == 1 && Appearance.EvenRow.Options.UseBackColor)
                    app.BackColor = Appearance.EvenRow.BackColor;
                bool highlight = focused && (OptionsSelection.EnableAppearanceFocusedRow || column == focusedColumn);
                if (highlight)
                {
                    app.BackColor = column == focusedColumn && Focused ? SystemColors.Highlight : SystemColors.GradientInactiveCaption;
                    app.ForeColor = column == focusedColumn && Focused ? SystemColors.HighlightText : ForeColor;
                }
                CustomDrawNodeCellEventArgs ce = new CustomDrawNodeCellEventArgs(node, column, app, GetNodeDisplayText(node, column), cell);
                if (CustomDrawNodeCell != null) CustomDrawNodeCell(this, ce);
                if (ce.Handled) continue;
                using (SolidBrush b = new SolidBrush(app.BackColor)) g.FillRectangle(b, cell);
                int tx = cell.X + 2;
                if (c == 0)
                {
                    tx = cell.X + node.Level * LevelIndent;
                    if (OptionsView.ShowButtons)
                    {
                        if (node.HasChildren)
                        {
                            Rectangle box = new Rectangle(tx + 3, y + (rh - 9) / 2, 9, 9);
                            g.FillRectangle(Brushes.White, box);
                            g.DrawRectangle(Pens.Gray, box);
                            g.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.X + 6, box.Y + 4);
                            if (!node.Expanded) g.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Y + 6);
                        }
                        tx += LevelIndent;
                    }
                    else tx += 4;
                    if (SelectImageList != null)
                    {
                        Image img = ImageCollection.GetImage(SelectImageList, GetNodeImageIndex(node));
                        if (img != null) g.DrawImage(img, tx, y + (rh - 16) / 2, 16, 16);
                        tx += 18;
                    }
                }
                TextRenderer.DrawText(g, ce.CellText, app.Font, new Rectangle(tx, y, cell.Right - tx - 2, rh), app.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                g.DrawLine(SystemPens.ControlLight, cell.Right - 1, cell.Y, cell.Right - 1, cell.Bottom - 1);
                g.DrawLine(SystemPens.ControlLight, cell.X, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
            }
        }

        private int GetNodeImageIndex(TreeListNode node)
        {
            if (properties == null || string.IsNullOrEmpty(ImageIndexFieldName)) return -1;
            PropertyDescriptor pd = properties.Find(ImageIndexFieldName, true);
            if (pd == null) return -1;
            object v = pd.GetValue(node.Record);
            try { return v == null || v is DBNull ? -1 : Convert.ToInt32(v); }
            catch (Exception) { return -1; }
        }

        #endregion

        #region Mouse, keys and editing

        private bool HitTest(Point p, out TreeListNode node, out TreeListColumn column, out bool onButton)
        {
            node = null;
            column = null;
            onButton = false;
            if (p.Y < HeaderHeight) return false;
            int i = (p.Y - HeaderHeight - AutoScrollPosition.Y) / RowHeight;
            if (i < 0 || i >= VisibleNodes.Count) return false;
            node = VisibleNodes[i];
            List<KeyValuePair<TreeListColumn, Rectangle>> cols = ColumnBounds();
            for (int c = 0; c < cols.Count; c++)
            {
                int x = cols[c].Value.X + AutoScrollPosition.X;
                if (p.X >= x && p.X < x + cols[c].Value.Width)
                {
                    column = cols[c].Key;
                    if (c == 0 && OptionsView.ShowButtons && node.HasChildren)
                    {
                        int bx = x + node.Level * LevelIndent;
                        onButton = p.X >= bx && p.X < bx + LevelIndent;
                    }
                }
            }
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            TreeListNode node;
            TreeListColumn column;
            bool onButton;
            if (HitTest(e.Location, out node, out column, out onButton))
            {
                if (onButton) { node.Expanded = !node.Expanded; }
                else
                {
                    bool same = node == focusedNode && column == focusedColumn;
                    FocusedNode = node;
                    if (column != null) FocusedColumn = column;
                    if (e.Button == MouseButtons.Left && column != null && (same || column.ColumnEdit != null || CustomNodeCellEdit != null)) ShowEditor();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            TreeListNode node;
            TreeListColumn column;
            bool onButton;
            if (OptionsBehavior.AllowExpandOnDblClick && HitTest(e.Location, out node, out column, out onButton) && !onButton && node.HasChildren)
                node.Expanded = !node.Expanded;
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            CloseEditor();
            base.OnMouseWheel(e);
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            CloseEditor();
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Enter: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || focusedNode == null) return;
            List<TreeListColumn> shown = ShownColumns();
            int ci = shown.IndexOf(focusedColumn);
            switch (e.KeyCode)
            {
                case Keys.Up: MovePrev(); e.Handled = true; break;
                case Keys.Down: MoveNext(); e.Handled = true; break;
                case Keys.Home: if (VisibleNodes.Count > 0) FocusedNode = VisibleNodes[0]; e.Handled = true; break;
                case Keys.End: if (VisibleNodes.Count > 0) FocusedNode = VisibleNodes[VisibleNodes.Count - 1]; e.Handled = true; break;
                case Keys.Add: focusedNode.Expanded = true; e.Handled = true; break;
                case Keys.Subtract: focusedNode.Expanded = false; e.Handled = true; break;
                case Keys.Left:
                    if (ci > 0) FocusedColumn = shown[ci - 1];
                    else if (focusedNode.Expanded) focusedNode.Expanded = false;
                    else if (focusedNode.ParentNode != null) FocusedNode = focusedNode.ParentNode;
                    e.Handled = true;
                    break;
                case Keys.Right:
                    if (ci == 0 && focusedNode.HasChildren && !focusedNode.Expanded) focusedNode.Expanded = true;
                    else if (ci >= 0 && ci < shown.Count - 1) FocusedColumn = shown[ci + 1];
                    e.Handled = true;
                    break;
                case Keys.Enter: case Keys.F2: ShowEditor(); e.Handled = true; break;
            }
        }

        /// <summary>Opens the editor of the focused cell when the tree, the column and ShowingEditor allow it.</summary>
        public void ShowEditor()
        {
            CloseEditor();
            if (focusedNode == null || focusedColumn == null) return;
            if (!OptionsBehavior.Editable || !focusedColumn.OptionsColumn.AllowEdit) return;
            CancelEventArgs ce = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, ce);
            if (ce.Cancel) return;
            GetCustomNodeCellEditEventArgs ee = new GetCustomNodeCellEditEventArgs(focusedNode, focusedColumn, focusedColumn.ColumnEdit);
            if (CustomNodeCellEdit != null) CustomNodeCellEdit(this, ee);
            RepositoryItem item = ee.RepositoryItem ?? new RepositoryItemTextEdit();
            int row = VisibleNodes.IndexOf(focusedNode);
            Rectangle cell = Rectangle.Empty;
            foreach (KeyValuePair<TreeListColumn, Rectangle> kv in ColumnBounds())
                if (kv.Key == focusedColumn) cell = kv.Value;
            if (row < 0 || cell.IsEmpty) return;
            int x = cell.X + AutoScrollPosition.X, y = HeaderHeight + row * RowHeight + AutoScrollPosition.Y;
            if (ShownColumns()[0] == focusedColumn) { int indent = TreeIndent(focusedNode); x += indent; cell.Width -= indent; }
            editNode = focusedNode;
            editColumn = focusedColumn;
            editReadOnly = focusedColumn.OptionsColumn.ReadOnly || item.ReadOnly;
            activeEditor = item.CreateEditor();
            activeEditor.EditValue = GetNodeValue(editNode, editColumn);
            activeEditor.Bounds = new Rectangle(x, y, Math.Max(cell.Width, 20), RowHeight);
            activeEditor.KeyDown += Editor_KeyDown;
            activeEditor.Leave += Editor_Leave;
            Controls.Add(activeEditor);
            activeEditor.Focus();
        }

        /// <summary>Closes the open editor, writing its value back unless the cell is read-only.</summary>
        public void CloseEditor()
        {
            BaseEdit editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            if (!editReadOnly) SetNodeValue(editNode, editColumn, editor.EditValue);
            editor.KeyDown -= Editor_KeyDown;
            editor.Leave -= Editor_Leave;
            bool hadFocus = editor.ContainsFocus;
            Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus) Focus();
            Invalidate();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { CloseEditor(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { editReadOnly = true; CloseEditor(); e.Handled = true; }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            CloseEditor();
        }

        #endregion
    }
}
