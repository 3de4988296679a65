// Stand-in for DevExpress.XtraNavBar.NavBarControl (v9.3 API as the client calls it): the navigation bar as a tree
// view, one top node a group, one child node an item link; clicking a link raises its item's LinkClicked.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : TreeView, ISupportInitialize
    {
        private readonly NavBarGroupCollection groups;

        public NavBarControl()
        {
            groups = new NavBarGroupCollection(this);
            HideSelection = false;
            FullRowSelect = true;
            ShowLines = false;
        }

        public NavBarGroupCollection Groups { get { return groups; } }

        // The link whose node is selected; setting it opens the link's group and selects the node.
        public NavBarItemLink SelectedLink
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as NavBarItemLink; }
            set
            {
                if (value != null && value.Node.TreeView == this)
                {
                    value.Group.Expanded = true;
                    SelectedNode = value.Node;
                }
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            NavBarItemLink link = e.Node.Tag as NavBarItemLink;
            if (e.Button == MouseButtons.Left && link != null)
            {
                SelectedNode = e.Node;
                link.Item.OnLinkClicked();
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so changes made between them apply at
        /// once rather than being held until initialization ends.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// This Add hides List.Add without overriding it, so groups added through AddRange, Insert
        /// or a List&lt;NavBarGroup&gt; reference get no tree node and are not shown, unlike the
        /// library's collection.
        /// </summary>
        public new void Add(NavBarGroup group)
        {
            base.Add(group);
            owner.Nodes.Add(group.Node);
            group.Expanded = group.Expanded;
        }
    }

    public class NavBarGroup : Component
    {
        private readonly NavBarItemLinkCollection itemLinks;
        private bool expanded;

        public NavBarGroup()
        {
            Node = new TreeNode();
            Node.Tag = this;
            itemLinks = new NavBarItemLinkCollection(this);
        }

        public NavBarGroup(string caption)
            : this()
        {
            Caption = caption;
        }

        public NavBarItemLinkCollection ItemLinks { get { return itemLinks; } }

        public string Caption
        {
            get { return Node.Text; }
            set { Node.Text = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (expanded)
                    Node.Expand();
                else
                    Node.Collapse();
            }
        }

        internal TreeNode Node { get; private set; }
    }

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        private readonly NavBarGroup group;

        internal NavBarItemLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item, group);
            base.Add(link);
            group.Node.Nodes.Add(link.Node);
            return link;
        }
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item, NavBarGroup group)
        {
            Item = item;
            Group = group;
            Node = new TreeNode(item.Caption);
            Node.Tag = this;
        }

        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; private set; }

        internal TreeNode Node { get; private set; }
    }
}
