/*
 * Supplies Chinese text for the DevExpress print preview. A fixed set of string ids for the status
 * bar, context menu, progress, button, page setup and margins is answered from ResPub resources.
 * Every other id falls through to the stock PreviewLocalizer text.
 */
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraPrinting;
namespace Brilator.KMS.MCA.Report
{
    public class ChsPreviewLocalizer : PreviewLocalizer
    {
        /// <summary>
        /// This is the name the localizer reports. The strings themselves come from ResPub, so this
        /// value does not select them.
        /// </summary>
        public override string Language
        {
            get { return "Chinese"; }
        }
        /// <summary>
        /// The preview calls this for each string it shows. Only the ids listed in the switch are
        /// overridden, so adding a translation means adding a case here and a matching ResPub
        /// entry.
        /// </summary>
        public override string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                #region 汉化设置区
                //设置状态栏显示的文字
                case   PreviewStringId.SB_ZoomFactor:
                    return ResPub.Report_Chs_SB_ZoomFactor;
                case PreviewStringId.SB_PageOfPages:
                    return ResPub.Report_Chs_SB_PageOfPages;

                //设置右键菜单文字
                case PreviewStringId.MenuItem_ZoomPageWidth:
                    return ResPub.Report_Chs_MenuItem_ZoomPageWidth;
                case PreviewStringId.MenuItem_ZoomWholePage:
                    return ResPub.Report_Chs_MenuItem_ZoomWholePage;
                case PreviewStringId.MenuItem_ZoomTextWidth:
                    return ResPub.Report_Chs_MenuItem_ZoomTextWidth;
                case PreviewStringId.MenuItem_ZoomTwoPages:
                    return ResPub.Report_Chs_MenuItem_ZoomTwoPages;

                #region 设置进度条文字
                case PreviewStringId.Msg_CreatingDocument:
                    return ResPub.Report_Chs_Msg_CreatingDocument;
                #endregion

                #region 设置按钮
                //这是设置按钮
                case PreviewStringId.Button_Cancel:
                    return ResPub.Report_Chs_Button_Cancel;
                #endregion

                #region 设置页边距页码
                case PreviewStringId.PageSetup_Page:
                    return ResPub.Report_Chs_Page;

                case PreviewStringId.PageSetup_Margins:
                    return ResPub.Report_Chs_Page;
                #endregion

                #region 设置页边设置
                case PreviewStringId.Margin_TopMargin:
                    return ResPub.Report_Chs_Margin_TopMargin;
                case PreviewStringId.Margin_LeftMargin:
                    return ResPub.Report_Chs_Margin_LeftMargin;
                case PreviewStringId.Margin_BottomMargin:
                    return ResPub.Report_Chs_Margin_BottomMargin;
                case PreviewStringId.Margin_RightMargin:
                    return ResPub.Report_Chs_Margin_RightMargin;
                #endregion

                #endregion

                // Ids not covered above keep whatever text the base PreviewLocalizer returns.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
