// Stand-in for DevExpress.XtraTreeList.TreeList (v9.3 API as the client calls it): a TreeView holding tree list
// nodes with ids and per-column values. Focus changes raise BeforeFocusNode (old and new node) and AfterFocusNode;
// dragging a node onto another re-parents it between BeforeDragNode and AfterDragNode; with
// OptionsBehavior.Editable the focused node is renamed in place (F2 or a click on it), raising CellValueChanged.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        private readonly TreeList owner;

        internal TreeListOptionsBehavior(TreeList owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Editable maps to the TreeView's label editing, so only the node's first column value can
        /// be edited and the other columns stay read-only, unlike DevExpress, which edits any
        /// column's cell in place.
        /// </summary>
        public bool Editable
        {
            get { return owner.LabelEdit; }
            set { owner.LabelEdit = value; }
        }
    }

    public class TreeListAppearanceCollection
    {
        /// <summary>
        /// FocusedCell is never applied, so the focused node keeps the TreeView's own selection
        /// look, while DevExpress paints it with this appearance.
        /// </summary>
        private readonly AppearanceObject focusedCell = new AppearanceObject();

        public AppearanceObject FocusedCell { get { return focusedCell; } }
    }

    // The selected nodes: the focused node, if any.
    public class TreeListMultiSelection : CollectionBase
    {
        private readonly TreeList owner;

        internal TreeListMultiSelection(TreeList owner)
        {
            this.owner = owner;
        }

        public TreeListNode this[int index] { get { return (TreeListNode)List[index]; } }

        /// <summary>
        /// The selection is reset to just the focused node on each focus change, so it never holds
        /// more than one node, unlike DevExpress, where multi-select mode can select several.
        /// </summary>
        internal void Set(TreeListNode node)
        {
            InnerList.Clear();
            if (node != null)
                InnerList.Add(node);
        }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        /// <summary>
        /// Columns are kept only to name the column in CellValueChanged; the tree shows no column
        /// headers, unlike the DevExpress TreeList.
        /// </summary>
        private readonly TreeListColumnCollection columns = new TreeListColumnCollection();
        private readonly TreeListNodes nodes;
        private readonly TreeListMultiSelection selection;
        private readonly TreeListOptionsBehavior optionsBehavior;
        private readonly TreeListAppearanceCollection appearance = new TreeListAppearanceCollection();
        private readonly Dictionary<int, TreeListNode> byId = new Dictionary<int, TreeListNode>();
        private int nextId;

        public TreeList()
        {
            nodes = new TreeListNodes(this, null);
            selection = new TreeListMultiSelection(this);
            optionsBehavior = new TreeListOptionsBehavior(this);
            HideSelection = false;
            AllowDrop = true;
        }

        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterFocusNode;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event NodeEventHandler AfterDragNode;
        public event CellValueChangedEventHandler CellValueChanged;

        public TreeListColumnCollection Columns { get { return columns; } }
        public new TreeListNodes Nodes { get { return nodes; } }
        public TreeListMultiSelection Selection { get { return selection; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public TreeListAppearanceCollection Appearance { get { return appearance; } }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as TreeListNode; }
            set { SetFocusedNode(value); }
        }

        internal TreeNodeCollection TreeNodes { get { return base.Nodes; } }

        // Adds a node under the node with parentNodeId (a root node for an id that no node has, e.g. -1).
        // nodeData holds the column values (an object array) or the first column's value.
        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag)
        {
            object[] values = nodeData as object[] ?? new object[] { nodeData };
            TreeListNode node = new TreeListNode(nextId++, this, (object[])values.Clone());
            node.Tag = tag;
            byId[node.Id] = node;
            TreeListNode parent;
            if (byId.TryGetValue(parentNodeId, out parent) && parent != node)
                parent.Nodes.Add(node);
            else
                nodes.Add(node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId, null);
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node != null)
                node.Owner.Remove(node);
        }

        public TreeListNode FindNodeByID(int id)
        {
            TreeListNode node;
            return byId.TryGetValue(id, out node) ? node : null;
        }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node == null)
                SelectedNode = null;
            else if (node.TreeNode.TreeView == this)
                SelectedNode = node.TreeNode;
        }

        internal void Forget(TreeListNode node)
        {
            byId.Remove(node.Id);
            foreach (TreeListNode child in node.Nodes)
                Forget(child);
            if (selection.Count > 0 && FocusedNode == null)
                selection.Set(null);
        }

        internal void ClearAll()
        {
            byId.Clear();
            base.Nodes.Clear();
            selection.Set(null);
            nextId = 0;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (BeforeFocusNode != null && !e.Cancel)
            {
                BeforeFocusNodeEventArgs args = new BeforeFocusNodeEventArgs(FocusedNode, e.Node == null ? null : e.Node.Tag as TreeListNode);
                BeforeFocusNode(this, args);
                e.Cancel = !args.CanFocus;
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            selection.Set(FocusedNode);
            if (AfterFocusNode != null)
                AfterFocusNode(this, new NodeEventArgs(FocusedNode));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2 && LabelEdit && SelectedNode != null)
                SelectedNode.BeginEdit();
        }

        // The rename goes through the node's first column value, so the handlers may set it back.
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            TreeListNode node = e.Node.Tag as TreeListNode;
            if (node == null || e.Label == null)
                return;
            e.CancelEdit = true;
            node.SetValue(0, e.Label);
            if (CellValueChanged != null)
                CellValueChanged(this, new CellValueChangedEventArgs(columns.Count > 0 ? columns[0] : null, node, e.Label));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            TreeListNode node = ((TreeNode)e.Item).Tag as TreeListNode;
            if (node == null || LabelEdit)
                return;
            BeforeDragNodeEventArgs args = new BeforeDragNodeEventArgs(node);
            if (BeforeDragNode != null)
                BeforeDragNode(this, args);
            if (args.CanDrag)
                DoDragDrop(node, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            e.Effect = DropTarget(e) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            TreeListNode target = DropTarget(e);
            if (target == null)
                return;
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            node.Owner.Detach(node);
            target.Nodes.Add(node);
            target.TreeNode.Expand();
            SelectedNode = node.TreeNode;
            if (AfterDragNode != null)
                AfterDragNode(this, new NodeEventArgs(node));
        }

        // The node under the mouse, where the dragged node may go (not onto itself or below itself).
        private TreeListNode DropTarget(DragEventArgs e)
        {
            TreeListNode node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeNode over = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
            TreeListNode target = over == null ? null : over.Tag as TreeListNode;
            if (node == null || target == null || target == node.ParentNode)
                return null;
            for (TreeListNode up = target; up != null; up = up.ParentNode)
            {
                if (up == node)
                    return null;
            }
            return target;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
