// Stand-in for DevExpress.XtraPrinting.Localization (v9.3 API as the client calls it): the strings of the report
// preview window; the client installs its own subclass, which the preview window asks.
namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {
        SB_ZoomFactor,
        SB_PageOfPages,
        MenuItem_ZoomPageWidth,
        MenuItem_ZoomWholePage,
        MenuItem_ZoomTextWidth,
        MenuItem_ZoomTwoPages,
        Msg_CreatingDocument,
        Button_Cancel,
        PageSetup_Page,
        PageSetup_Margins,
        Margin_TopMargin,
        Margin_LeftMargin,
        Margin_BottomMargin,
        Margin_RightMargin
    }

    public class PreviewLocalizer
    {
        private static PreviewLocalizer active = new PreviewLocalizer();

        public static PreviewLocalizer Active
        {
            get { return active; }
            set { active = value ?? new PreviewLocalizer(); }
        }

        public virtual string Language
        {
            get { return "English"; }
        }

        public virtual string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.SB_ZoomFactor: return "Zoom Factor:";
                case PreviewStringId.SB_PageOfPages: return "Page {0} of {1}";
                case PreviewStringId.MenuItem_ZoomPageWidth: return "Page Width";
                case PreviewStringId.MenuItem_ZoomWholePage: return "Whole Page";
                case PreviewStringId.MenuItem_ZoomTextWidth: return "Text Width";
                case PreviewStringId.MenuItem_ZoomTwoPages: return "Two Pages";
                case PreviewStringId.Msg_CreatingDocument: return "Creating the document...";
                case PreviewStringId.Button_Cancel: return "Cancel";
                case PreviewStringId.PageSetup_Page: return "Page";
                case PreviewStringId.PageSetup_Margins: return "Margins";
                case PreviewStringId.Margin_TopMargin: return "Top Margin";
                case PreviewStringId.Margin_LeftMargin: return "Left Margin";
                case PreviewStringId.Margin_BottomMargin: return "Bottom Margin";
                default: return "Right Margin";
            }
        }
    }
}
