/*
 * Replaces a combo box's native list with a TreeView hosted in a ToolStripDropDown, and opening
 * the combo shows this tree popup below it. A left click on a node, or Enter, chooses that node
 * through Choose. Choose applies AllowSelectParentNode, writes the node text into the combo
 * through SelectedNode, closes the popup and then raises AfterSelectedNode. Escape closes the
 * popup without choosing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brilator.KMS
{
    /// <summary>
    /// 树形下拉框: a combo box whose drop-down is a tree. Choosing a node (a leaf, or any node with
    /// AllowSelectParentNode) shows its text, selects it and raises AfterSelectedNode.
    /// </summary>
    public class TreeViewComboBox : ComboBox
    {
        public delegate void EventHandle(TreeNode node);

        /// <summary>
        /// 选中节点之后
        /// </summary>
        public event EventHandle AfterSelectedNode;

        /// <summary>
        /// The tree lives inside dropDown, not in the combo's Controls, so the combo holds both and
        /// disposes the popup itself.
        /// </summary>
        private TreeView treeView;
        private ToolStripDropDown dropDown;

        public TreeViewComboBox()
        {
            treeView = new TreeView();
            treeView.BorderStyle = BorderStyle.FixedSingle;
            treeView.HideSelection = false;
            treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView_NodeMouseClick);
            treeView.KeyDown += new KeyEventHandler(treeView_KeyDown);
            treeView.PreviewKeyDown += new PreviewKeyDownEventHandler(dropDown_PreviewKeyDown);
            ToolStripControlHost host = new ToolStripControlHost(treeView);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            dropDown = new ToolStripDropDown();
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            dropDown.PreviewKeyDown += new PreviewKeyDownEventHandler(dropDown_PreviewKeyDown);
            // A one-pixel native list with IntegralHeight off keeps the real drop-down to a sliver
            // before it is replaced.
            DropDownHeight = 1;
            IntegralHeight = false;
        }

        /// <summary>
        /// 下拉的树
        /// </summary>
        public TreeView TvTreeView
        {
            get { return treeView; }
        }

        /// <summary>
        /// 可以选择有子节点的节点
        /// </summary>
        public bool AllowSelectParentNode { get; set; }

        public ImageList Imagelist
        {
            get { return treeView.ImageList; }
            set { treeView.ImageList = value; }
        }

        public TreeNode SelectedNode
        {
            get { return treeView.SelectedNode; }
            set
            {
                treeView.SelectedNode = value;
                Text = value == null ? "" : value.Text;
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            ToolStripControlHost host = (ToolStripControlHost)dropDown.Items[0];
            // The popup is at least 120 pixels wide and always 240 high. Example: a 90-pixel combo
            // gets 120 by 240, and a 300-pixel one gets 300 by 240.
            host.Size = new Size(Math.Max(Width, 120), 240);
            // Deferred with BeginInvoke so it runs after the native drop-down has opened. It
            // closes that list, shows the tree popup at the combo's lower-left corner and moves
            // focus to the tree so that keys reach it.
            BeginInvoke(new MethodInvoker(delegate
            {
                DroppedDown = false;
                dropDown.Show(this, new Point(0, Height));
                treeView.Location = Point.Empty;
                treeView.Focus();
            }));
        }

        /// <summary>
        /// the drop-down holds the keyboard while it is open: arrows, Enter and Escape go on to the tree, and
        /// the tree keeps Enter from the drop-down's item, which the mouse over it has selected
        /// </summary>
        private void dropDown_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            e.IsInputKey = true;
        }

        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicks left of the node's bounds, on the indent or the expand glyph, do not choose,
            // so expanding a branch leaves the popup open.
            if (e.Button == MouseButtons.Left && e.X >= e.Node.Bounds.Left)
            {
                Choose(e.Node);
            }
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with no selected node does nothing. Escape leaves Text unchanged, though arrow
            // keys may already have moved the tree's selection, which SelectedNode then reports.
            if (e.KeyCode == Keys.Enter && treeView.SelectedNode != null)
            {
                Choose(treeView.SelectedNode);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                dropDown.Close();
            }
        }

        private void Choose(TreeNode node)
        {
            // A node with children is ignored unless AllowSelectParentNode is set, and the popup
            // then stays open.
            if (node.Nodes.Count > 0 && !AllowSelectParentNode)
            {
                return;
            }
            // Setting the property rather than the tree keeps Text in step with the chosen node.
            SelectedNode = node;
            dropDown.Close();
            if (AfterSelectedNode != null)
            {
                AfterSelectedNode(node);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // dropDown is not among the combo's controls, so it would not be disposed with the
                // combo otherwise.
                dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
