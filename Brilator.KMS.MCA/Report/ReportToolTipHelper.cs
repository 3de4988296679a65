/*
 * Builds and shows DevExpress super tooltips for report cells, and formats durations and begin/end
 * time ranges for their text. A static flag decides whether anything is shown, and switching it
 * off hides the current hint. Each ShowMessage call creates a new ToolTipController and stores it
 * in one shared static field, which HideMessage then hides and disposes. The formatting helpers
 * only build strings, though GetBeginEndStr also reads the current shift rules from MainForm.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Drawing;
using Brilator.KMS.Types.Rules;
using Brilator.KMS;
namespace Brilator.KMS.MCA.Report
{
    abstract class ReportToolTipHelper
    {
        /// <summary>
        /// 是否允许显示详情 详情影响表格的加载速度
        /// 如呈现在界面上有性能问题 则将此标志设为false
        /// </summary>
        static bool ifShowToolTip = true;
        /// <summary>
        /// Setting this to false at once hides and disposes the tooltip in use through HideMessage;
        /// setting it to true only re-enables later ShowMessage calls.
        /// </summary>
        internal static bool IFShowToolTip
        {
            get { return ReportToolTipHelper.ifShowToolTip; }
            set
            {
                ReportToolTipHelper.ifShowToolTip = value;
                if (!ifShowToolTip)
                {
                    HideMessage();
                }
            }
        }

        /// <summary>
        /// Shared by all callers and replaced on every show, so HideMessage can only reach the most
        /// recently created controller.
        /// </summary>
        static DevExpress.Utils.ToolTipController toolTip;

        /// <summary>
        /// The field keeps its reference after Dispose, so the null check only skips the case where
        /// nothing has been shown yet.
        /// </summary>
        public static void HideMessage()
        {
            if (toolTip != null)
            {
                toolTip.HideHint();
                toolTip.Dispose();
            }
            
        }
        /// <summary>
        /// Overload that always appends the gray close-on-click line.
        /// </summary>
        public static void ShowMessage(List<ReportToolTipSubItem> listReportToolTipSubItem, Point pt)
        {
            ShowMessage(listReportToolTipSubItem, pt, true);
        }
        /// <summary>
        /// Does nothing while display is switched off. For each sub-item it adds a red title, then
        /// the text, then a separator. An empty list yields only the optional gray hint line, and a
        /// null list throws at the foreach.
        /// </summary>
        public static void ShowMessage(List<ReportToolTipSubItem> listReportToolTipSubItem, Point pt,bool showAutoCloseMessage)
        {
            if (ifShowToolTip)
            {
                toolTip = new ToolTipController();
                toolTip.AutoPopDelay = 10000;
                ToolTipControllerShowEventArgs args = new ToolTipControllerShowEventArgs();
                args.AutoHide = false;
                SuperToolTip superToolTip1 = new SuperToolTip();
                // Limits the tip to the primary screen's working-area width, so long texts wrap
                // only at that width.
                superToolTip1.MaxWidth = Screen.PrimaryScreen.WorkingArea.Width;
                foreach (ReportToolTipSubItem item in listReportToolTipSubItem)
                {
                    ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
                    toolTipTitleItem1.Text = item.ToolTipTitle;
                    toolTipTitleItem1.Appearance.ForeColor = Color.Red;
                    ToolTipItem toolTipItem1 = new ToolTipItem();
                    toolTipItem1.Text = item.ToolTipText;
                    ToolTipSeparatorItem toolTipSeparatorItem1 = new ToolTipSeparatorItem();
                    superToolTip1.Items.Add(toolTipTitleItem1);
                    superToolTip1.Items.Add(toolTipItem1);
                    superToolTip1.Items.Add(toolTipSeparatorItem1);
                }
                if(showAutoCloseMessage)
                {
                    ToolTipItem toolTipItem2 = new ToolTipItem();
                    toolTipItem2.Text = ResPub.CloseWhenClick;
                    toolTipItem2.Appearance.ForeColor = Color.Gray;
                    superToolTip1.Items.Add(toolTipItem2);
                }
             
                args.IconSize = ToolTipIconSize.Large;
                args.ToolTipType = ToolTipType.SuperTip;
                args.SuperTip = superToolTip1;
                args.ToolTipLocation = ToolTipLocation.BottomRight;
                args.ShowBeak = true;
                // This later assignment overrides the false set when the args were created, so the
                // hint is shown with AutoHide true.
                args.AutoHide = true;
                args.Rounded = true;
                args.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
                toolTip.ToolTipType = ToolTipType.SuperTip;
                toolTip.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
          
                toolTip.ShowHint(args, pt);
                // Pumps pending window messages so the hint paints before the caller continues its
                // work.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Converts minutes into text in the chosen unit, with halves rounded away from zero.
        /// Minutes are used as they are, and hours are minutes/60 to one decimal, e.g. 90 -&gt;
        /// 1.5. Days are minutes/daytime to one decimal, e.g. 135 with daytime 480 -&gt; 0.28125
        /// -&gt; 0.3. Any other unit returns an empty string.
        /// </summary>
        public static string GetTimeLengthStrByUnit(int minutes, ReportUnit unit, int daytime)
        {
            string unitStr = string.Empty;
            double val = 0.0;
            switch (unit)
            {
                case ReportUnit.Minute:
                    val = minutes;
                    unitStr = val + ResPub.ToolTipMinute;
                    break;
                case ReportUnit.Hour:
                    val = Math.Round(minutes / 60.0, 1, MidpointRounding.AwayFromZero);
                    unitStr = val + ResPub.ToolTipHour;
                    break;
                case ReportUnit.Day:
                    // A zero daytime would divide by zero, so the day count falls back to 1.
                    if (daytime == 0)
                    {
                        val = 1;
                    }
                    else 
                    {
                        val = Math.Round((double)minutes / daytime, 1, MidpointRounding.AwayFromZero); 
                    }
                    unitStr = val + ResPub.ToolTipDay;
                    break;                
                default:
                    break;
            }
            return unitStr;
        }
        /// <summary>
        /// Returns "begin -- end" in HH:mm; the today argument is not read. A marker is added only
        /// when end falls on the day after begin. The marker then depends on SpanZero of the first
        /// shift rule, so at least one rule must exist in that case. OFF marks end as next day. ON
        /// marks begin as yesterday, unless end is exactly 00:00:00, in which case end gets the
        /// next-day mark. E.g. 22:00 to 06:00 next day with ON gives Yesterday+"22:00 -- 06:00".
        /// </summary>
        public static string GetBeginEndStr(System.DateTime today, System.DateTime begin, System.DateTime end)
        {
            string retStr = string.Empty;
            string beginStr = string.Empty;
            string endStr = string.Empty;
            if (begin.Date.AddDays(1) == end.Date)
            {
                switch (MainForm.AttRules_Current.listShiftRuleInfo[0].SpanZero)
                {
                    case SPANMIDNIGHT.OFF:
                        beginStr = begin.ToString("HH:mm");
                        endStr = ResPub.NextDay + end.ToString("HH:mm");
                        break;
                    case SPANMIDNIGHT.ON:
                        if ("00:00:00" != end.ToString("HH:mm:ss"))
                        {
                            beginStr = ResPub.Yesterday + begin.ToString("HH:mm");
                            endStr = end.ToString("HH:mm");
                        }
                        else
                        {
                            beginStr = begin.ToString("HH:mm");
                            endStr = ResPub.NextDay + end.ToString("HH:mm");
                        }
                        break;
                    default:
                        beginStr = begin.ToString("HH:mm");
                        endStr = end.ToString("HH:mm");
                        break;
                }
            }
            else
            {
                beginStr = begin.ToString("HH:mm");
                endStr = end.ToString("HH:mm");
            }
            retStr = beginStr + " -- " + endStr;
            return retStr;
        }
    }
}
