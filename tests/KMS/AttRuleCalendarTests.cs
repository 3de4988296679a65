using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;
using Xunit;

namespace Brilator.Tests.KMS
{
    public class AttRuleCalendarTests
    {
        // a rule with Saturday and Sunday off, as GetBasicInfoByRuleID/GetUnnormalDayInfoByRuleID fill it
        private static AttRuleInfo Rule(params UnNormalDayInfo[] days)
        {
            AttRuleInfo rule = new AttRuleInfo();
            BasicInfo basic = new BasicInfo();
            basic.Weekend.listWeekend.AddRange(new[] { DayOfWeek.Saturday, DayOfWeek.Sunday });
            rule.listBasicInfo.Add(basic);
            rule.listUnNormalDayInfo.AddRange(days);
            return rule;
        }

        private static UnNormalDayInfo Day(DateTime date, DAY_TYPE type)
        {
            return new UnNormalDayInfo { UnNormalDate = date, DayType = type };
        }

        [Fact]
        public void TheWeekPatternDecidesUnlessTheCalendarMarksTheDate()
        {
            DateTime saturday = new DateTime(2024, 10, 12);
            DateTime monday = new DateTime(2024, 10, 14);
            DateTime tuesday = new DateTime(2024, 10, 15);
            AttRuleInfo rule = Rule(Day(saturday, DAY_TYPE.WORKDAY), Day(monday.AddHours(9), DAY_TYPE.WEEKEND), Day(tuesday, DAY_TYPE.HOLIDAY));

            Assert.True(rule.IsWeekend(new DateTime(2024, 10, 13, 18, 30, 0)));
            Assert.False(rule.IsWeekend(new DateTime(2024, 10, 16)));
            // a working Saturday, a Monday made a rest day (marked with a time of day), a holiday
            Assert.False(rule.IsWeekend(saturday));
            Assert.True(rule.IsWeekend(monday));
            Assert.False(rule.IsWeekend(tuesday));

            Assert.True(rule.IsFesta(tuesday.AddHours(23)));
            Assert.False(rule.IsFesta(monday));
            Assert.False(rule.IsFesta(new DateTime(2024, 10, 13)));
        }
    }
}
