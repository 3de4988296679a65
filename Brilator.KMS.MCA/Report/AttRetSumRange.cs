/*
 * Totals one employee's merged-shift attendance over the report range into required, worked,
 * weighted, shortfall, overtime and per-day-type times. Calculate takes every SUM arrangement and
 * counts the required minutes for the days it covers inside the range. It then builds an AttRetSum
 * for each stored day result of that shift and sorts the day by its required and worked minutes.
 * Under the SUM_DAY setting those days are pooled and settled once per arrangement. The totals sit
 * on fields that Calculate only adds to, and the properties read them afterwards; the two weighted
 * ones are divided by 100.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 一段时间范围内的排班结果
    /// </summary>
    public class AttRetSumRange
    {
        /// <summary>
        /// 一段时间范围内的排班结果
        /// </summary>
        private AttendInfo _attInfo;
        /// <summary>
        /// 要求在岗时间
        /// </summary>
        private double _onWorktime;
        /// <summary>
        /// 工作时间
        /// </summary>
        private double _worktime;
        /// <summary>
        /// 折算时间
        /// </summary>
        private double _ratioWorktime;
        /// <summary>
        /// 缺勤时间
        /// </summary>
        private double _lacktime;
        /// <summary>
        /// 加班时间
        /// </summary>
        private double _overtime;
        /// <summary>
        /// 折算加班时间
        /// </summary>
        private double _ratioOvertime;

        /// <summary>
        /// Worked minutes split by the day type CalculateDayRet set. In the overtime branch only
        /// the required part lands in these buckets, not the excess.
        /// </summary>
        private double _normaltime;
        private double _weekendtime;
        private double _festivaltime;
        #region "属性定义"
        /// <summary>
        /// 获取在岗时间
        /// </summary>
        public double OnWorktime
        {
            // Sum over all arrangements of required time, each part passed through GetTimeByUnit
            // with the arrangement's OnWorkTime.
            get { return _onWorktime; }
        }
        /// <summary>
        /// 获得工作时间
        /// </summary>
        public double Worktime
        {
            // Worked minutes. For days settled one at a time, an overtime day adds only its
            // required part; the pooled SUM_DAY path adds all pooled minutes unless overtime is
            // NODEAL.
            get { return _worktime; }
        }
        /// <summary>
        /// 获取折算工作时间
        /// </summary>
        public double RatioWorktime
        {
            // the rules' ratios are whole percents (100 = 100 %)
            get { return _ratioWorktime / 100; }
        }
        /// <summary>
        /// 获取缺勤时间
        /// </summary>
        public double Lacktime
        {
            // Shortfall from days settled one at a time, plus the pooled gap under SUM_DAY.
            get { return _lacktime; }
        }
        /// <summary>
        /// 获取加班时间
        /// </summary>
        public double Overtime
        {
            // Excess minutes, from days settled one at a time or from the pooled excess under
            // SUM_DAY; it stays 0 under NODEAL.
            get { return _overtime; }
        }
        /// <summary>
        /// 获取折加班时间
        /// </summary>
        public double RatioOvertime
        {
            // the rules' ratios are whole percents (100 = 100 %)
            get { return _ratioOvertime / 100; }
        }
        /// <summary>
        /// 获Normal时间
        /// </summary>
        public double Normaltime
        {
            get { return _normaltime; }
        }
        /// <summary>
        /// 获取Weekend时间
        /// </summary>
        public double Weekendtime
        {
            get { return _weekendtime; }
        }
        /// <summary>
        /// 获取Festival时间
        /// </summary>
        public double Festivaltime
        {
            get { return _festivaltime; }
        }

        #endregion

        /// <summary>
        /// Only keeps the attendance data; nothing is computed until Calculate.
        /// </summary>
        public AttRetSumRange(AttendInfo attInfo)
        {
            _attInfo = attInfo;
        }
        /// <summary>
        /// 统计
        /// </summary>
        /// <returns></returns>
        public int Calculate(ReportUnit unit)
        {
            //不计算岗位班次
            if (!_attInfo.Rules.IsCheck)
            {
                // Rules that are not set to be checked give -1, so callers skip this employee.
                return -1;
            }
            // Holds every merged arrangement in list order, whatever its dates; the day loop and
            // the result filter below bound each one.
            List<ArrangeShift> sumShifts = GetSumArrange();
            if (sumShifts.Count == 0)
            {
                // Returning here leaves all totals at zero.
                return -1;
            }
            // Totals across calls accumulate on the fields and are never reset, so each instance
            // should get Calculate called once.
            AttRuleInfo rules = MainForm.AttRules_Current;
            // These locals are set again at the top of each arrangement, so the pooled settlement
            // never mixes two arrangements.
            int workTime = 0;
            int realWorkHour = 0;
            int realOvertime = 0;

            int percentOvertime = 0;
            // workTime here is the required minutes for the part of this arrangement that falls
            // inside the report range. Holidays and weekends the shift marks as off add nothing.
            // For example, 3 normal days at 480 give 1440.
            foreach (ArrangeShift arrShift in sumShifts)
            {
                // The as cast relies on GetSumArrange having kept only SUM arrangements; shiftSum
                // supplies OnWorkTime, FestaID and WeekendID to the steps below.
                ShiftInfoSum shiftSum = arrShift.Shift as ShiftInfoSum;
                workTime = 0;
                realWorkHour = 0;
                realOvertime = 0;
                // With no required time, workTime stays 0, so the pooled settlement is skipped and
                // this arrangement adds nothing to _onWorktime.
                if (shiftSum.OnWorkTime == 0)
                {
                    workTime = 0;
                }
                else
                {
                    //比较归并班次起止时间与考勤时间的大小， 互不包含则跳出
                    for (DateTime dt = arrShift.ShiftBeginTime > _attInfo.BeginDate ? arrShift.ShiftBeginTime : _attInfo.BeginDate; dt <= arrShift.ShiftEndTime && dt <= _attInfo.EndDate; dt = dt.AddDays(1))
                    {
                        // dt starts at the later of the arrangement begin and the report begin and
                        // stops at the earlier end, both inclusive; with no overlap nothing is
                        // added. The holiday test runs first, so a holiday that falls on a weekend
                        // follows FestaID.
                        if (rules.IsFesta(dt))//在归并班次内并且在考勤日范围内，并且时间在任意一个工作日的公共班次里，则判断为， 在岗时间要加上此公共班次的在岗时间
                        {
                            if (shiftSum.FestaID <= 0)
                            {
                                workTime += shiftSum.OnWorkTime;
                            }
                        }
                        else if (rules.IsWeekend(dt))
                        {
                            if (shiftSum.WeekendID <= 0)
                            {
                                workTime += shiftSum.OnWorkTime;
                            }
                        }
                        else
                        {
                            workTime += shiftSum.OnWorkTime;
                        }
                    }
                }

                // Only stored results for this same merged shift that fall within the arranged
                // dates are counted. CalculateDayRet filters out days off and days with no shift.
                foreach (var item in _attInfo.DictShiftRet)
                {
                    // The two negated tests mean ShiftBeginTime <= date <= ShiftEndTime, both ends
                    // included. Matching on ShiftID ties a result to this arrangement's shift.
                    if (item.Value.Shift.ShiftType == SHIFT_TYPE.SUM && item.Value.Shift.ShiftID == arrShift.Shift.ShiftID
                        && !(arrShift.ShiftBeginTime > item.Key) && !(arrShift.ShiftEndTime < item.Key))
                    {
                        // The arrangement's shift is passed rather than the result's own, so the
                        // day is measured against the arranged period definitions.
                        AttRetSum sumShift = new AttRetSum((arrShift.Shift as ShiftInfoSum), item.Value, item.Key);
                        // Only a 0 result carries a computed WorkTime, OnWorktime and DayType. The
                        // branches below are tried in order and the first match wins.
                        if (sumShift.CalculateDayRet() == 0)
                        {
                            // Shifts with no required time add all worked minutes at the plain
                            // day-type rate, with no overtime or shortfall.
                            if (sumShift.OnWorktime == 0)
                            {
                                //work time
                                _worktime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                // The day type picks both the percent and the bucket; holiday is
                                // tested before weekend, the same order CalculateDayRet uses.
                                if (sumShift.DayType == DAY_TYPE.HOLIDAY)
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit,
                                        shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].FPercent;
                                    _festivaltime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                                else if (sumShift.DayType == DAY_TYPE.WEEKEND)
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit,
                                        shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].WPercent;
                                    _weekendtime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                                else
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit,
                                        shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].NPercent;
                                    _normaltime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                            }
                            else if (rules.listShiftRuleInfo[0].SumShiftCalcType == SUM_SHIFT_CALC_TYPE.SUM_DAY)
                            {
                                // Under SUM_DAY a day is not settled alone: raw minutes go to
                                // realWorkHour, and nothing goes to _worktime until the settlement
                                // after the loop.
                                realWorkHour += sumShift.WorkTime;
                                if (sumShift.DayType == DAY_TYPE.HOLIDAY)
                                {
                                    // realOvertime here gathers worked minutes times the day-type
                                    // percent, so it is already weighted; for example, 480 minutes
                                    // on a normal day with NPercent 100 adds 48000.
                                    realOvertime += sumShift.WorkTime * rules.listShiftRuleInfo[0].FPercent;
                                    // In this branch the buckets take the full worked minutes,
                                    // even when the pooled settlement later caps _worktime.
                                    _festivaltime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                                else if (sumShift.DayType == DAY_TYPE.WEEKEND)
                                {
                                    realOvertime += sumShift.WorkTime * rules.listShiftRuleInfo[0].WPercent;
                                    _weekendtime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                                else
                                {
                                    realOvertime += sumShift.WorkTime * rules.listShiftRuleInfo[0].NPercent;
                                    _normaltime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                            }
                            else if (sumShift.OnWorktime >= sumShift.WorkTime)
                            {
                                // Shortfall or exact day: for example, 480 required and 450 worked
                                // add 30 to _lacktime and 450 to _worktime, while 480 worked adds
                                // 0 shortfall.
                                _lacktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime - (int)sumShift.WorkTime, unit,
                                  shiftSum.OnWorkTime);
                                _worktime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                if (sumShift.DayType == DAY_TYPE.HOLIDAY)
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit,
                                        shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].FPercent;
                                    _festivaltime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                                else if (sumShift.DayType == DAY_TYPE.WEEKEND)
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit,
                                        shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].WPercent;
                                    _weekendtime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                                else
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit,
                                        shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].NPercent;
                                    _normaltime += ReportUtils.GetTimeByUnit((int)sumShift.WorkTime, unit, shiftSum.OnWorkTime);
                                }
                            }
                            else if (rules.listShiftRuleInfo[0].SumShiftOvertime == SUMSHIFTOVERTIME.NODEAL)
                            {
                                // Overtime not counted, so worked time is capped at the
                                // requirement. For example, 480 required and 540 worked add 480 to
                                // _worktime and to the bucket, and the 60 excess is dropped.
                                _worktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime);
                                if (sumShift.DayType == DAY_TYPE.HOLIDAY)
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].FPercent;
                                    _festivaltime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime);
                                }
                                else if (sumShift.DayType == DAY_TYPE.WEEKEND)
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].WPercent;
                                    _weekendtime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime);
                                }
                                else
                                {
                                    _ratioWorktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].NPercent;
                                    _normaltime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime);
                                }
                            }
                            else//其他情况为加班情况
                            {
                                //实际加班时间
                                int overTime = (int)sumShift.WorkTime - sumShift.OnWorktime;
                                // For example, 540 worked against 480 required gives overTime 60,
                                // which goes to _overtime, and 480 goes to _worktime.
                                _overtime += ReportUtils.GetTimeByUnit(overTime, unit, shiftSum.OnWorkTime);
                                _worktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime);
                                if (sumShift.DayType == DAY_TYPE.HOLIDAY)
                                {
                                    _ratioOvertime += ReportUtils.GetTimeByUnit(overTime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].FPercentOvertime;
                                    // _ratioWorktime holds both the weighted required part and the
                                    // weighted overtime, so the amount added to _ratioOvertime is
                                    // also inside _ratioWorktime.
                                    _ratioWorktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].FPercent + ReportUtils.GetTimeByUnit(overTime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].FPercentOvertime;
                                    // Only the required part goes to the holiday bucket; the
                                    // overtime minutes stay out of all three buckets.
                                    _festivaltime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime);
                                }
                                else if (sumShift.DayType == DAY_TYPE.WEEKEND)
                                {
                                    _ratioOvertime += ReportUtils.GetTimeByUnit(overTime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].WPercentOvertime;
                                    _ratioWorktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].WPercent + ReportUtils.GetTimeByUnit(overTime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].WPercentOvertime;
                                    _weekendtime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime);
                                }
                                else
                                {
                                    _ratioOvertime += ReportUtils.GetTimeByUnit(overTime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].NPercentOvertime;
                                    _ratioWorktime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].NPercent + ReportUtils.GetTimeByUnit(overTime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].NPercentOvertime;
                                    _normaltime += ReportUtils.GetTimeByUnit(sumShift.OnWorktime, unit, shiftSum.OnWorkTime);
                                }
                            }
                        }
                    }
                }
                // Pooled settlement. For example, 1440 required against 1500 worked gives 60
                // minutes of overtime at PercentOvertimeMonthly. Against 1400 worked it gives 40
                // minutes of shortfall instead.
                if (workTime > 0 && rules.listShiftRuleInfo[0].SumShiftCalcType == SUM_SHIFT_CALC_TYPE.SUM_DAY)
                {
                    // Required time covers the pooled worked time, so all worked minutes count and
                    // the gap is shortfall; equal totals give 0 shortfall.
                    if (workTime >= realWorkHour)
                    {
                        _worktime += ReportUtils.GetTimeByUnit(realWorkHour, unit, shiftSum.OnWorkTime);
                        // realOvertime is already weighted by the day-type percents, so it goes to
                        // _ratioWorktime with no further percent.
                        _ratioWorktime += ReportUtils.GetTimeByUnit(realOvertime, unit, shiftSum.OnWorkTime);
                        _lacktime += ReportUtils.GetTimeByUnit(workTime - realWorkHour, unit, shiftSum.OnWorkTime);
                    }
                    else if (workTime < realWorkHour)
                    {
                        // The remaining case: more worked than required.
                        if (rules.listShiftRuleInfo[0].SumShiftOvertime == SUMSHIFTOVERTIME.NODEAL)
                        {
                            // NODEAL caps _worktime at the requirement, yet _ratioWorktime still
                            // gets the full weighted sum from all days.
                            _worktime += ReportUtils.GetTimeByUnit(workTime, unit, shiftSum.OnWorkTime);
                            _ratioWorktime += ReportUtils.GetTimeByUnit(realOvertime, unit, shiftSum.OnWorkTime);
                        }
                        else
                        {
                            _worktime += ReportUtils.GetTimeByUnit(realWorkHour, unit, shiftSum.OnWorkTime);
                            _ratioWorktime += ReportUtils.GetTimeByUnit(realOvertime, unit, shiftSum.OnWorkTime);
                            // The excess is pooled. Two days of 540 and 420 against 480 each give
                            // 960 against 960 and no overtime, where days settled one at a time
                            // would give 60 overtime and 60 shortfall.
                            _overtime += ReportUtils.GetTimeByUnit(realWorkHour - workTime, unit, shiftSum.OnWorkTime);
                            // Under SUM_DAY the overtime weight is the single monthly rate, never
                            // the day-type overtime rates.
                            _ratioOvertime += ReportUtils.GetTimeByUnit(realWorkHour - workTime, unit, shiftSum.OnWorkTime) * rules.listShiftRuleInfo[0].PercentOvertimeMonthly;
                        }
                    }
                }
                // Required time is added for every arrangement, including arrangements with no
                // results, so a period with no days worked still shows its requirement.
                _onWorktime += ReportUtils.GetTimeByUnit(workTime, unit, shiftSum.OnWorkTime);          //计算要求在岗时间
            }
            //全部旷工的情况不显示
            if (_onWorktime == 0 && _worktime == 0)
            {
                // Returned when no arrangement required time and no branch added work to
                // _worktime, so the row is not shown.
                return -1;
            }
            // 0 means the totals are ready to read.
            return 0;
        }
        /// <summary>
        /// 得到归并班次
        /// </summary>
        /// <returns></returns>
        private List<ArrangeShift> GetSumArrange()
        {
            // Keeps ListShift order; only the shift type is tested, not the dates.
            List<ArrangeShift> listSum = new List<ArrangeShift>();
            foreach (ArrangeShift item in _attInfo.ListShift)
            {
                if (item.Shift.ShiftType == Domain.SHIFT_TYPE.SUM)
                {
                    listSum.Add(item);
                }

            }
            return listSum;
        }
    }
}
