using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 年历 (a year of months to pick days in): the dates of the current rule's abnormal days
    /// (holidays, rest days and work days set apart from the week pattern) are shown in bold
    /// </summary>
    public class DateNavigatorEx : MonthCalendar
    {
        public DateNavigatorEx()
        {
            this.CalendarDimensions = new System.Drawing.Size(4, 3);
            this.MaxSelectionCount = 366;
            this.ShowToday = false;
            // Mono draws the weekday names and day numbers with a format that drops a line taller than its
            // cell (LineLimit), and its cells are one font height tall, so without this it draws only the titles.
            FieldInfo dayFormat = typeof(MonthCalendar).GetField("centered_format", BindingFlags.NonPublic | BindingFlags.Instance);
            if (dayFormat != null)
            {
                ((StringFormat)dayFormat.GetValue(this)).FormatFlags &= ~StringFormatFlags.LineLimit;
            }
        }

        /// <summary>
        /// 每周开始日
        /// </summary>
        public void SetFirstDayOfWeek(DayOfWeek dayOfWeek)
        {
            // System.Windows.Forms.Day counts from Monday, DayOfWeek from Sunday.
            this.FirstDayOfWeek = (Day)(((int)dayOfWeek + 6) % 7);
        }

        /// <summary>
        /// 选中的日期 (each day of the selected range)
        /// </summary>
        public List<DateTime> Selection
        {
            get
            {
                List<DateTime> days = new List<DateTime>();
                for (DateTime day = this.SelectionStart.Date; day <= this.SelectionEnd.Date; day = day.AddDays(1))
                {
                    days.Add(day);
                }
                return days;
            }
        }

        /// <summary>
        /// 重绘, with the abnormal days of the current rule in bold
        /// </summary>
        public override void Refresh()
        {
            List<DateTime> days = new List<DateTime>();
            if (MainForm.AttRules_Current != null && MainForm.AttRules_Current.listUnNormalDayInfo != null)
            {
                foreach (UnNormalDayInfo day in MainForm.AttRules_Current.listUnNormalDayInfo)
                {
                    days.Add(day.UnNormalDate.Date);
                }
            }
            this.BoldedDates = days.ToArray();
            base.Refresh();
        }
    }
}
