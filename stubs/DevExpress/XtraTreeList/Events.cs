// Stand-in for DevExpress.XtraTreeList events (v9.3 API as the client calls it): focus, drag and cell-edit events
// with the nodes they concern.
using System;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node)
            : base(node)
        {
            OldNode = oldNode;
            CanFocus = true;
        }

        public TreeListNode OldNode { get; private set; }
        public bool CanFocus { get; set; }
    }

    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class BeforeDragNodeEventArgs : NodeEventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node)
            : base(node)
        {
            CanDrag = true;
        }

        public bool CanDrag { get; set; }
    }

    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value)
            : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
