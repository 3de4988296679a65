// Stand-in for DevExpress.XtraNavBar (v9.3 API as the client calls it): a navigation item named by its caption,
// which the client hands its main window as the command to open a screen.
using System;
using System.ComponentModel;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public NavBarItem()
        {
        }

        public NavBarItem(string caption)
        {
            Caption = caption;
            Name = caption;
        }

        // Raised when the user clicks one of the item's links.
        public event NavBarLinkEventHandler LinkClicked;

        public string Caption { get; set; }
        public string Name { get; set; }

        internal void OnLinkClicked()
        {
            if (LinkClicked != null)
                LinkClicked(this, new NavBarLinkEventArgs(this));
        }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }
}
