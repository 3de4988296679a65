// Stand-in for DevExpress.Utils tool tips (v9.3 API as the client calls it): a super tool tip (title, text and
// separator items) shown at a screen point in a small borderless window, hidden on click or after AutoPopDelay.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, Standard, SuperTip }

    public enum ToolTipIconSize { Small, Large }

    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight }

    public class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public string Text { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public new BaseToolTipItem Add(BaseToolTipItem item)
        {
            base.Add(item);
            return item;
        }
    }

    public class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();

        public int MaxWidth { get; set; }
        public ToolTipItemCollection Items { get { return items; } }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public bool AutoHide { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public class ToolTipController : Component
    {
        private Form window;
        private Timer timer;

        public ToolTipController()
        {
            AutoPopDelay = 5000;
        }

        public int AutoPopDelay { get; set; }
        public DefaultBoolean CloseOnClick { get; set; }
        public ToolTipType ToolTipType { get; set; }

        /// <summary>
        /// This stub ignores the ToolTipLocation, ShowBeak, Rounded, AllowHtmlText and IconSize of
        /// args and puts the window's top-left corner at location; DevExpress uses these settings
        /// to place and draw the tip.
        /// </summary>
        public void ShowHint(ToolTipControllerShowEventArgs args, Point location)
        {
            HideHint();
            StringBuilder text = new StringBuilder();
            if (args.SuperTip != null)
            {
                foreach (BaseToolTipItem item in args.SuperTip.Items)
                {
                    // Every item becomes one plain text line, title items included, and no item's
                    // Appearance is used; DevExpress draws a title item in bold and applies each
                    // item's appearance.
                    if (item is ToolTipItem)
                        text.AppendLine(((ToolTipItem)item).Text);
                    else
                        text.AppendLine("────────");
                }
            }
            Label label = new Label();
            label.AutoSize = true;
            label.Padding = new Padding(6);
            label.BackColor = SystemColors.Info;
            label.Text = text.ToString().TrimEnd();
            if (args.SuperTip != null && args.SuperTip.MaxWidth > 0)
                label.MaximumSize = new Size(args.SuperTip.MaxWidth, 0);
            window = new Form();
            window.FormBorderStyle = FormBorderStyle.None;
            window.ShowInTaskbar = false;
            window.StartPosition = FormStartPosition.Manual;
            window.TopMost = true;
            window.AutoSize = true;
            window.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            window.Location = location;
            window.Controls.Add(label);
            if (CloseOnClick != DefaultBoolean.False)
                label.Click += delegate { HideHint(); };
            window.Show();
            if (args.AutoHide && AutoPopDelay > 0)
            {
                timer = new Timer();
                timer.Interval = AutoPopDelay;
                timer.Tick += delegate { HideHint(); };
                timer.Start();
            }
        }

        public void HideHint()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            if (window != null)
            {
                window.Dispose();
                window = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                HideHint();
            base.Dispose(disposing);
        }
    }
}
