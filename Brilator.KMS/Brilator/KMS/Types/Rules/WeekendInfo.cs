using System;
using System.Collections.Generic;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 周末设置 (the days of the week that are rest days)
    /// </summary>
    [Serializable]
    public class WeekendInfo
    {
        public List<DayOfWeek> listWeekend { get; set; }

        public WeekendInfo()
        {
            listWeekend = new List<DayOfWeek>();
        }
    }
}
