/*
 * Turns a minute count into a report value for the chosen unit. TimeFormat returns display text
 * and GetTimeByUnit returns a number. Both pass minutes through unchanged for Minute and convert
 * to hours for Hour. Any other unit converts to days, rounded to one decimal with midpoints
 * rounded away from zero.
 */
using System;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    public class ReportUtils
    {
        /// <summary>
        /// 根据用户决定显示"小时/分钟"还是"天/半天"...
        /// </summary>
        /// <param name="minutes">时间(分钟)</param>
        /// <param name="unit">天/半天或小时/分钟</param>
        /// <param name="shiftTime">班次时间(分钟)</param>
        /// <returns></returns>
        public static string TimeFormat(int minutes, ReportUnit unit, int shiftTime)
        {
            // Zero or negative minutes produce an empty cell rather than "0".
            if (minutes <= 0)
            {
                return string.Empty;
            }

            if (unit == ReportUnit.Minute)
            {
                return minutes.ToString();
            }
            else if (unit == ReportUnit.Hour)
            {
                // Hours are shown as h:mm, so 135 minutes gives "2:15".
                return string.Format("{0}:{1:d2}", minutes / 60, minutes % 60);
            }
            else
            {
                // The day length comes from the first basic-info entry of the current attendance
                // rules. It is either the shiftTime argument or DayHour hours, so 720 minutes with
                // shiftTime 480 gives 1.5.
                if (MainForm.AttRules_Current.listBasicInfo[0].DayPattern == DAYPATTERN.pattornShiftTime)
                {
                    double result = Math.Round(((double)minutes) / shiftTime, 1, MidpointRounding.AwayFromZero);
                    return result.ToString();
                }
                else
                {
                    // With DayHour 8, 600 minutes becomes 600 / 480 = 1.25, which rounds to 1.3.
                    return Math.Round(((double)minutes) / (60 * MainForm.AttRules_Current.listBasicInfo[0].DayHour), 1, MidpointRounding.AwayFromZero).ToString();
                }
            }
        }

        /// <summary>
        /// Only exactly zero is short-circuited here, so negative minutes still convert. The day
        /// length is passed in rather than read from the rules.
        /// </summary>
        public static double GetTimeByUnit(int minutes, ReportUnit unit, int daytime)
        {
            if (minutes == 0)
            {
                return 0;
            }

            if (unit == ReportUnit.Minute)
            {
                return minutes;
            }
            else if (unit == ReportUnit.Hour)
            {
                // For example, 90 minutes gives 1.5 and 100 minutes gives 1.666…, which rounds to
                // 1.7.
                return Math.Round(minutes / 60.0, 1, MidpointRounding.AwayFromZero);
            }
            else
            {
                // A zero day length returns 1 instead of dividing.
                if (daytime == 0)
                {
                    return 1;
                }

                return Math.Round(minutes / (double)daytime, 1, MidpointRounding.AwayFromZero);
            }
        }
    }
}
