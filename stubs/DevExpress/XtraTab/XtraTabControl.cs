// Stand-in for DevExpress.XtraTab (v9.3 API as the client calls it): a TabControl whose TabPages list keeps every
// page, shown or not; a page with PageVisible false is taken off the tab strip and put back in its place.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        /// <summary>
        /// PageClient is never applied to the page, unlike DevExpress, which paints the page's
        /// client area with it.
        /// </summary>
        private readonly AppearanceObject pageClient = new AppearanceObject();

        public AppearanceObject PageClient { get { return pageClient; } }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        private readonly PageAppearance appearance = new PageAppearance();
        private bool pageVisible = true;

        public PageAppearance Appearance { get { return appearance; } }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (TabControl != null)
                    TabControl.ShowPages();
            }
        }

        internal XtraTabControl TabControl { get; set; }
    }

    public class XtraTabPageCollection : CollectionBase
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }

        public XtraTabPage Add(XtraTabPage page)
        {
            List.Add(page);
            return page;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
                InnerList.Add(page);
            Attach();
        }

        internal int IndexOf(XtraTabPage page)
        {
            return InnerList.IndexOf(page);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Attach();
        }

        private void Attach()
        {
            foreach (XtraTabPage page in InnerList)
                page.TabControl = owner;
            owner.ShowPages();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((XtraTabPage)value).TabControl = null;
            owner.ShowPages();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly XtraTabPageCollection tabPages;
        private XtraTabPage wanted;
        private XtraTabPage previous;
        private bool showing;

        public XtraTabControl()
        {
            tabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// Images is kept but never read, so tabs show no icons, unlike DevExpress, which draws
        /// page images from it.
        /// </summary>
        public object Images { get; set; }
        public new XtraTabPageCollection TabPages { get { return tabPages; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? wanted; }
            set
            {
                wanted = value;
                if (value != null && base.TabPages.Contains(value))
                    SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : tabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = value >= 0 && value < tabPages.Count ? tabPages[value] : null; }
        }

        // Puts the visible pages on the tab strip, in the order of TabPages.
        internal void ShowPages()
        {
            XtraTabPage selected = SelectedTab as XtraTabPage ?? wanted;
            showing = true;
            try
            {
                int position = 0;
                foreach (XtraTabPage page in tabPages)
                {
                    bool shown = base.TabPages.Contains(page);
                    if (!page.PageVisible)
                    {
                        if (shown)
                            base.TabPages.Remove(page);
                        continue;
                    }
                    if (!shown)
                        base.TabPages.Insert(position, page);
                    position++;
                }
                if (selected != null && base.TabPages.Contains(selected))
                    SelectedTab = selected;
            }
            finally
            {
                showing = false;
            }
            if (SelectedTab != previous)
                OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (showing)
                return;
            XtraTabPage page = SelectedTab as XtraTabPage;
            if (page == previous)
                return;
            TabPageChangedEventArgs args = new TabPageChangedEventArgs(previous, page);
            previous = page;
            if (SelectedPageChanged != null)
                SelectedPageChanged(this, args);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
