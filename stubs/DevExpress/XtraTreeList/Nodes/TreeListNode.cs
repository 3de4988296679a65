// Stand-in for DevExpress.XtraTreeList.Nodes (v9.3 API as the client calls it): tree list nodes with an id, a tag
// and one value per column, each shown by a TreeNode of the owning TreeView; a hidden node's TreeNode is taken out
// of its parent's list and put back in its place when shown again.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeListNodes nodes;
        private object[] values;
        private bool visible = true;

        internal TreeListNode(int id, TreeList treeList, object[] values)
        {
            Id = id;
            TreeList = treeList;
            this.values = values;
            nodes = new TreeListNodes(treeList, this);
            TreeNode = new TreeNode();
            TreeNode.Tag = this;
            TreeNode.Text = Text;
        }

        public int Id { get; private set; }
        public object Tag { get; set; }
        public TreeList TreeList { get; private set; }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListNode ParentNode { get; internal set; }

        // The sibling before this one, or null for the first.
        public TreeListNode PrevNode
        {
            get
            {
                TreeListNodes owner = Owner;
                int index = owner.IndexOf(this);
                return index > 0 ? owner[index - 1] : null;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (value)
                    Owner.ShowTreeNode(this);
                else
                    TreeNode.Remove();
            }
        }

        // Whether the node's children are shown.
        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value)
                    TreeNode.Expand();
                else
                    TreeNode.Collapse();
            }
        }

        public object GetValue(object column)
        {
            int index = TreeList.Columns.IndexOf(column);
            return index >= 0 && index < values.Length ? values[index] : null;
        }

        public void SetValue(object column, object value)
        {
            int index = TreeList.Columns.IndexOf(column);
            if (index < 0)
                return;
            if (index >= values.Length)
                System.Array.Resize(ref values, index + 1);
            values[index] = value;
            if (index == 0)
                TreeNode.Text = Text;
        }

        internal TreeNode TreeNode { get; private set; }

        internal TreeListNodes Owner { get { return ParentNode != null ? ParentNode.Nodes : TreeList.Nodes; } }

        private string Text
        {
            get { return values.Length > 0 && values[0] != null ? values[0].ToString() : string.Empty; }
        }
    }

    public class TreeListNodes : CollectionBase
    {
        private readonly TreeList treeList;
        private readonly TreeListNode parent;

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            this.treeList = treeList;
            this.parent = parent;
        }

        public TreeListNode this[int index] { get { return (TreeListNode)List[index]; } }

        public TreeListNode ParentNode { get { return parent; } }

        // Takes the node and its children out of the tree.
        public void Remove(TreeListNode node)
        {
            List.Remove(node);
        }

        public int IndexOf(TreeListNode node)
        {
            return InnerList.IndexOf(node);
        }

        internal void Add(TreeListNode node)
        {
            node.ParentNode = parent;
            InnerList.Add(node);
            if (node.Visible)
                ShowTreeNode(node);
        }

        // Takes a node out of this list without forgetting it (it is about to move).
        internal void Detach(TreeListNode node)
        {
            InnerList.Remove(node);
            node.TreeNode.Remove();
        }

        // Puts a node's TreeNode in its parent's list, after the visible siblings before it.
        internal void ShowTreeNode(TreeListNode node)
        {
            int position = 0;
            foreach (TreeListNode sibling in InnerList)
            {
                if (sibling == node)
                    break;
                if (sibling.Visible)
                    position++;
            }
            TreeNodeCollection target = parent != null ? parent.TreeNode.Nodes : treeList.TreeNodes;
            node.TreeNode.Remove();
            target.Insert(position, node.TreeNode);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            TreeListNode node = (TreeListNode)value;
            node.TreeNode.Remove();
            treeList.Forget(node);
        }

        protected override void OnClear()
        {
            foreach (TreeListNode node in InnerList)
                treeList.Forget(node);
        }

        protected override void OnClearComplete()
        {
            if (parent == null)
                treeList.ClearAll();
            else
                parent.TreeNode.Nodes.Clear();
        }
    }
}
