/*
 * Formats a day's punch pairs as one line of report text. ToString sorts the list in place with
 * CardSorter, then writes each CardSheet as its Show label followed by begin and end times. A
 * missing punch prints a placeholder, and a time on a day other than ShiftDate gets the resource
 * prefix for tomorrow or yesterday.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report.Business
{
    public class CardSheetCollection : List<CardSheet>
    {
        public DateTime ShiftDate { get; set; }
        #region ToString()
        public override string ToString()
        {
            if (this.Count == 0)
            {
                return string.Empty;
            }

            // A BeginDate or EndDate equal to MINDAY means the punch is missing, and this
            // placeholder is printed instead of a time.
            string noSign = "XX:XX";
            this.Sort(sorter);
            StringBuilder cardSheet = new StringBuilder();
            foreach (CardSheet sheet in this)
            {

                cardSheet.Append(" ").Append(sheet.Show);
                if (sheet.BeginDate == AttRuleInfo.MINDAY)
                {
                    cardSheet.Append(noSign);
                }
                else
                {
                    // ShiftDate must hold a midnight value for this equality to match; any later
                    // day, not only the next one, gets the tomorrow prefix.
                    if (sheet.BeginDate.Date == ShiftDate)
                    {
                        cardSheet.Append(sheet.BeginDate.ToString("HH:mm"));
                    }
                    else if (sheet.BeginDate.Date > ShiftDate)
                    {
                        cardSheet.Append(ResPub.Report_Tomorrow).Append(sheet.BeginDate.ToString("HH:mm"));
                    }
                    else
                    {
                        cardSheet.Append(ResPub.Report_Yesterday).Append(sheet.BeginDate.ToString("HH:mm"));
                    }
                }
                cardSheet.Append("-");
                if (sheet.EndDate == AttRuleInfo.MINDAY)
                {
                    cardSheet.Append(noSign);
                }
                else
                {
                    if (sheet.EndDate.Date == ShiftDate)//班次日期等于班次时间
                    {
                        cardSheet.Append(sheet.EndDate.ToString("HH:mm"));
                    }
                    else if (sheet.EndDate.Date > ShiftDate)
                    {
                        cardSheet.Append(ResPub.Report_Tomorrow).Append(sheet.EndDate.ToString("HH:mm"));//下一天
                    }
                    else
                    {
                        cardSheet.Append(ResPub.Report_Yesterday).Append(sheet.EndDate.ToString("HH:mm"));//上一天
                    }
                }
            }
            // Each entry is preceded by a space, so trimming removes the leading one.
            return cardSheet.ToString().Trim();
        }
        #endregion

        /// <summary>
        /// One sorter per collection, reused by every ToString call.
        /// </summary>
        CardSorter sorter = new CardSorter();
    }
    public class CardSheet
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Show { get; set; }
    }

    public class CardSorter : IComparer<CardSheet>
    {
        /// <summary>
        /// Orders by begin time, then by end time. When begins differ by more than two whole days,
        /// only the time of day is compared: 09:00 against 08:00 three days later compares 09:00
        /// with 08:00, so the later day sorts first.
        /// </summary>
        public int Compare(CardSheet x, CardSheet y)
        {
            if (x.BeginDate == y.BeginDate)
            {
                return Compare(x.EndDate, y.EndDate);
            }
            else
            {
                if (Math.Abs((x.BeginDate - y.BeginDate).Days) > 2)
                {
                    DateTime xx = new DateTime(2000, 10, 10, x.BeginDate.Hour, x.BeginDate.Minute, x.BeginDate.Second);
                    DateTime yy = new DateTime(2000, 10, 10, y.BeginDate.Hour, y.BeginDate.Minute, y.BeginDate.Second);
                    return Compare(xx, yy);
                }
                return Compare(x.BeginDate, y.BeginDate);
            }
        }

        /// <summary>
        /// Chronological comparison returning -1, 0 or 1.
        /// </summary>
        public int Compare(DateTime x, DateTime y)
        {
            if (x == y)
            {
                return 0;
            }
            else if (x > y)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
    }
}
