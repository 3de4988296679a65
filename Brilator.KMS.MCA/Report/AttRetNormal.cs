/*
 * Computes one employee's attendance result for one shift day: scheduled minutes, minutes credited
 * as worked, missing and absent time, lateness, early leaving, missed punches and overtime, plus
 * outings, vacations and rest days grouped by type. The constructor takes that day's shift result
 * and its make-up, outing, rest-day and vacation lists out of the AttendInfo. CalculateDayRet then
 * picks the arrangement, scores overtime and make-up periods, folds rest periods into the
 * counters, scores each scheduled period and finally corrects scheduled periods that overlap
 * make-up or overtime periods. The helpers share private counters and each one adds to them, so
 * the order of calls inside CalculateDayRet decides the results. Holidays, weekends, ratios and
 * the lateness and early-leave grace levels come from MainForm.AttRules_Current, and the read-only
 * properties expose the results afterwards.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.MCA.Report.Business;
namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// The int counters hold minutes, as the TotalMinutes conversions and the 24*60 fallback in
    /// GetShiftLen show.
    /// </summary>
    public class AttRetNormal
    {
        /// <summary>
        /// Date-only day being evaluated; the same value is the key into every per-day dictionary
        /// of the AttendInfo.
        /// </summary>
        DateTime _shiftDate = AttRuleInfo.MINDAY;
        AttendInfo _attInfo = null;
        ShiftInfo _shiftInfo = null;
        /// <summary>
        /// Schedule result for the day; null when DictShiftRet has no entry, which the overtime
        /// ratio choice and GetCurrentArrange treat as an unscheduled day.
        /// </summary>
        ShiftResult _shiftRet;
        /// <summary>
        /// Arrangement picked by GetCurrentArrange; reset to null when the shift does not apply on
        /// a holiday or weekend and the day is one.
        /// </summary>
        ArrangeShift _currentArrange = null;
        /// <summary>
        /// Per-day lists copied out of the AttendInfo by the constructor; each stays null when its
        /// dictionary has no entry for the day.
        /// </summary>
        List<Brilator.KMS.Types.Arrange.PeriodResultWork> _listAdd = null;
        List<PeriodRest> _listOut = null;
        List<PeriodRest> _listBreak = null;
        List<PeriodRest> _listVacation = null;

        /// <summary>
        /// Outings are grouped by RestType: 1 into the trip result, 0 into the official result and
        /// 2 into the forget result. Rest days go into the break result, and vacations get one
        /// AttRetRest per vacation type.
        /// </summary>
        AttRetRest _tripRetInfo = null;
        AttRetRest _officialRetInfo = null;
        AttRetRest _forgetRetInfo = null;
        AttRetRest _breakRetInfo = null;
        List<AttRetRest> _vacationRetInfo = null;

        /// <summary>
        /// Per-period scores for scheduled, make-up and overtime periods; MoveOverlapPrd walks the
        /// scheduled list against each of the other two.
        /// </summary>
        List<PrdCalculateRet> _shiftCalcRet;
        List<PrdCalculateRet> _addCalcRet;
        List<PrdCalculateRet> _overtimeCalcRet;

        /// <summary>
        /// Time ranges of partial outings, vacations and rest days, passed to every
        /// PrdCalculateRet.CalculateRet call made after they were added.
        /// </summary>
        CardSheetCollection _restCardSheet = new CardSheetCollection();
        OverTimeShiftRatioInfo _overType = null;

        /// <summary>
        /// Count is the number of periods and LackTime the minutes; GetPrdCalculateRet only adds
        /// periods beyond the first grace level, and MoveOverlapPrd can add or take back entries.
        /// </summary>
        LateRetType _lateInfo = new LateRetType();
        LateRetType _leaveInfo = new LateRetType();

        /// <summary>
        /// Gathers the punch sheet of every period whose calculation succeeded, including overtime
        /// periods with no work; its text is exposed through CardSheet.
        /// </summary>
        CardSheetCollection _cardSheet = new CardSheetCollection();

        /// <summary>
        /// Number of periods with a missed begin punch and with a missed end punch.
        /// </summary>
        ushort _beginForget = 0;
        ushort _endForget = 0;
        /// <summary>
        /// _onWorkTime counts scheduled minutes plus rest and make-up minutes, _realWorkTime counts
        /// minutes credited as worked, and _officialRestTime counts outing minutes credited as
        /// work. CalculateDayRet combines the three with restTime into _lackTime.
        /// </summary>
        int _onWorkTime = 0;
        int _officialRestTime = 0;
        int _realWorkTime = 0;
        /// <summary>
        /// Moves in step with _realWorkTime, except that GetRestPrdRet adds outing minutes to
        /// _realWorkTime only.
        /// </summary>
        int _ratioWorkTime = 0;
        int _prdLackTime = 0;
        int _lackTime = 0;
        int _overtime = 0;
        int _addTime = 0;
        ABSENT_TYPE _absent;

        /// <summary>
        /// 考勤统计结果对象构造函数
        /// </summary>
        /// <param name="attInfo"></param>考勤排班结果对象
        /// <param name="shiftDate"></param>班次日期
        public AttRetNormal(AttendInfo attInfo, DateTime shiftDate)
        {
            // attInfo may be null here, but CalculateDayRet reads _attInfo without a check, so a
            // result needs a non-null AttendInfo.
            _attInfo = attInfo;
            // The time of day is dropped, so the dictionary lookups use the bare date and the card
            // sheet carries the same day.
            _shiftDate = this._cardSheet.ShiftDate = shiftDate.Date;
            if (_attInfo != null)
            {
                if (_attInfo.DictShiftRet.ContainsKey(_shiftDate))
                {
                    _shiftRet = _attInfo.DictShiftRet[_shiftDate];
                    // The as-cast leaves _shiftInfo null for a shift that is not a ShiftInfo;
                    // GetCurrentArrange fills _shiftInfo from the arrangement only when _shiftRet
                    // is null.
                    _shiftInfo = _shiftRet.Shift as ShiftInfo;
                }

                if (_attInfo.DictAdd != null && _attInfo.DictAdd.ContainsKey(_shiftDate))
                {
                    // A non-null _listAdd guarantees that DictAdd holds the day, which
                    // GetCalcPrdRet relies on when it indexes the dictionary directly.
                    _listAdd = _attInfo.DictAdd[_shiftDate];
                }

                // Only DictAdd is checked for null; DictOut, DictBreak and DictVacation must be
                // non-null.
                if (_attInfo.DictOut.ContainsKey(_shiftDate))
                {
                    _listOut = _attInfo.DictOut[_shiftDate];
                }
                if (_attInfo.DictBreak.ContainsKey(_shiftDate))
                {
                    _listBreak = _attInfo.DictBreak[_shiftDate];
                }
                if (_attInfo.DictVacation.ContainsKey(_shiftDate))
                {
                    _listVacation = _attInfo.DictVacation[_shiftDate];
                }
            }
        }

        /// <summary>
        /// 排班结果
        /// </summary>
        public AttendInfo ShiftRet
        {
            get
            {
                // Returns the whole AttendInfo given to the constructor, not the day's
                // ShiftResult.
                return _attInfo;
            }
        }

        /// <summary>
        /// 班次信息
        /// </summary>
        public ShiftInfo ShiftInfo
        {
            get
            {
                return _shiftInfo;
            }
        }

        /// <summary>
        /// 加班类型
        /// </summary>
        public OverTimeShiftRatioInfo OverType
        {
            // CalculateDayRet sets this when the day has overtime; otherwise it stays null unless
            // a caller sets it.
            get { return _overType; }
            set { _overType = value; }
        }

        /// <summary>
        /// 计算一天考勤结果
        /// </summary>
        /// <returns></returns>
        public int CalculateDayRet()
        {
            // Returns 0 when there is a result to report and -1 when the day has nothing to
            // report. Call it once per instance: the counters are only ever added to, so a second
            // call counts every period again. GetCurrentArrange runs first because it may set
            // _shiftInfo, which the period scoring below reads.
            ArrangeShift arrShift = GetCurrentArrange();
            bool bExist = false;
            //计算加班时间
            if (_attInfo.DictOverTime != null && _attInfo.DictOverTime.ContainsKey(_shiftDate))
            {
                // The holiday and weekend ratios apply only to days with no schedule result; a
                // scheduled holiday or weekend, like any other day, gets the OTHER ratio. Find
                // gives null when the rules define no ratio of that type.
                if (MainForm.AttRules_Current.IsFesta(_shiftDate) && _shiftRet == null)
                {
                    _overType = MainForm.AttRules_Current.listOverTimeShiftRatio.Find(p => p.OverTimeType == (int)(SHIFTOVERTIME_RATIO_TYPE.HOLD));//节假日加班
                }
                else if (MainForm.AttRules_Current.IsWeekend(_shiftDate) && _shiftRet == null)
                {
                    _overType = MainForm.AttRules_Current.listOverTimeShiftRatio.Find(p => p.OverTimeType == (int)(SHIFTOVERTIME_RATIO_TYPE.REST));//周末
                }
                else
                {
                    _overType = MainForm.AttRules_Current.listOverTimeShiftRatio.Find(p => p.OverTimeType == (int)(SHIFTOVERTIME_RATIO_TYPE.OTHER));//其他加班
                }
                // Overtime is scored before any rest period is collected, so _restCardSheet is
                // still empty for these periods. GetCalcPrdRet also sets an interim _lackTime and
                // _absent here.
                _overtimeCalcRet = GetCalcPrdRet(_attInfo.DictOverTime);
                // _overtime only counts PT_OVERTIME periods that have nonzero real work time (see
                // GetPrdCalculateRet). Overtime periods with no clocked work do not make the day
                // count as present.
                if (_overtime>0)
                {
                    bExist = true;
                }
            }
            if (_listAdd != null)
            {
                // Make-up periods add their adjusted length NewPrdLen to the scheduled minutes,
                // and their presence alone makes the day reportable even without an arrangement.
                foreach (PeriodResultWork ret in _listAdd)
                {
                    _onWorkTime += ret.NewPrdLen;
                }
                _addCalcRet = GetCalcPrdRet(_attInfo.DictAdd);
                bExist = true;
            }

            int restTime = 0;
            //计算外出时间
            if (arrShift == null)
            {
                if (GetTripPrdRet(out restTime) >= 0 || bExist)
                {
                    return 0;
                } 
                else
                {
                    return -1;
                }
            }

            //计算请假、外出、公出时间
            int restStatus = GetRestPrdRet(out restTime); //>0: all day rest  0: part day rest  <0: none rest
            // This still runs for other whole-day results, and _onWorkTime then also holds the
            // scheduled periods. It is skipped for whole-day outings, because GetRestPrdRet has
            // already set _onWorkTime to the full shift length.
            if (restStatus <= 0 || _listOut == null || !_listOut.Exists(p => p.IsDayAdjust))
            {
                GetAllWorkPrdTime(restStatus);
            }
            if (restStatus > 0) //all day rest
            {
                if (_breakRetInfo != null)
                {
                    // Each group is judged by its first period only.
                    if (_breakRetInfo.ListPrd[0].IsDayAdjust)
                    {
                        _breakRetInfo.RestTime = GetShiftLen(_attInfo, _shiftDate);
                    }
                    else
                    {
                        _breakRetInfo.RestTime = _onWorkTime;
                    }
                }
                if (_officialRetInfo != null)
                {
                    if (_officialRetInfo.ListPrd[0].IsDayAdjust)
                    {
                        _officialRetInfo.RestTime = GetShiftLen(_attInfo, _shiftDate);
                    }
                    else
                    {
                        _officialRetInfo.RestTime = _onWorkTime;
                    }
                }
                if (_tripRetInfo != null)
                {
                    if (_tripRetInfo.ListPrd[0].IsDayAdjust)
                    {
                        _tripRetInfo.RestTime = GetShiftLen(_attInfo, _shiftDate);
                    }
                    else
                    {
                        _tripRetInfo.RestTime = _onWorkTime;
                    }
                }
                if (_vacationRetInfo != null && _vacationRetInfo.Count > 0)
                {
                    if (_vacationRetInfo[0].ListPrd[0].IsDayAdjust)
                    {
                        _vacationRetInfo[0].RestTime = GetShiftLen(_attInfo, _shiftDate);
                    }
                    else
                    {
                        _vacationRetInfo[0].RestTime = _onWorkTime;
                    }
                }
                return 0;
            }
            else if (_onWorkTime == 0 && !bExist)
            {
                return -1;
            }

            //计算打卡信息
            GetWorkPrdRet();
            MoveInvalidResult();

            // Partial rests cancel out of this sum. A 60-minute outing adds 60 to _onWorkTime,
            // _realWorkTime, restTime and _officialRestTime (60-60-60+60 = 0), and a 60-minute
            // vacation or rest day adds 60 to _onWorkTime and restTime. Example: 480 scheduled and
            // 420 worked with no rests gives a lack of 60.
            _lackTime = _onWorkTime - _realWorkTime - restTime + _officialRestTime;

            // Example: with Absent2Day at 240 and Absent2HalfDay at 120, a lack of 150 gives
            // ABSENT2HALFDAY and a lack of 100 gives PRESENT.
            if (_lackTime >= _shiftInfo.Absent2Day)
            {
                _absent = ABSENT_TYPE.ABSENT2DAY;
            }
            else if (_lackTime >= _shiftInfo.Absent2HalfDay)
            {
                _absent = ABSENT_TYPE.ABSENT2HALFDAY;
            }
            else
            {
                _absent = ABSENT_TYPE.PRESENT;
            }

            // This is the lack not explained by lateness or early leaving, so it must be computed
            // before those totals are zeroed below. Example: a lack of 60 with 20 late and 10
            // early gives 30, which is then zeroed if it does not exceed the first late level.
            _prdLackTime = _onWorkTime - _realWorkTime - restTime + _officialRestTime - _lateInfo.LackTime - _leaveInfo.LackTime;
            if (_prdLackTime <= MainForm.AttRules_Current.listLateLevel[0].LateTime)
            {
                _prdLackTime = 0;
            }
            // Totals within the first grace level are cleared, but their Count is left as it is.
            if (_lateInfo.LackTime <= MainForm.AttRules_Current.listLateLevel[0].LateTime)
            {
                _lateInfo.LackTime = 0;
            }
            if (_leaveInfo.LackTime <= MainForm.AttRules_Current.listLeaveEarlyLevel[0].LeaveEarlyTime)
            {
                _leaveInfo.LackTime = 0;
            }
            return 0;
        }

        /// <summary>
        /// 获取工作时间考勤结果对象
        /// </summary>
        private void GetWorkPrdRet()
        {
            // Fills _shiftCalcRet from the scheduled work periods and drops periods whose
            // calculation fails. With no work periods _shiftCalcRet stays null, and
            // MoveInvalidResult then does nothing.
            if (_shiftRet == null)
            {
                return;
            }

            if (_shiftRet.WorkPeriods != null && _shiftRet.WorkPeriods.Count > 0)
            {
                _shiftCalcRet = new List<PrdCalculateRet>();
                PrdCalculateRet calRet;
                foreach (PeriodResultWork prdRet in _shiftRet.WorkPeriods)
                {
                    calRet = GetPrdCalculateRet(prdRet);
                    if (calRet != null)
                    {
                        _shiftCalcRet.Add(calRet);
                    }
                }
            }
        }

        /// <summary>
        /// 获取加班和补班考勤结果对象
        /// </summary>
        /// <param name="dict"></param>加班或补班时间字典
        /// <returns></returns>
        private List<PrdCalculateRet> GetCalcPrdRet(Dictionary<DateTime, List<PeriodResultWork>> dict)
        {
            // dict is indexed without a check, so the caller must ensure the day is present. The
            // method returns null when the day's list is null or empty.
            List<PrdCalculateRet> listRet = null;
            List<PeriodResultWork> listPrd = dict[_shiftDate];

            if (listPrd != null && listPrd.Count > 0)
            {
                listRet = new List<PrdCalculateRet>();
                PrdCalculateRet calRet;
                foreach (PeriodResultWork prdRet in listPrd)
                {
                    calRet = GetPrdCalculateRet(prdRet);
                    if (calRet != null)
                    {
                        listRet.Add(calRet);
                    }
                }
            }
            //确定是否缺勤
            if (_shiftInfo != null)
            {
                // Interim absence check without restTime. It reflects the counters only as far as
                // they are filled when this runs, and CalculateDayRet overwrites _lackTime and
                // _absent when it reaches its own check.
                _lackTime = _onWorkTime - _realWorkTime + _officialRestTime;

                if (_lackTime >= _shiftInfo.Absent2Day)
                {
                    _absent = ABSENT_TYPE.ABSENT2DAY;
                }
                else if (_lackTime >= _shiftInfo.Absent2HalfDay)
                {
                    _absent = ABSENT_TYPE.ABSENT2HALFDAY;
                }
                else
                {
                    _absent = ABSENT_TYPE.PRESENT;
                }
            }
            return listRet;
        }

        /// <summary>
        /// 获取当前时间段的考勤统计结果
        /// </summary>
        /// <param name="prdRet"></param>
        /// <returns></returns>
        private PrdCalculateRet GetPrdCalculateRet(PeriodResultWork prdRet)
        {
            // Scores one period against the ranges in _restCardSheet; a nonzero result from
            // CalculateRet drops the period before any counter or punch sheet is touched.
            PrdCalculateRet calRet = new PrdCalculateRet(prdRet, _shiftInfo, _shiftRet);
            if (calRet.CalculateRet(_restCardSheet) != 0)
            {
                return null;
            }
            // Punches are kept before the overtime test, so an overtime period with no work still
            // shows in CardSheet.
            this._cardSheet.AddRange(calRet.CardSheet);
            // Overtime (PT_OVERTIME) periods go only into _overtime. They never affect real work time,
            // lateness, early leaving or missed-punch counts.
            if (prdRet.Period.PrdType == PRD_TYPE.PT_OVERTIME)
            {
                if (calRet.RealWorkTime == 0)
                {
                    return null;
                }
                _overtime += calRet.RealWorkTime;
                return calRet;
            }
            // Scheduled and make-up periods credit their worked minutes to both work counters.
            _realWorkTime += calRet.RealWorkTime;
            _ratioWorkTime += calRet.RealWorkTime;//考虑倍率计算
            if (calRet.BeginForget)
            {
                _beginForget++;
            }
            if (calRet.EndForget)
            {
                _endForget++;
            }
            // A period counts as late only above the first grace level in the rules. Example: with
            // a first level of 5, a late time of 5 is ignored and 6 adds one count and 6 minutes.
            // listLateLevel and listLeaveEarlyLevel must each hold at least one entry.
            if (calRet.LateTime > 0 && calRet.LateTime > MainForm.AttRules_Current.listLateLevel[0].LateTime)
            {
                _lateInfo.Count++;
                _lateInfo.LackTime += calRet.LateTime;
            }
            if (calRet.LeaveTime > 0 && calRet.LeaveTime > MainForm.AttRules_Current.listLeaveEarlyLevel[0].LeaveEarlyTime)
            {
                _leaveInfo.Count++;
                _leaveInfo.LackTime += calRet.LeaveTime;
            }
            return calRet;
        }

        /// <summary>
        /// 获取班次中应工作的所有时段时间
        /// </summary>
        /// <returns></returns>
        private void GetAllWorkPrdTime(int restStatus)
        {
            // Adds the day's scheduled minutes to _onWorkTime. ShiftOrder from the schedule result
            // picks the period list in ListPrdList, so the result must be a ShiftResultNormal.
            // With no schedule result or no work periods, nothing is added.
            int order = -1;
            if (_shiftRet != null && _shiftRet.WorkPeriods.Count > 0)
            {
                ShiftResultNormal res = _shiftRet as ShiftResultNormal;
                order = res.ShiftOrder;
            }
            
            if (order < 0)
            {
                return;
            }

            if (_shiftRet == null || _shiftRet.WorkPeriods.Count == 0)
            {
                for (int i = 0; i < _shiftInfo.ListPrdList[order].Count; i++)
                {
                    PeriodNormal prd = (PeriodNormal)_shiftInfo.ListPrdList[order][i];
                    _onWorkTime += (int)(prd.PeriodEnd - prd.PeriodBegin).TotalMinutes;
                }
            }
            else
            {
                // When every configured period has a result, the adjusted lengths are summed.
                // Otherwise a configured period with no result of the same PeriodID falls back to
                // its configured span. Example: configured 240, 240 and 120 with results of 230
                // and 240 for the first two gives 590.
                if (_shiftRet.WorkPeriods.Count >= _shiftInfo.ListPrdList[order].Count)
                {
                    foreach (PeriodResultWork ret in _shiftRet.WorkPeriods)
                    {
                        _onWorkTime += ret.NewPrdLen;
                    }
                }
                else
                {
                    foreach (PeriodNormal prd in _shiftInfo.ListPrdList[order])
                    {
                        PeriodResultWork ret = _shiftRet.WorkPeriods.Find(p => p.Period.PeriodID == prd.PeriodID);
                        if (ret == null)
                        {
                            _onWorkTime += (int)(prd.PeriodEnd - prd.PeriodBegin).TotalMinutes;
                        }
                        else
                        {
                            _onWorkTime += ret.NewPrdLen;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 判断当前日放时候在周期内，并且返回此日期在一个周期里的顺序
        /// </summary>
        /// <param name="arrShift">排班信息</param>
        /// <param name="CurDate">当前日期信息</param>
        /// <returns></returns>
        private int getRegularOrder_UnitDay(ArrangeShift arrShift, DateTime CurDate)
        {
            // Returns -1 for a date before BeginPeriodDate and 0 for a one-day period. Otherwise
            // it counts the days from BeginPeriodDate to CurDate inclusive, skipping holidays when
            // FestaID > 0 and weekends when WeekendID > 0. Example: Period 3, BeginPeriod 0 and
            // four counted days give (4-1+0)%3 = 0. If every day is skipped, the count is 0 and
            // BeginPeriod 0 gives -1, because C# % keeps the dividend's sign.
            int iCurOrder = 0, iCount = 0;
            if (DateTime.Compare(arrShift.BeginPeriodDate, CurDate) > 0)
                return -1;

            if ((arrShift.Shift as ShiftInfo).Period == 1)
            {//周期为1天
                return 0;
            }

            //周期为每天,计算排班初始日期到今天的天数,模周期的长度
            for (DateTime d = arrShift.BeginPeriodDate; DateTime.Compare(d, CurDate) <= 0; d = d.AddDays(1))
            {
                if (MainForm.AttRules_Current.IsFesta(d) && (arrShift.Shift as ShiftInfo).FestaID > 0)
                    continue;
                if (MainForm.AttRules_Current.IsWeekend(d) && (arrShift.Shift as ShiftInfo).WeekendID > 0)
                    continue;

                iCount++;
            }
            iCurOrder = (iCount - 1 + arrShift.BeginPeriod) % (arrShift.Shift as ShiftInfo).Period;
            return iCurOrder;
        }

        /// <summary>
        /// 根据周期班制方式获取特定日期在一个周期里的顺序
        /// </summary>
        /// <param name="arrShift">排班信息</param>
        /// <param name="CurDate">特定日期</param>
        /// <returns>特定日期在一个周期里的顺序</returns>
        private int getRegularOrder_UnitWeek(ArrangeShift arrShift, DateTime CurDate)
        {
            // Offsets the begin date's weekday plus BeginPeriod whole weeks, then wraps at Period
            // weeks. Example: begin on a Wednesday (DayOfWeek 3) with BeginPeriod 1 gives origin
            // 9; with Period 2 and CurDate ten days later, 19 % 14 = 5. A Sunday begin date with
            // BeginPeriod 0 gives -1 on the begin date itself.
            if (DateTime.Compare(arrShift.BeginPeriodDate, CurDate) > 0)
                return -1;

            //计算上班段相对与排班日期的初始偏移量
            int origin = (int)arrShift.BeginPeriodDate.DayOfWeek - 1 + arrShift.BeginPeriod * 7;//每周的第一天从周日开始算起,排班日期中的周期是从1开始计算的

            return (origin + (int)(CurDate - arrShift.BeginPeriodDate).TotalDays) % ((arrShift.Shift as ShiftInfo).Period * 7);
        }

        /// <summary>
        /// 根据周期班制方式获取特定日期在一个周期里的顺序
        /// </summary>
        /// <param name="arrShift">排班信息</param>
        /// <param name="CurDate">特定日期</param>
        /// <returns>特定日期在一个周期里的顺序</returns>
        private int getRegularOrder_UnitMonth(ArrangeShift arrShift, DateTime CurDate)
        {
            // Uses fixed 31-day blocks whatever the month's real length. Example: begin on the 5th
            // with BeginPeriod 1 gives origin 35; with Period 1 and CurDate 30 days later, 65 % 31
            // = 3.
            if (DateTime.Compare(arrShift.BeginPeriodDate, CurDate) > 0)
                return -1;

            //计算上班段相对与排班日期的初始偏移量
            int origin = arrShift.BeginPeriodDate.Date.Day - 1 + arrShift.BeginPeriod * 31;//每周期的第一天从1号开始算起,排班日期中的周期是从1开始计算的

            return (origin + (int)(CurDate - arrShift.BeginPeriodDate).TotalDays) % ((arrShift.Shift as ShiftInfo).Period * 31);
        }

        /// <summary>
        /// 获取外出工作的考勤结果信息
        /// </summary>
        /// <param name="restTime"></param>外出时间
        /// <returns></returns>所有外出时段时间
        private int GetTripPrdRet(out int restTime)
        {
            // Reads only RestType 1 outings. It returns 1 at the first whole-day trip, leaving
            // later periods unread and adding no rest range for that trip. It returns 0 when at
            // least one partial trip was added and -1 otherwise. Partial trips add to _onWorkTime
            // and restTime but not to _realWorkTime.
            int order = -1;
            restTime = 0;

            if (_listOut != null && _listOut.Count > 0)
            {
                foreach (PeriodRest prd in _listOut)
                {
                    if (prd.RestType == 1)
                    {
                        if (_tripRetInfo == null)
                        {
                            _tripRetInfo = new AttRetRest();
                            _tripRetInfo.outRestTye = MainForm.AttRules_Current.listOutShiftRatio.Find(p => p.OutType == 1);
                        }
                        this._tripRetInfo.ListPrd.Add(prd);
                        this._tripRetInfo.Count += 1;
                        if (prd.IsDayAdjust)
                        {
                            return 1;
                        }
                        else
                        {
                            this._tripRetInfo.RestTime += prd.PeriodLen;
                            _onWorkTime += prd.PeriodLen;
                            restTime += prd.PeriodLen;
                        }
                        CardSheet cs = new CardSheet();
                        cs.BeginDate = prd.PeriodBegin;
                        cs.EndDate = prd.PeriodEnd;
                        _restCardSheet.Add(cs);
                        order = 0;
                    }
                }
            }
            return order;
        }
        /// <summary>
        /// 获取请假和公出的考勤结果
        /// </summary>
        /// <param name="restTime"></param>休假时长
        /// <returns></returns>
        private int GetRestPrdRet(out int restTime)
        {
            // Reads outings, then vacations, then rest days. Any whole-day entry returns at once,
            // so later periods and lists are not read and their groups stay partial. Partial
            // entries add their ranges to _restCardSheet and set the result to 0.
            int order = -1;
            restTime = 0;

            if (_listOut != null && _listOut.Count > 0)
            {
                foreach (PeriodRest prd in _listOut)
                {
                    AttRetRest ret = null;
                    // Every outing here must have RestType 0, 1 or 2, because ret is used below
                    // without a null check.
                    if (prd.RestType == 1)
                    {
                        if (_tripRetInfo == null)
                        {
                            _tripRetInfo = new AttRetRest();
                            _tripRetInfo.outRestTye = MainForm.AttRules_Current.listOutShiftRatio.Find(p => p.OutType == 1);
                        }
                        ret = _tripRetInfo;
                    }
                    else if (prd.RestType == 0)
                    {
                        if (_officialRetInfo == null)
                        {
                            _officialRetInfo = new AttRetRest();
                            _officialRetInfo.outRestTye = MainForm.AttRules_Current.listOutShiftRatio.Find(p => p.OutType == prd.RestType);
                        }
                        ret = _officialRetInfo;
                    }
                    else if (prd.RestType == 2)
                    {
                        if (_forgetRetInfo == null)
                        {
                            _forgetRetInfo = new AttRetRest();
                            _forgetRetInfo.outRestTye = MainForm.AttRules_Current.listOutShiftRatio.Find(p => p.OutType == prd.RestType);
                        }
                        ret = _forgetRetInfo;
                    }
                    ret.ListPrd.Add(prd);
                    ret.Count += 1;
                    if (prd.IsDayAdjust)
                    {
                        // A whole-day outing replaces _onWorkTime and _realWorkTime with the
                        // summed lengths of the scheduled periods, dropping earlier additions such
                        // as make-up minutes. Without a schedule result or work periods it returns
                        // 1 and leaves both counters unchanged.
                        int iOrder = -1, prdLen = 0;
                        if (_shiftRet != null && _shiftRet.WorkPeriods.Count > 0)
                        {
                            ShiftResultNormal res = _shiftRet as ShiftResultNormal;
                            iOrder = res.ShiftOrder;
                        }

                        if (iOrder < 0)
                        {
                            return 1;
                        }

                        if (_shiftInfo != null && _shiftInfo.ListPrdList.Count > 0)
                        {
                            for (int i = 0; i < _shiftInfo.ListPrdList[iOrder].Count; i++)
                            {
                                prdLen += _shiftInfo.ListPrdList[iOrder][i].PeriodLen;
                            }
                        }
                        _onWorkTime = prdLen;
                        _realWorkTime = prdLen;
                        return 1;
                    }
                    // A partial outing counts as worked time and as credited outing time, which
                    // makes it cancel out of _lackTime.
                    ret.RestTime += prd.PeriodLen;
                    _onWorkTime += prd.PeriodLen;
                    _realWorkTime += prd.PeriodLen;
                    _officialRestTime += prd.PeriodLen;
                    restTime += prd.PeriodLen;
                    CardSheet cs = new CardSheet();
                    cs.BeginDate = prd.PeriodBegin;
                    cs.EndDate = prd.PeriodEnd;
                    _restCardSheet.Add(cs);
                    order = 0;
                }
            }

            if (_listVacation != null && _listVacation.Count > 0)
            {
                foreach (PeriodRest prd in _listVacation)
                {
                    // A vacation period with no length that is not whole-day is ignored.
                    if (prd.IsDayAdjust || prd.PeriodLen > 0)
                    {
                        AttRetRest vRet;
                        if (_vacationRetInfo == null)
                        {
                            _vacationRetInfo = new List<AttRetRest>();
                            vRet = new AttRetRest();
                            _vacationRetInfo.Add(vRet);
                            vRet.vacationRestType = MainForm.AttRules_Current.listVacationShiftRatio.Find(p => p.VacaType == prd.RestType);
                        }
                        else
                        {
                            // Vacation results are grouped by vacation type, one AttRetRest per
                            // type. Groups are matched by the type of their first period, so a
                            // type with no ratio in the rules (vacationRestType null) still groups.
                            vRet = _vacationRetInfo.Find(p => p.ListPrd[0].RestType == prd.RestType);
                            if (vRet == null)
                            {
                                vRet = new AttRetRest();
                                vRet.vacationRestType = MainForm.AttRules_Current.listVacationShiftRatio.Find(p => p.VacaType == prd.RestType);
                                _vacationRetInfo.Add(vRet);
                            }
                        }
                        vRet.ListPrd.Add(prd);
                        // A whole-day vacation adds its PeriodLen and returns 1 without a rest
                        // range or a Count increment; CalculateDayRet then overwrites the first
                        // group's RestTime.
                        if (prd.IsDayAdjust)
                        {
                            vRet.RestTime += prd.PeriodLen;
                            _onWorkTime += prd.PeriodLen;
                            restTime += prd.PeriodLen;
                            return 1;
                        }
                        // Partial vacations add to _onWorkTime and restTime but not to worked
                        // time.
                        vRet.RestTime += prd.PeriodLen;
                        _onWorkTime += prd.PeriodLen;
                        restTime += prd.PeriodLen;
                        CardSheet cs = new CardSheet();
                        cs.BeginDate = prd.PeriodBegin;
                        cs.EndDate = prd.PeriodEnd;
                        _restCardSheet.Add(cs);
                        vRet.Count += 1;
                        order = 0;
                    }
                }
            }

            if (_listBreak != null && _listBreak.Count > 0)
            {
                foreach (PeriodRest prd in _listBreak)
                {
                    // Rest-day results get no ratio lookup; a whole-day rest day returns 2.
                    if (_breakRetInfo == null)
                    {
                        _breakRetInfo = new AttRetRest();
                    }
                    _breakRetInfo.ListPrd.Add(prd);
                    this._breakRetInfo.Count += 1;
                    if (prd.IsDayAdjust)
                    {
                        return 2;
                    }
                    this._breakRetInfo.RestTime += prd.PeriodLen;
                    this._onWorkTime += prd.PeriodLen;
                    restTime += prd.PeriodLen;
                    CardSheet cs = new CardSheet();
                    cs.BeginDate = prd.PeriodBegin;
                    cs.EndDate = prd.PeriodEnd;
                    _restCardSheet.Add(cs);
                    order = 0;
                }
            }
            return order;
        }


        /// <summary>
        /// 获取当天相关多条排班信息，并取得当前日期的排班信息
        /// </summary>
        /// <returns></returns>
        private ArrangeShift GetCurrentArrange()
        {
            // Only arrangements of type ARRIVE_NOLIMIT or raw type -1 whose begin and end times
            // cover _shiftDate are candidates. An ARRIVE_NOLIMIT match or an IsDefault match wins
            // at once; otherwise the first -1 match is kept. Arrangements of other shift types are
            // never picked here.
            bool bChange = false;
            foreach (ArrangeShift arrShift in _attInfo.ListShift)
            {
                if (arrShift.Shift.ShiftType == SHIFT_TYPE.ARRIVE_NOLIMIT || (int)(arrShift.Shift.ShiftType) == -1)
                {
                    //获取当前日期的当日班次
                    if (arrShift.ShiftEndTime >= _shiftDate && arrShift.ShiftBeginTime <= _shiftDate)
                    {
                        if (arrShift.Shift.ShiftType == SHIFT_TYPE.ARRIVE_NOLIMIT)
                        {
                            _currentArrange = arrShift;
                            break;
                        }
                        if (arrShift.IsDefault)//取优先级高的班次
                        {
                            _currentArrange = arrShift;
                            break;
                        }
                        if (!bChange)
                        {
                            _currentArrange = arrShift;
                            bChange = true;
                        }
                    }
                }
            }
            if (_currentArrange == null)
            {
                return null;
            }
            // Without a schedule result, the arrangement's shift supplies _shiftInfo. It must be a
            // ShiftInfo, because _shiftInfo is read just below.
            if (_shiftRet == null)
            {
                _shiftInfo = _currentArrange.Shift as ShiftInfo;
            }
            //取法定节假日或公休日的未安排班次记录
            if ((_shiftInfo.FestaID > 0 && MainForm.AttRules_Current.IsFesta(_shiftDate)) ||
                (_shiftInfo.WeekendID > 0 && MainForm.AttRules_Current.IsWeekend(_shiftDate)))
            {
                _currentArrange = null;
            }
            return _currentArrange;
        }

        /// <summary>
        /// 处理补班时间与排班时间重叠的问题
        /// </summary>
        private void MoveInvalidResult()
        {
            // Runs only when there are scheduled scores and at least one of the make-up or
            // overtime lists; overtime is handled first.
            if (_addCalcRet == null && _overtimeCalcRet == null)
            {
                return;
            }
            if (_shiftCalcRet == null)
            {
                return;
            }
            MoveOverlapPrd(_overtimeCalcRet);
            MoveOverlapPrd(_addCalcRet);
        }

        /// <summary>
        /// 移动补班或加班中与排班时间重叠的记录
        /// </summary>
        /// <param name="listCalcRet"></param>
        private void MoveOverlapPrd(List<PrdCalculateRet> listCalcRet)
        {
            if (listCalcRet == null || listCalcRet.Count == 0)
            {
                return;
            }
            // Two-pointer walk: i runs over _shiftCalcRet and j over listCalcRet, both taken in
            // time order. beginAdd1, leaveAdd1 and leaveAdd3 belong to the current scheduled score
            // and reset when i moves. beginAdd2, leaveAdd2 and leaveAdd4 belong to the current
            // extra score and reset when j moves, so each correction is applied at most once per
            // pairing side.
            int i = 0, j = 0;
            bool beginAdd1 = false, beginAdd2 = false, leaveAdd1 = false, leaveAdd2 = false, leaveAdd3 = false, leaveAdd4 = false;
            while (i < _shiftCalcRet.Count && j < listCalcRet.Count)
            {
                PrdCalculateRet arrangeRet = _shiftCalcRet[i];
                PrdCalculateRet addRet = listCalcRet[j];
                // Both ends of the extra period are moved onto the scheduled period's date,
                // keeping hour and minute: prdBeginOrg holds the extra period's end and prdEndOrg
                // its start. Example: scheduled 08:00-12:00 on day D with extra 07:00-08:30 gives
                // prdEndOrg D 07:00 and prdBeginOrg D 08:30.
                DateTime prdBeginOrg = new DateTime(arrangeRet.PrdRet.Period.PeriodBegin.Year, arrangeRet.PrdRet.Period.PeriodBegin.Month, arrangeRet.PrdRet.Period.PeriodBegin.Day, addRet.PrdRet.Period.PeriodEnd.Hour, addRet.PrdRet.Period.PeriodEnd.Minute, 0);
                DateTime prdEndOrg = new DateTime(arrangeRet.PrdRet.Period.PeriodBegin.Year, arrangeRet.PrdRet.Period.PeriodBegin.Month, arrangeRet.PrdRet.Period.PeriodBegin.Day, addRet.PrdRet.Period.PeriodBegin.Hour, addRet.PrdRet.Period.PeriodBegin.Minute, 0);

                // The scheduled period starts after the extra ends, so the extra lies wholly
                // before it; move to the next extra.
                if (arrangeRet.PrdRet.Period.PeriodBegin > prdBeginOrg)
                {
                    beginAdd2 = false;
                    leaveAdd2 = false;
                    leaveAdd4 = false;
                    j++;
                    continue;
                }
                else if (arrangeRet.PrdRet.Period.PeriodEnd < prdEndOrg)
                {
                    beginAdd1 = false;
                    leaveAdd1 = false;
                    leaveAdd3 = false;
                    i++;
                    continue;
                }
                // The extra starts before the scheduled period and ends inside it, as in the
                // 07:00-08:30 example.
                if (arrangeRet.PrdRet.Period.PeriodBegin > prdEndOrg && arrangeRet.PrdRet.Period.PeriodBegin < prdBeginOrg
                    && arrangeRet.PrdRet.Period.PeriodEnd > prdBeginOrg)//时段以上午补班进行重叠
                {
                    // For an absent extra with punches, its whole NewPrdLen is credited once
                    // (make-up only, not overtime) when it has a begin punch and the scheduled
                    // period has any punch. Then the minutes between its adjusted start and its
                    // begin punch are charged as lateness; for example, a 07:00 start with a 07:20
                    // punch takes 20 minutes.
                    if (addRet.IsAbsent && (addRet.PrdRet.BeginRcd.RcdID > 0 || addRet.PrdRet.EndRcd.RcdID > 0)) //旷工
                    {
                        if ((!leaveAdd4)//补班开始时间与当前班次之间有打卡记录
                            && addRet.PrdRet.BeginRcd.RcdID > 0)
                        {
                            if ((arrangeRet.PrdRet.BeginRcd != null && arrangeRet.PrdRet.BeginRcd.RcdID > 0) || (arrangeRet.PrdRet.EndRcd != null && arrangeRet.PrdRet.EndRcd.RcdID > 0))
                          {
                              if (addRet.PrdRet.Period.PrdType == PRD_TYPE.NORMAL)//补班
                              {
                                  _realWorkTime += addRet.PrdRet.NewPrdLen;
                                  _ratioWorkTime += addRet.PrdRet.NewPrdLen;
                              }
                              leaveAdd4 = true;
                          }
                        }
                        if (addRet.PrdRet.NewBeginTime < addRet.PrdRet.BeginRcd.RcdTime && (!beginAdd2))
                        {
                            int min = (int)(addRet.PrdRet.BeginRcd.RcdTime - addRet.PrdRet.NewBeginTime).TotalMinutes;
                            _realWorkTime -= min;
                            _ratioWorkTime -= min;
                            _lateInfo.LackTime += min;
                            _lateInfo.Count++;
                            beginAdd2 = true;
                        }
                    }
                    else if (addRet.PrdRet.EndRcd.RcdID == arrangeRet.PrdRet.BeginRcd.RcdID && addRet.LeaveTime > 0 && (!leaveAdd2) && addRet.PrdRet.Period.PrdType == PRD_TYPE.NORMAL)//补班结束卡
                    {
                        _realWorkTime += addRet.LeaveTime;
                        _ratioWorkTime += addRet.LeaveTime;
                        _leaveInfo.LackTime -= addRet.LeaveTime;
                        _leaveInfo.Count--;
                        leaveAdd2 = true;
                    }
                    // An absent scheduled period is credited in full once when the extra has a
                    // punch and the scheduled period has an end punch. An end punch before its
                    // adjusted end is then charged as early leaving; for example, a 12:00 end with
                    // an 11:45 punch is 15 minutes.
                    if (arrangeRet.IsAbsent)//旷工
                    {
                        if (! beginAdd1 && ((addRet.PrdRet.BeginRcd != null && addRet.PrdRet.BeginRcd.RcdID > 0) || (addRet.PrdRet.EndRcd != null && addRet.PrdRet.EndRcd.RcdID > 0)))//当前班次开始卡没有重叠 
                        {
                            if ((arrangeRet.PrdRet.EndRcd != null && arrangeRet.PrdRet.EndRcd.RcdID > 0))//当前班次存在结束卡
                            {
                                _realWorkTime += arrangeRet.PrdRet.NewPrdLen;
                                _ratioWorkTime += arrangeRet.PrdRet.NewPrdLen;
                                beginAdd1 = true;
                                leaveAdd1 = true;
                            }
                        }
                        if ((!leaveAdd3) && (arrangeRet.PrdRet.EndRcd != null && arrangeRet.PrdRet.EndRcd.RcdID > 0) && arrangeRet.PrdRet.NewEndTime > arrangeRet.PrdRet.EndRcd.RcdTime)//当前班次有结束卡
                        {
                            int min = (int)(arrangeRet.PrdRet.NewEndTime - arrangeRet.PrdRet.EndRcd.RcdTime).TotalMinutes;
                            _realWorkTime -= min;
                            _ratioWorkTime -= min;
                            _leaveInfo.LackTime += min;
                            _leaveInfo.Count++; 
                            leaveAdd3 = true;
                        }
                    }
                    else//补班超过迟到时间释放的已添加值
                    {
                        // When the make-up's end punch is the scheduled begin punch, the scheduled
                        // period's LateTime is credited back.
                        if ((!leaveAdd1) && addRet.PrdRet.EndRcd.RcdID == arrangeRet.PrdRet.BeginRcd.RcdID && arrangeRet.LateTime > 0)
                        {
                            _realWorkTime += arrangeRet.LateTime;
                            _ratioWorkTime += arrangeRet.LateTime;
                            _lateInfo.LackTime -= arrangeRet.LateTime;
                            _lateInfo.Count--;
                            leaveAdd1 = true;
                        }
                    }
                }
                else if ((prdEndOrg > arrangeRet.PrdRet.Period.PeriodBegin && prdEndOrg < arrangeRet.PrdRet.Period.PeriodEnd && prdBeginOrg > arrangeRet.PrdRet.Period.PeriodEnd) )//时段以下午补班进行重叠
                {
                    // An absent extra is credited once (make-up only) when both sides have
                    // punches; this also sets beginAdd2 so the lateness refund below is skipped.
                    // An end punch before its adjusted end is charged as early leaving.
                    if (addRet.IsAbsent && (addRet.PrdRet.BeginRcd.RcdID > 0 || addRet.PrdRet.EndRcd.RcdID > 0)) //旷工
                    {
                        if ((!leaveAdd4)//补班结束时间与当前班次之间有卡记录
                            && addRet.PrdRet.EndRcd != null && addRet.PrdRet.EndRcd.RcdID > 0)
                        {
                            if ((arrangeRet.PrdRet.EndRcd != null && arrangeRet.PrdRet.EndRcd.RcdID > 0)|| (arrangeRet.PrdRet.BeginRcd != null && arrangeRet.PrdRet.BeginRcd.RcdID > 0))
                            {
                                if (addRet.PrdRet.Period.PrdType == PRD_TYPE.NORMAL)//补班
                                {
                                    _realWorkTime += addRet.PrdRet.NewPrdLen;
                                    _ratioWorkTime += addRet.PrdRet.NewPrdLen;
                                }
                                leaveAdd4 = true;
                                beginAdd2 = true;
                            }
                        }
                        if ((!leaveAdd2) && addRet.PrdRet.EndRcd != null && addRet.PrdRet.EndRcd.RcdID > 0 && addRet.PrdRet.NewEndTime > addRet.PrdRet.EndRcd.RcdTime)//补班结束卡迟到
                        {
                            int min = (int)(addRet.PrdRet.NewEndTime - addRet.PrdRet.EndRcd.RcdTime).TotalMinutes;
                            _realWorkTime -= min;
                            _ratioWorkTime -= min;
                            _leaveInfo.LackTime += min;
                            _leaveInfo.Count++;
                            leaveAdd2 = true;
                        }
                    }
                    else//补班超过迟到时间释放的已添加值
                    {
                        // When the extra's begin punch is the scheduled end punch, the extra's
                        // LateTime is credited back.
                        if ((!beginAdd2) && addRet.PrdRet.BeginRcd.RcdID == arrangeRet.PrdRet.EndRcd.RcdID && addRet.LateTime > 0)
                        {
                            _realWorkTime += addRet.LateTime;
                            _ratioWorkTime += addRet.LateTime;
                            _lateInfo.LackTime -= addRet.LateTime;
                            _lateInfo.Count--;
                            beginAdd2 = true;
                        }
                    }
                    // An absent scheduled period is credited in full once when it has a begin
                    // punch and the extra has any punch. A begin punch after its adjusted start is
                    // charged as lateness.
                    if (arrangeRet.IsAbsent) //旷工
                    {
                        if ((!beginAdd1)&&(arrangeRet.PrdRet.BeginRcd != null && arrangeRet.PrdRet.BeginRcd.RcdID > 0))
                        {
                            if ((addRet.PrdRet.BeginRcd != null && addRet.PrdRet.BeginRcd.RcdID > 0) || (addRet.PrdRet.EndRcd != null && addRet.PrdRet.EndRcd.RcdID > 0))
                            {
                                _realWorkTime += arrangeRet.PrdRet.NewPrdLen;
                                _ratioWorkTime += arrangeRet.PrdRet.NewPrdLen;
                                beginAdd1 = true;
                            }
                        }
                        if ((!leaveAdd1)&&arrangeRet.PrdRet.NewBeginTime < arrangeRet.PrdRet.BeginRcd.RcdTime)
                        {
                            int min = (int)(arrangeRet.PrdRet.BeginRcd.RcdTime - arrangeRet.PrdRet.NewBeginTime).TotalMinutes;
                            _realWorkTime -= min;
                            _ratioWorkTime -= min;
                            _lateInfo.LackTime += min;
                            _lateInfo.Count++;
                            leaveAdd1 = true;
                        }
                    }
                    else//补班超过迟到时间释放的已添加值
                    {
                        // When the extra's begin punch is the scheduled end punch, the scheduled
                        // period's LeaveTime is credited back.
                        if ((!leaveAdd3) && addRet.PrdRet.BeginRcd.RcdID == arrangeRet.PrdRet.EndRcd.RcdID && arrangeRet.LeaveTime > 0)
                        {
                            _realWorkTime += arrangeRet.LeaveTime;
                            _ratioWorkTime += arrangeRet.LeaveTime;
                            _leaveInfo.LackTime -= arrangeRet.LeaveTime;
                            _leaveInfo.Count--;
                            leaveAdd3 = true;
                        }
                    }
                }
                else if ((prdEndOrg < arrangeRet.PrdRet.Period.PeriodBegin && prdBeginOrg > arrangeRet.PrdRet.Period.PeriodEnd)&&addRet.PrdRet.Period.PrdType == PRD_TYPE.NORMAL)//补班时间在上下班时间范围内
		        {
                    // The make-up lacks only its begin punch and the scheduled period lacks only
                    // its end punch, so the scheduled LateTime is credited; the next branch is the
                    // reverse case and credits LeaveTime.
                    if (addRet.BeginForget && !addRet.EndForget && arrangeRet.EndForget && !arrangeRet.BeginForget)
                    {
                        _realWorkTime += arrangeRet.LateTime;
                        _ratioWorkTime += arrangeRet.LateTime;
                    }
                    else if (!addRet.BeginForget && addRet.EndForget && !arrangeRet.EndForget && arrangeRet.BeginForget)
                    {
                        _realWorkTime += arrangeRet.LeaveTime;
                        _ratioWorkTime += arrangeRet.LeaveTime;
                    }
                    else if (!addRet.BeginForget && addRet.EndForget && !arrangeRet.BeginForget && arrangeRet.EndForget)
                    {
                        // Both sides missed only their end punch. The credit runs from the
                        // scheduled adjusted start to the make-up's begin punch when that punch
                        // lies inside; for example, an 08:00 start and a 13:00 punch credit 300
                        // minutes.
                        if (addRet.PrdRet.BeginRcd.RcdTime < arrangeRet.PrdRet.NewEndTime && addRet.PrdRet.BeginRcd.RcdTime > arrangeRet.PrdRet.NewBeginTime)
                        {
                            if (addRet.PrdRet.BeginRcd != null && addRet.PrdRet.BeginRcd.RcdID > 0
                                && addRet.PrdRet.BeginRcd.RcdTime < arrangeRet.PrdRet.NewEndTime
                                && addRet.PrdRet.BeginRcd.RcdTime > arrangeRet.PrdRet.NewBeginTime)
                            {
                                _realWorkTime += (int)(addRet.PrdRet.BeginRcd.RcdTime - arrangeRet.PrdRet.NewBeginTime).TotalMinutes;
                                _ratioWorkTime += (int)(addRet.PrdRet.BeginRcd.RcdTime - arrangeRet.PrdRet.NewBeginTime).TotalMinutes;
                            }
                        }
                    }
                    else if (addRet.BeginForget && !addRet.EndForget && arrangeRet.BeginForget && !arrangeRet.EndForget)
                    {
                        // Both sides missed only their begin punch. The credit runs from the
                        // make-up's end punch to the scheduled adjusted end; for example, 10:00
                        // and 17:00 credit 420 minutes.
                        if (addRet.PrdRet.BeginRcd.RcdTime < arrangeRet.PrdRet.NewEndTime && addRet.PrdRet.BeginRcd.RcdTime > arrangeRet.PrdRet.NewBeginTime && addRet.PrdRet.EndRcd.RcdTime > arrangeRet.PrdRet.NewBeginTime && arrangeRet.PrdRet.EndRcd.RcdTime < arrangeRet.PrdRet.NewEndTime)
                        {
                            if (addRet.PrdRet.EndRcd != null && addRet.PrdRet.EndRcd.RcdID > 0
                               && addRet.PrdRet.EndRcd.RcdTime > arrangeRet.PrdRet.NewBeginTime
                               && arrangeRet.PrdRet.EndRcd.RcdTime < arrangeRet.PrdRet.NewEndTime)
                            {
                                _realWorkTime += (int)(arrangeRet.PrdRet.NewEndTime - addRet.PrdRet.EndRcd.RcdTime).TotalMinutes;
                                _ratioWorkTime += (int)(arrangeRet.PrdRet.NewEndTime - addRet.PrdRet.EndRcd.RcdTime).TotalMinutes;
                            }
                        }
                    }
                    else if(!addRet.BeginForget && !addRet.EndForget)
                    {
                        // When the make-up has both punches and the scheduled period missed either
                        // one, the scheduled period's late and leave minutes are credited.
                        if (arrangeRet.BeginForget || arrangeRet.EndForget)
                        {
                            _realWorkTime += (arrangeRet.LateTime + arrangeRet.LeaveTime);
                            _ratioWorkTime += (arrangeRet.LateTime + arrangeRet.LeaveTime);
                        }
                    }
                }
                // Advance the side that ends first: the scheduled score when it ends no later than
                // the extra's end, otherwise the extra. Only that side's flags are reset.
                if (arrangeRet.PrdRet.Period.PeriodEnd <= prdBeginOrg)
                {
                    beginAdd1 = false;
                    leaveAdd1 = false;
                    leaveAdd3 = false;
                    i++;
                }
                else
                {
                    beginAdd2 = false;
                    leaveAdd2 = false;
                    leaveAdd4 = false;
                    j++;
                }

            }
        }
        /// <summary>
        /// 补班时间
        /// </summary>
        public int AddTime
        {
            get { return _addTime; }
        }

        /// <summary>
        /// 加班时间
        /// </summary>
        public int Overtime
        {
            // Sum of worked minutes of overtime periods; periods with none are not counted.
            get { return _overtime; }
        }

        /// <summary>
        /// 公务外出情况
        /// </summary>
        public AttRetRest TripRetInfo
        {
            get
            {
                return _tripRetInfo;
            }
        }

        /// <summary>
        /// 公出情况
        /// </summary>
        public AttRetRest OfficialRetInfo
        {
            get
            {
                return _officialRetInfo;
            }
        }

        /// <summary>
        /// 未刷卡情况
        /// </summary>
        public AttRetRest ForgetRetInfo
        {
            get
            {
                return _forgetRetInfo;
            }
        }

        /// <summary>
        /// 休息日安排情况
        /// </summary>
        public AttRetRest BreakRetInfo
        {
            get
            {
                return _breakRetInfo;
            }
        }

        /// <summary>
        /// 请假情况
        /// </summary>
        public List<AttRetRest> VacationRetInfo
        {
            get
            {
                return _vacationRetInfo;
            }
        }
        /// <summary>
        /// 刷卡信息
        /// </summary>
        public string CardSheet
        {
            get
            {
                // Text of every punch sheet gathered while scoring, as produced by
                // CardSheetCollection.ToString.
                return _cardSheet.ToString();
            }
        }

        /// <summary>
        /// 班次统计情况
        /// </summary>
        public List<PrdCalculateRet> ShiftCalcRet
        {
            get
            {
                // Null until GetWorkPrdRet runs with at least one work period.
                return _shiftCalcRet;
            }
        }

        /// <summary>
        /// 补班统计情况
        /// </summary>
        public List<PrdCalculateRet> AddCalcRet
        {
            get
            {
                return _addCalcRet;
            }
        }

        /// <summary>
        /// 加班统计情况
        /// </summary>
        public List<PrdCalculateRet> OvertimeCalcRet
        {
            get
            {
                return _overtimeCalcRet;
            }
        }

        /// <summary>
        /// 迟到情况
        /// </summary>
        public LateRetType LateInfo
        {
            get
            {
                return _lateInfo;
            }
        }

        /// <summary>
        /// 早退情况
        /// </summary>
        public LateRetType LeaveInfo
        {
            get
            {
                return _leaveInfo;
            }
        }

        /// <summary>
        /// 漏刷上班卡次数
        /// </summary>
        public ushort BeginForget
        {
            get
            {
                return _beginForget;
            }
        }

        /// <summary>
        /// 漏刷下班卡次数
        /// </summary>
        public ushort EndForget
        {
            get
            {
                return _endForget;
            }
        }

        /// <summary>
        /// 上班时间
        /// </summary>
        public int OnWorkTime
        {
            get
            {
                // Scheduled minutes plus partial rest and make-up minutes, or the full shift
                // length after a whole-day outing.
                return _onWorkTime;
            }
        }

        /// <summary>
        /// 工作时间
        /// </summary>
        public int RealWorkTime
        {
            get
            {
                // Includes credited outing minutes and the corrections made by MoveOverlapPrd.
                return _realWorkTime;
            }
        }

        /// <summary>
        /// 加班统计之后的工作时间
        /// </summary>
        public int RatioWorkTime
        {
            get
            {
                // Differs from RealWorkTime by the outing minutes, which only RealWorkTime counts.
                return _ratioWorkTime;
            }
        }

        /// <summary>
        /// 误工时间
        /// </summary>
        public int PrdLackTime
        {
            get
            {
                // Zero when it does not exceed the first late grace level.
                return _prdLackTime;
            }
        }

        /// <summary>
        /// 缺勤时间
        /// </summary>
        public int LackTime
        {
            get
            {
                return _lackTime;
            }
        }

        /// <summary>
        /// 出勤情况
        /// </summary>
        public ABSENT_TYPE Absent
        {
            get
            {
                // Keeps the default ABSENT_TYPE value until an absence check runs.
                return _absent;
            }
        }

        /// <summary>
        /// 获取当前班次的上班时长，单位：分钟
        /// </summary>
        /// <param name="attinfo">排班结果</param>
        /// <param name="day">某一天</param>
        /// <returns></returns>
        public static int GetShiftLen(AttendInfo attinfo, DateTime day)
        {
            // Returns 1440 when the day has no schedule result and 0 when the result has no work
            // periods. Otherwise it sums the configured lengths of the period list at the result's
            // ShiftOrder; for example, periods of 240 and 240 give 480. The result must be a
            // ShiftResultNormal and its shift a ShiftInfo.
            int shiftlen = 0;
            int order = -1;
            if (!attinfo.DictShiftRet.ContainsKey(day))
            {
                return 24 * 60;
            }
            if (attinfo.DictShiftRet[day].WorkPeriods.Count > 0)
            {
                order = (attinfo.DictShiftRet[day] as ShiftResultNormal).ShiftOrder;
            }
            if (order < 0)
            {
                return 0;
            }

            foreach (var period in (attinfo.DictShiftRet[day].Shift as ShiftInfo).ListPrdList[order] )
            {
                shiftlen += period.PeriodLen;
            }
            return shiftlen;
        }
    }
}
