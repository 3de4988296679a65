// Stand-in for DevExpress.XtraEditors plain controls (v9.3 API as the client calls it): labels, buttons, panels,
// the popup container and the user-control base, on their WinForms namesakes.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    internal static class AppearanceApplier
    {
        // Puts the appearance settings that the designer marked as used on a control.
        internal static void Apply(AppearanceObject appearance, Control control)
        {
            if (appearance.Options.UseFont && appearance.Font != null)
                control.Font = appearance.Font;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
                control.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
                control.BackColor = appearance.BackColor;
        }
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get { return appearance; } }

        protected override void OnCreateControl()
        {
            AppearanceApplier.Apply(appearance, this);
            base.OnCreateControl();
        }
    }

    public class SimpleButton : Button
    {
    }

    public class PanelControl : Panel
    {
    }

    // Hidden where the designer puts it; its popup editor shows it under the editor.
    public class PopupContainerControl : PanelControl, ISupportInitialize
    {
        public PopupContainerControl()
        {
            Visible = false;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraUserControl : UserControl
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance { get { return appearance; } }

        protected override void OnCreateControl()
        {
            AppearanceApplier.Apply(appearance, this);
            base.OnCreateControl();
        }
    }
}
