// Stand-in for DevExpress.XtraBars (v9.3 API as the client calls it): bar items shown as tool-strip and menu
// items. Each place an item is linked gets its own ToolStripItem; the item keeps them all in step (caption,
// enabled, visibility, checked state, edit value) and raises ItemClick, CheckedChanged, Popup and EditValueChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarLinkUserDefines { None, Caption, Glyph, PaintStyle, Width, KeyTip }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class BarItem : Component
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// ImageIndex, LargeImageIndex, Appearance and AppearanceDisabled are stored but never put
        /// on any tool-strip item, so no glyph or appearance setting shows, unlike DevExpress.
        /// </summary>
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                Sync();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Sync();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                Sync();
            }
        }

        // Makes the tool-strip item for one link: a button on a bar, a menu item in a drop-down.
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += delegate { OnClick(link); };
            return item;
        }

        internal virtual void OnClick(BarItemLink link)
        {
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs(this, link));
        }

        // Puts the item's state on every tool-strip item that shows it.
        internal void Sync()
        {
            foreach (BarItemLink link in Links)
            {
                if (link.ToolStripItemCreated)
                    SyncItem(link.ToolStripItem);
            }
        }

        internal virtual void SyncItem(ToolStripItem item)
        {
            if (!(item is ToolStripControlHost))
                item.Text = string.IsNullOrEmpty(caption) ? Name : caption;
            else
                item.ToolTipText = caption;
            item.Enabled = enabled;
            // Only Never hides the item in this stub, so OnlyInCustomizing items show at run time;
            // DevExpress hides them outside customization.
            item.Visible = visibility != BarItemVisibility.Never;
            item.Tag = this;
        }
    }

    public class BarItemLink
    {
        private ToolStripItem toolStripItem;
        private readonly bool inMenu;

        internal BarItemLink(BarItem item, bool inMenu, bool beginGroup)
        {
            Item = item;
            this.inMenu = inMenu;
            BeginGroup = beginGroup;
            item.Links.Add(this);
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }

        internal bool ToolStripItemCreated { get { return toolStripItem != null; } }

        internal ToolStripItem ToolStripItem
        {
            get
            {
                if (toolStripItem == null)
                {
                    toolStripItem = Item.CreateToolStripItem(this, inMenu);
                    Item.SyncItem(toolStripItem);
                }
                return toolStripItem;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment is stored but never applied to the label; DevExpress aligns the static
        /// item's caption by it.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            return new ToolStripLabel();
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public BarCheckItem()
        {
            CloseSubMenuOnClick = true;
        }

        public event ItemClickEventHandler CheckedChanged;

        public bool CloseSubMenuOnClick { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                Sync();
                if (CheckedChanged != null)
                    CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        internal override void OnClick(BarItemLink link)
        {
            isChecked = !isChecked;
            Sync();
            if (CheckedChanged != null)
                CheckedChanged(this, new ItemClickEventArgs(this, link));
            base.OnClick(link);
        }

        internal override void SyncItem(ToolStripItem item)
        {
            base.SyncItem(item);
            if (item is ToolStripButton)
                ((ToolStripButton)item).Checked = isChecked;
            else if (item is ToolStripMenuItem)
                ((ToolStripMenuItem)item).Checked = isChecked;
        }
    }

    // A drop-down whose entries are built from LinksPersistInfo each time it opens, after Popup is raised.
    public class BarSubItem : BarItem
    {
        private readonly LinksInfo linksPersistInfo = new LinksInfo();

        public event EventHandler Popup;

        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            item.DropDownItems.Add(new ToolStripSeparator());   // lets the arrow show before the first opening
            ToolStripItem clicked = null;
            item.DropDownOpening += delegate
            {
                if (Popup != null)
                    Popup(this, EventArgs.Empty);
                item.DropDownItems.Clear();
                foreach (LinkPersistInfo info in linksPersistInfo)
                {
                    if (info.BeginGroup && item.DropDownItems.Count > 0)
                        item.DropDownItems.Add(new ToolStripSeparator());
                    item.DropDownItems.Add(info.Link.ToolStripItem);
                }
            };
            item.DropDown.ItemClicked += delegate(object sender, ToolStripItemClickedEventArgs e) { clicked = e.ClickedItem; };
            item.DropDown.Closing += delegate(object sender, ToolStripDropDownClosingEventArgs e)
            {
                BarCheckItem check = clicked == null ? null : clicked.Tag as BarCheckItem;
                if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked && check != null && !check.CloseSubMenuOnClick)
                    e.Cancel = true;
                clicked = null;
            };
            return item;
        }
    }

    // Hosts the editor that its repository item makes; EditValue follows the editor both ways.
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool syncing;

        public BarEditItem()
        {
            Width = 120;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        /// <summary>
        /// AutoHideEdit is stored but unused, so the editor always shows; with AutoHideEdit,
        /// DevExpress shows the editor only while the item is being edited.
        /// </summary>
        public bool AutoHideEdit { get; set; }
        public int Width { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                Sync();
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            Control editor = Edit != null ? Edit.CreateEditor() : new TextEdit();
            editor.Width = Width;
            ((IEditValue)editor).EditValueChanged += delegate
            {
                if (!syncing)
                    EditValue = ((IEditValue)editor).EditValue;
            };
            ToolStripControlHost host = new ToolStripControlHost(editor);
            // a flowing strip would otherwise give the editor no width
            host.AutoSize = false;
            host.Size = new System.Drawing.Size(Width, editor.Height);
            return host;
        }

        internal override void SyncItem(ToolStripItem item)
        {
            base.SyncItem(item);
            IEditValue editor = ((ToolStripControlHost)item).Control as IEditValue;
            if (editor == null || Equals(editor.EditValue, editValue))
                return;
            syncing = true;
            try
            {
                editor.EditValue = editValue;
            }
            finally
            {
                syncing = false;
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// The userDefine argument is ignored, and Visible is stored but never read when the
        /// drop-down is built, so a link marked invisible still shows; DevExpress hides it.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup)
            : this(item, beginGroup)
        {
            Visible = visible;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public bool Visible { get; private set; }

        private BarItemLink link;

        internal BarItemLink Link
        {
            get { return link ?? (link = new BarItemLink(Item, true, BeginGroup)); }
        }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    public class BarItems : List<BarItem>
    {
    }

    // The links of a ribbon group; the group lays its page out again when they change.
    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, false, beginGroup);
            base.Add(link);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
            return link;
        }
    }
}
