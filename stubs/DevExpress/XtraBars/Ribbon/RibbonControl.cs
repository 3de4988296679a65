// Stand-in for DevExpress.XtraBars.Ribbon (v9.3 API as the client calls it): the ribbon as a tab control docked at
// the top, one tab per page; each page shows its groups' item links on a tool strip, groups split by separators.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public bool ShowCustomizationMenu { get; set; }
    }

    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonControl : TabControl, ISupportInitialize
    {
        private readonly BarItems items = new BarItems();
        private readonly RibbonPageCollection pages;
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly RibbonQuickAccessToolbar toolbar = new RibbonQuickAccessToolbar();

        public RibbonControl()
        {
            pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 80;
        }

        // Raised on a right click, as the customization menu would open; no such menu is offered.
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;

        /// <summary>
        /// ApplicationIcon, Images, LargeImages, MaxItemId, ShowCategoryInCaption,
        /// ShowPageHeadersMode, ShowToolbarCustomizeItem and ToolbarLocation are only stored here
        /// and nothing in this stub reads them, whereas DevExpress changes the ribbon's display by
        /// them.
        /// </summary>
        public object ApplicationIcon { get; set; }
        public BarItems Items { get { return items; } }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get { return pages; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public bool ShowCategoryInCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get { return toolbar; } }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get
            {
                foreach (RibbonPage page in pages)
                {
                    if (page.TabPage == SelectedTab)
                        return page;
                }
                return null;
            }
            set
            {
                if (value != null && TabPages.Contains(value.TabPage))
                    SelectedTab = value.TabPage;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && ShowCustomizationMenu != null)
                ShowCustomizationMenu(this, new RibbonCustomizationMenuEventArgs { ShowCustomizationMenu = true });
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        private readonly RibbonControl owner;

        internal RibbonPageCollection(RibbonControl owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only this Add and AddRange add the tab page. Insert, Remove and Clear are List's own and
        /// leave the tabs as they are, whereas removing a page in DevExpress takes it off the
        /// ribbon.
        /// </summary>
        public new void Add(RibbonPage page)
        {
            base.Add(page);
            owner.TabPages.Add(page.TabPage);
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
                Add(page);
        }
    }

    public class RibbonPage : Component
    {
        private readonly RibbonPageGroupCollection groups;
        private readonly ToolStrip strip = new ToolStrip();

        public RibbonPage()
        {
            groups = new RibbonPageGroupCollection(this);
            TabPage = new TabPage();
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            // a ribbon shows all its buttons: more than a row holds wrap onto the next
            strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            strip.ImageScalingSize = new System.Drawing.Size(16, 16);
            TabPage.Controls.Add(strip);
        }

        public RibbonPage(string text)
            : this()
        {
            Text = text;
        }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get { return groups; } }

        public string Text
        {
            get { return TabPage.Text; }
            set { TabPage.Text = value; }
        }

        internal TabPage TabPage { get; private set; }

        // Lays the groups' links out again on the page's tool strip.
        internal void Relayout()
        {
            strip.SuspendLayout();
            strip.Items.Clear();
            // Groups are set apart by separators only, and a group's Text and caption button are
            // never shown, unlike DevExpress, which draws each group's caption under its items.
            foreach (RibbonPageGroup group in groups)
            {
                if (!group.Visible)
                    continue;
                if (strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                foreach (BarItemLink link in group.ItemLinks)
                {
                    if (link.BeginGroup && strip.Items.Count > 0)
                        strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(link.ToolStripItem);
                }
            }
            strip.ResumeLayout();
        }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        private readonly RibbonPage owner;

        internal RibbonPageGroupCollection(RibbonPage owner)
        {
            this.owner = owner;
        }

        public new void Add(RibbonPageGroup group)
        {
            base.Add(group);
            group.Page = owner;
            owner.Relayout();
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                Add(group);
        }
    }

    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private bool visible = true;

        public RibbonPageGroup()
        {
            itemLinks.Changed += delegate { Relayout(); };
        }

        public RibbonPageGroup(string text)
            : this()
        {
            Text = text;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Relayout();
            }
        }

        internal RibbonPage Page { get; set; }

        private void Relayout()
        {
            if (Page != null)
                Page.Relayout();
        }
    }
}
