// Stand-in for DevExpress XtraTreeList.Nodes: TreeListNode, one record of a tree list, and a node list.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>The child nodes of a node, or the root nodes of a tree list.</summary>
    public class TreeListNodes : IEnumerable
    {
        internal readonly List<TreeListNode> list = new List<TreeListNode>();

        public int Count { get { return list.Count; } }

        public TreeListNode this[int index] { get { return list[index]; } }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>A node of a tree list: one record of its data source, with its children.</summary>
    public class TreeListNode
    {
        private bool expanded;

        internal TreeListNode(TreeList treeList, int id, object record, TreeListNode parent)
        {
            TreeList = treeList;
            Id = id;
            Record = record;
            ParentNode = parent;
            Nodes = new TreeListNodes();
        }

        public TreeList TreeList { get; private set; }

        /// <summary>The index of the node's record in the data source.</summary>
        public int Id { get; private set; }

        public TreeListNode ParentNode { get; internal set; }

        public TreeListNodes Nodes { get; private set; }

        public bool HasChildren { get { return Nodes.Count > 0; } }

        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        public bool Checked { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; TreeList.OnNodesLayoutChanged(); }
        }

        internal object Record { get; private set; }

        internal void SetExpanded(bool value)
        {
            expanded = value;
        }

        /// <summary>The node shown above this one, or null for the first.</summary>
        public TreeListNode PrevVisibleNode
        {
            get
            {
                IList<TreeListNode> visible = TreeList.VisibleNodes;
                int i = visible.IndexOf(this);
                return i > 0 ? visible[i - 1] : null;
            }
        }

        /// <summary>The node shown below this one, or null for the last.</summary>
        public TreeListNode NextVisibleNode
        {
            get
            {
                IList<TreeListNode> visible = TreeList.VisibleNodes;
                int i = visible.IndexOf(this);
                return i >= 0 && i < visible.Count - 1 ? visible[i + 1] : null;
            }
        }

        public object GetValue(TreeListColumn column)
        {
            return TreeList.GetNodeValue(this, column);
        }

        public string GetDisplayText(TreeListColumn column)
        {
            return TreeList.GetNodeDisplayText(this, column);
        }

        public void ExpandAll()
        {
            expanded = true;
            foreach (TreeListNode n in Nodes) n.ExpandAll();
            TreeList.OnNodesLayoutChanged();
        }
    }
}
