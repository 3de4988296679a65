/*
 * Summarises one attendance day for a shift of type SUM: it measures worked minutes from punch
 * pairs and derives shortfall, overtime and rate-weighted totals. A constructor fixes the shift
 * definition, the stored ShiftResult (if any) and the day. CalculateDayRet must then run first,
 * because it fills the day type, required minutes, worked minutes and absence flag that
 * GetRatioWorkTime, GetRatioOvertime and the Lacktime, Overtime and DayHours properties read. Day
 * classification comes from MainForm.AttRules_Current, and every rate is taken from its
 * listShiftRuleInfo[0]. GetCardSheet renders the stored punch pairs as text.
 */
using System;
using System.Linq;
using System.Text;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 通过数据库排班，但未重算的排班结果复合类
    /// </summary>
    public class AttRetSum
    {
        /// <summary>
        /// 归并排班信息
        /// </summary>
        private ShiftInfoSum _shiftInfo;

        public ShiftInfoSum ShiftInfo
        {
            get { return _shiftInfo; }
        }
        /// <summary>
        /// 排班结果
        /// </summary>
        private ShiftResult _shiftRet;
        /// <summary>
        /// 工作时间
        /// </summary>
        private int _workTime;
        /// <summary>
        /// 要求在岗时间:分钟
        /// </summary>
        private int _onWorktime;
        /// <summary>
        /// 考勤日时间
        /// 0：正常工作日
        /// 1：周末工作日
        /// 2：节假日
        /// </summary>
        public DAY_TYPE _dayType;
        /// <summary>
        /// 班次日期
        /// </summary>
        private DateTime _shiftDate = AttRuleInfo.MINDAY;
        /// <summary>
        /// 旷工
        /// </summary>
        private bool _absent;
        /// <summary>
        /// Uses the given definition and result as they are; the date is cut to midnight so later
        /// checks compare by calendar day.
        /// </summary>
        public AttRetSum(ShiftInfoSum shiftInfo, ShiftResult shiftRet, DateTime shiftDate)
        {
            _shiftRet = shiftRet;
            _shiftInfo = shiftInfo;
            _shiftDate = shiftDate.Date;
        }
        /// <summary>
        /// Builds the day from an employee's attendance data. A ShiftResult stored for the day
        /// supplies the result and, when its Shift is a ShiftInfoSum, the definition. Otherwise the
        /// definition falls back to the first SUM arrangement covering the day.
        /// </summary>
        public AttRetSum(AttendInfo attInfo, DateTime shiftDate)
        {
            // Truncating to midnight matters because DictShiftRet is looked up with this exact
            // value.
            _shiftDate = shiftDate.Date;
            //数据库有排班结果
            if (attInfo.DictShiftRet.ContainsKey(_shiftDate))
            {
                _shiftRet = attInfo.DictShiftRet[_shiftDate];
                // The as-cast yields null when the stored shift is not a ShiftInfoSum, which
                // triggers the fallback below.
                _shiftInfo = _shiftRet.Shift as ShiftInfoSum;
            }
            //取当天班
            if (_shiftInfo == null)
            {
                _shiftInfo = GetCurrentShift(attInfo);
            }
        }
        /// <summary>
        /// 计算日的符合
        /// </summary>
        /// <returns></returns>
        public int CalculateDayRet()
        {
            //没有班次定义
            if (_shiftInfo == null)
            {
                // -1 marks a day that is not evaluated, here because no shift definition was
                // found; 0 marks an evaluated day.
                return -1;
            }
            //设置考勤日期类型
            if (MainForm.AttRules_Current.IsFesta(_shiftDate))
            {
                //假日不旷工
                if (_shiftInfo.FestaID > 0)
                {
                    // A holiday is not evaluated when the shift sets FestaID, so no absence or
                    // shortfall arises for it.
                    return -1;
                }
                _dayType = DAY_TYPE.HOLIDAY;
            }
            else if (MainForm.AttRules_Current.IsWeekend(_shiftDate))
            {
                //周末不旷工
                if (_shiftInfo.WeekendID > 0)
                {
                    // Likewise a weekend is not evaluated when the shift sets WeekendID.
                    return -1;
                }
                _dayType = DAY_TYPE.WEEKEND;
            }
            else
            {
                _dayType = DAY_TYPE.WORKDAY;
            }
            // Required minutes for the day; 0 means the shift sets no requirement, which later
            // turns off shortfall, overtime and the regular/overtime split in GetRatioWorkTime.
            _onWorktime = _shiftInfo.OnWorkTime;
            if (_shiftRet == null)
            {
                //旷工
                if (_onWorktime == 0 || (_shiftInfo.WeekendID > 0 && MainForm.AttRules_Current.IsWeekend(_shiftDate)) ||
                    (_shiftInfo.FestaID > 0 && MainForm.AttRules_Current.IsFesta(_shiftDate)))
                {
                    return -1;
                }
                // A shift that requires time but has no stored result counts as absence; _workTime
                // stays 0, so Lacktime reports the full requirement.
                _absent = true;;
                return 0;
            }
            // Starts as the total punched minutes; the walk below then subtracts the part of each
            // punch pair that overlaps a ListDecPrd period.
            double dbWorkTime = 0;//总工作时间
            double workerPeriodTime = 0;//每时段工作时间

            //获得排班总时间
            foreach (var item in _shiftRet.WorkPeriods)
            {
                // Each WorkPeriods entry is expected to be a PeriodResultSum; pairs missing either
                // punch add nothing.
                PeriodResultSum rslt = item as PeriodResultSum;
                if (rslt.BeginRcd != null && rslt.EndRcd != null)
                {
                    dbWorkTime += (rslt.EndRcd.RcdTime - rslt.BeginRcd.RcdTime).TotalMinutes;
                }
            }
            // Two-pointer walk: ShiftResultIndex moves over punch pairs and ShiftInfoIndex over
            // ListDecPrd periods, so both lists must be in ascending time order for every overlap
            // to be found.
            int ShiftResultIndex = 0;       //工作时段索引
            int ShiftInfoIndex = 0;         //时段索引

            while (ShiftResultIndex < _shiftRet.WorkPeriods.Count && ShiftInfoIndex < _shiftInfo.ListDecPrd.Count)
            {
                PeriodResultSum periodResult = _shiftRet.WorkPeriods[ShiftResultIndex] as PeriodResultSum;
                PeriodBase periodInfo = _shiftInfo.ListDecPrd[ShiftInfoIndex];
                //无打卡记录， 不做计算，
                if (periodResult.BeginRcd == null || periodResult.EndRcd == null)
                {
                    ShiftResultIndex++;
                    continue;
                }
                //设置时段的打卡最早与最晚时间
                DateTime rcdTimeBeg = new DateTime(periodResult.BeginRcd.RcdTime.Year, periodResult.BeginRcd.RcdTime.Month,
                    periodResult.BeginRcd.RcdTime.Day, periodInfo.PeriodBegin.Hour, periodInfo.PeriodBegin.Minute, 0);


                // Both period bounds take the calendar day of the begin punch and only the hour
                // and minute from the period definition.
                DateTime rcdTimeEnd = new DateTime(periodResult.BeginRcd.RcdTime.Year, periodResult.BeginRcd.RcdTime.Month,
                   periodResult.BeginRcd.RcdTime.Day, periodInfo.PeriodEnd.Hour, periodInfo.PeriodEnd.Minute, 0);

                // A pair starting after this period ends cannot overlap it, so the next period is
                // tried; a pair ending before the period begins is passed over instead.
                if (periodResult.BeginRcd.RcdTime > rcdTimeEnd)
                {
                    ShiftInfoIndex += 1;
                }
                else if (periodResult.EndRcd.RcdTime < rcdTimeBeg)
                {
                    ShiftResultIndex += 1;
                }
                else
                {
                    DateTime RcdTimeBeginNew;
                    DateTime RcdTimeEndNew;

                    //开始计算工作时间
                    if (periodResult.BeginRcd.RcdTime > rcdTimeBeg)
                    {
                        RcdTimeBeginNew = periodResult.BeginRcd.RcdTime;//打卡时间在时段开始时间后
                    }
                    else
                    {
                        RcdTimeBeginNew = rcdTimeBeg;
                    }
                    if (periodResult.EndRcd.RcdTime <= rcdTimeEnd)
                    {
                        RcdTimeEndNew = periodResult.EndRcd.RcdTime;
                    }
                    else
                    {
                        RcdTimeEndNew = rcdTimeEnd;
                    }

                    // The overlap is the pair clipped to the period. For example, punches
                    // 08:00–17:00 (540 minutes) against a 12:00–13:00 period clip to 60 minutes,
                    // leaving 480.
                    workerPeriodTime = (RcdTimeEndNew - RcdTimeBeginNew).TotalMinutes;
                    dbWorkTime = dbWorkTime - workerPeriodTime;

                    //打卡结束时间在时段时间之前， 则循环条件为排班结果索引自加
                    if (periodResult.EndRcd.RcdTime <= rcdTimeEnd)
                    {
                        // Whichever of the pair and the period ends first is finished; the other
                        // may still overlap the next item.
                        ShiftResultIndex += 1;
                    }
                    else
                    {
                        ShiftInfoIndex += 1;//否则为时段索引加
                    }
                }
            }

            // The cast drops fractional minutes; the value is the minutes punched outside the
            // ListDecPrd periods.
            _workTime = (int)dbWorkTime;
            return 0;
        }
        /// <summary>
        /// 获得打卡表
        /// </summary>
        /// <returns></returns>
        public string GetCardSheet()
        {
            // Output is "start-end " for each complete punch pair, in the current culture's short
            // time format with a trailing space; with no result the string is empty.
            StringBuilder sbRcdTime = new StringBuilder();
            if (_shiftRet == null)
            {
                return sbRcdTime.ToString();
            }
            foreach (var item in _shiftRet.WorkPeriods)
            {
                PeriodResultSum rslt = item as PeriodResultSum;
                if (rslt.BeginRcd != null && rslt.EndRcd != null)
                {
                    sbRcdTime.Append(string.Format("{0}-{1} ", rslt.BeginRcd.RcdTime.ToShortTimeString(),
                        rslt.EndRcd.RcdTime.ToShortTimeString()));
                }
            }
            return sbRcdTime.ToString();
        }

        /// <summary>
        /// Weights the day's minutes: up to _onWorktime at the day-type rate and any excess at an
        /// overtime rate. With _onWorktime 480, _workTime 540, NPercent 100 and NPercentOvertime
        /// 150 on a workday without SUM_DAY: 480×100 + 60×150 = 57000. With _onWorktime 0, all 540
        /// minutes take the regular rate. Unlike GetRatioOvertime, this does not check the NODEAL
        /// setting.
        /// </summary>
        public int GetRatioWorkTime()
        {
            int workTime = 0;
            int realWorkHour = 0;
            int realOvertime = 0;

            if (_onWorktime == 0)
            {
                realWorkHour = this._workTime;
                realOvertime = 0;
            }
            else
            {
                if (this._workTime <= _onWorktime)
                {
                    realWorkHour = this._workTime;
                    realOvertime = 0;
                }
                else
                {
                    realWorkHour = _onWorktime;
                    realOvertime = this._workTime - _onWorktime;
                }
            }

            int percentOvertime = 0;
            if (realOvertime > 0)
            {
                // SUM_DAY applies one overtime rate to every day type; otherwise the rate follows
                // _dayType.
                if (MainForm.AttRules_Current.listShiftRuleInfo[0].SumShiftCalcType == SUM_SHIFT_CALC_TYPE.SUM_DAY)
                {
                    percentOvertime = MainForm.AttRules_Current.listShiftRuleInfo[0].PercentOvertimeMonthly;
                }
                else
                {
                    if (_dayType == DAY_TYPE.HOLIDAY)
                    {
                        percentOvertime = MainForm.AttRules_Current.listShiftRuleInfo[0].FPercentOvertime;
                    }
                    else if (_dayType == DAY_TYPE.WEEKEND)
                    {
                        percentOvertime = MainForm.AttRules_Current.listShiftRuleInfo[0].WPercentOvertime;
                    }
                    else
                    {
                        percentOvertime = MainForm.AttRules_Current.listShiftRuleInfo[0].NPercentOvertime;
                    }
                }
            }

            if (_dayType == DAY_TYPE.HOLIDAY)
            {
                workTime = realWorkHour * MainForm.AttRules_Current.listShiftRuleInfo[0].FPercent + realOvertime * percentOvertime;
            }
            else if (_dayType == DAY_TYPE.WEEKEND)
            {
                workTime = realWorkHour * MainForm.AttRules_Current.listShiftRuleInfo[0].WPercent + realOvertime * percentOvertime;
            }
            else
            {
                workTime = realWorkHour * MainForm.AttRules_Current.listShiftRuleInfo[0].NPercent + realOvertime * percentOvertime;
            }
            return workTime;
        }

        public int GetRatioOvertime()
        {
            // Returns excess minutes times the overtime rate, so 540 worked against 480 required
            // at rate 150 gives 9000. It returns 0 when there is no requirement, no excess, or
            // overtime handling is NODEAL.
            if (_onWorktime == 0 || this._workTime <= _onWorktime)
            {
                return 0;
            }
            if (MainForm.AttRules_Current.listShiftRuleInfo[0].SumShiftOvertime == SUMSHIFTOVERTIME.NODEAL || _workTime <= _onWorktime)
            {
                return 0;
            }

            int realOvertime = 0;

            if (MainForm.AttRules_Current.listShiftRuleInfo[0].SumShiftCalcType == SUM_SHIFT_CALC_TYPE.SUM_DAY)
            {
                realOvertime = (this._workTime - _onWorktime) * MainForm.AttRules_Current.listShiftRuleInfo[0].PercentOvertimeMonthly;
            }
            else
            {
                if (_dayType == DAY_TYPE.HOLIDAY)
                {
                    realOvertime = (this._workTime - _onWorktime) * MainForm.AttRules_Current.listShiftRuleInfo[0].FPercentOvertime;
                }
                else if (_dayType == DAY_TYPE.WEEKEND)
                {
                    realOvertime = (this._workTime - _onWorktime) * MainForm.AttRules_Current.listShiftRuleInfo[0].WPercentOvertime;
                }
                else
                {
                    realOvertime = (this._workTime - _onWorktime) * MainForm.AttRules_Current.listShiftRuleInfo[0].NPercentOvertime;
                }
            }
            return realOvertime;
        }

        /// <summary>
        /// Takes the first SUM arrangement whose begin and end bounds include the day, or null when
        /// none matches.
        /// </summary>
        private ShiftInfoSum GetCurrentShift(AttendInfo attInfo)
        {
            ShiftInfoSum shiftSum = null;
            foreach (ArrangeShift item in attInfo.ListShift)
            {
                //归并班次
                if (item.Shift.ShiftType == Domain.SHIFT_TYPE.SUM && item.ShiftBeginTime <= _shiftDate && item.ShiftEndTime >= _shiftDate)
                {
                    shiftSum = item.Shift as ShiftInfoSum;
                    break;
                }
            }
            return shiftSum;
        }

        /// <summary>
        /// 获得工作时间
        /// </summary>
        public int WorkTime
        {
            get { return _workTime; }
        }
        /// <summary>
        /// 获得在岗时间
        /// </summary>
        public int OnWorktime
        {
            get { return _onWorktime; }
        }

        /// <summary>
        /// 获得工作日时间
        /// </summary>
        public int DayHours
        {
            // Required minutes when the shift sets them, else the worked minutes.
            get {
                if (_onWorktime > 0)
                {
                    return _onWorktime;
                }
                else
                {
                    return _workTime;
                }
            }
        }

        /// <summary>
        /// 缺勤时间
        /// </summary>
        public int Lacktime
        {
            get
            {
                // Shortfall is required minus worked minutes, so 480 required and 450 worked gives
                // 30. It is 0 without a requirement or when worked time exceeds it. It is also 0
                // on holidays when FestaID is set, and on weekends only when WeekendID exceeds 1.
                if (_onWorktime == 0 || _workTime > _onWorktime)
                {
                    return 0;
                }
                else
                {
                    if (_shiftInfo.FestaID > 0 && _dayType == DAY_TYPE.HOLIDAY)
                    {
                        return 0;
                    }
                    if (_shiftInfo.WeekendID > 1 && _dayType == DAY_TYPE.WEEKEND)
                    {
                        return 0;
                    }
                    return (_onWorktime - _workTime);
                }
            }
        }

        /// <summary>
        ///  获取加班时间
        /// </summary>
        public int Overtime
        {
            get
            {
                // Unweighted excess of worked over required minutes. It is 0 with no requirement,
                // with NODEAL, or when worked time is short; equal values also give 0.
                if (_onWorktime == 0 || MainForm.AttRules_Current.listShiftRuleInfo[0].SumShiftOvertime == SUMSHIFTOVERTIME.NODEAL || _workTime < _onWorktime)
                {
                    return 0;
                }
                else
                {
                    return _workTime - _onWorktime;
                }
            }
        }
        /// <summary>
        /// 获得考勤日类型
        /// </summary>
        public DAY_TYPE DayType
        {
            get { return _dayType; ; }
        }
        /// <summary>
        /// 旷工与否
        /// </summary>
        public bool Absent
        {
            // True only when CalculateDayRet found a shift requiring time but no stored result.
            get { return _absent; }
        }
    }
}
