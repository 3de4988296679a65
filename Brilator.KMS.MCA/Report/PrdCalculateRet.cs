/*
 * Computes one attendance period's outcome for a shift: whether the employee counts as absent, how
 * many minutes they were late or left early, and how many minutes of work remain. CalculateRet
 * reads the period result's planned times and its sign-in and sign-out records, and applies the
 * missed-card policies from MainForm.AttRules_Current. It may also add a card-sheet entry for
 * display. Late and early windows are measured by MoveOverlapPrd, which removes any overlap with
 * the rest card sheets passed in. DoResult then turns these values into the final RealWorkTime,
 * and LateRetType separately grades a lack time against the configured late and leave-early
 * thresholds.
 */
using System;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.MCA.Report.Business;

namespace Brilator.KMS.MCA.Report
{
	/// <summary>
	/// Results are only meaningful after CalculateRet has run; the constructor only stores its
	/// inputs and zeroes the flags and times.
	/// </summary>
	public class PrdCalculateRet
	{
		/// <summary>
		/// Period result being evaluated; when it is null, CalculateRet returns -1 at once.
		/// </summary>
		private PeriodResultWork _prdRet;
		private ShiftInfo _shiftInfo;
        /// <summary>
        /// Shift result whose ShiftDate is checked against the festa and weekend calendars when
        /// deciding on a card-sheet entry for an overtime period.
        /// </summary>
        private ShiftResult _shiftRet;

        private int _lackTime = 0;      //迟到或早退时间(分钟)，扣除了请假、加班等时间的损失分为算损失值
		private int _lateTime = 0;      //迟到时间
		private int _leaveTime = 0;     //早退时间
		/// <summary>
		/// Set by CalculateRet; when true, DoResult zeroes RealWorkTime and the lack time equals
		/// the whole period length.
		/// </summary>
		public bool IsAbsent = false;
        /// <summary>
        /// Card-sheet entries produced for this period; each CalculateRet call adds at most one.
        /// </summary>
        public CardSheetCollection CardSheet = new CardSheetCollection();

        public PrdCalculateRet(PeriodResultWork prdRet, ShiftInfo shiftInfo, ShiftResult shiftRet)
        {
            this._prdRet = prdRet;
            this._shiftInfo = shiftInfo;
            this._shiftRet = shiftRet;
            this.BeginForget = false;
            this.EndForget = false;
            this.WorkTime = 0;
            this.RealWorkTime = 0;
        }

		public PeriodResultWork PrdRet
		{
			get
			{
				return this._prdRet;
			}
		}

        /// <summary>
        /// True only when the period requires that card (check status &gt; 0) and no record exists;
        /// DoResult clears both flags when both cards are missing and the period is absent.
        /// </summary>
        public bool BeginForget
        {
            set;
            get;
        }

        public bool EndForget
        {
            set;
            get;
        }
        /// <summary>
        /// Planned length of the period in minutes, PeriodEnd minus PeriodBegin; CalculateRet sets
        /// it but does not use it further.
        /// </summary>
        public int WorkTime
        {
            set;
            get;
        }
        /// <summary>
        /// Starts as the result's NewPrdLen. After DoResult it is 0 if the period is absent, and
        /// otherwise it is reduced by the late and leave minutes but never drops below 0.
        /// </summary>
        public int RealWorkTime
        {
            set;
            get;
        }

		public int LateTime
		{
            get { return _lateTime; }
            set { _lateTime = value; }
		}

		public int LeaveTime
		{
            get { return _leaveTime; }
            set { _leaveTime = value; }
		}

		public int LackTime
		{
            get { return _lackTime; }
            set { _lackTime = value; }
		}

		/// <summary>
		/// Returns -1 when there is no period result or its new length is zero or negative, and 0
		/// otherwise. The restCardSheet intervals are deducted from the computed late and early
		/// windows; null or an empty collection deducts nothing.
		/// </summary>
		public int CalculateRet(CardSheetCollection restCardSheet)
		{
            if (null == this._prdRet) return -1;
			PeriodNormal prdN = this._prdRet.Period as PeriodNormal;

            //计划班次的时段总长
            this.WorkTime = (int)(this._prdRet.Period.PeriodEnd - this._prdRet.Period.PeriodBegin).TotalMinutes;      
            //真实的工作时间
            this.RealWorkTime = this._prdRet.NewPrdLen;
            if (this.RealWorkTime <= 0) return -1;

            // A record counts as missing when it is null or has RcdID 0. The public flags also
            // require a positive check status, so an end that needs no card is never reported as
            // forgotten.
            bool beginIsForget = (this._prdRet.BeginRcd == null || this._prdRet.BeginRcd.RcdID == 0) ? true : false;
            bool endIsForget = (this._prdRet.EndRcd == null || this._prdRet.EndRcd.RcdID == 0) ? true : false;
            this.BeginForget = (this._prdRet.BeginChkStatus <= 0 ? false : beginIsForget);
            this.EndForget = (this._prdRet.EndChkStatus <= 0 ? false : endIsForget);

            // Because && binds tighter than ||, every non-overtime period enters this block. An
            // overtime period enters when there is no shift info, or when its OverSetType is not
            // Double and the shift date is a festa or weekend for which the shift has a FestaID or
            // WeekendID.
            if ((this._prdRet.Period.PrdType == PRD_TYPE.PT_OVERTIME && this._shiftInfo == null) //有加班，却没有计划班次
                ||
                (this._prdRet.Period.PrdType != PRD_TYPE.PT_OVERTIME
                || (prdN as PeriodWork).OverSetType != OVER_SETTYPE.Double //加班:双倍工资或者调休，
                  && (
                   (this._shiftInfo.FestaID > 0 && this._shiftRet != null && MainForm.AttRules_Current.IsFesta(this._shiftRet.ShiftDate)) //节假日加班，但是节假日不是这个人的休息日
                   ||
                   (this._shiftInfo.WeekendID > 0 && this._shiftRet != null && MainForm.AttRules_Current.IsWeekend(this._shiftRet.ShiftDate)) //周末加班，但是周末不是这个人的休息日
                   )
                )
                )
            {
                // Each end takes its real card time, or AttRuleInfo.MINDAY when that end is not
                // checked or its record is missing.
                CardSheet cs = new CardSheet();
                if (this._prdRet.BeginChkStatus <= 0)
                {
                    cs.BeginDate = AttRuleInfo.MINDAY;
                }
                else if (!beginIsForget)
                {
                    cs.BeginDate = this._prdRet.BeginRcd.RcdTime;
                }
                else
                {
                    cs.BeginDate = AttRuleInfo.MINDAY;
                }

                if (this._prdRet.EndChkStatus <= 0)
                {
                    cs.EndDate = AttRuleInfo.MINDAY;
                }
                else if (!endIsForget)
                {
                    cs.EndDate = this._prdRet.EndRcd.RcdTime;
                }
                else
                {
                    cs.EndDate = AttRuleInfo.MINDAY;
                }

                // Vacation periods are labelled with the name of the seventh configured report
                // item.
                if (this._prdRet.Period.PrdType == PRD_TYPE.PT_VACATION)
                {
                    cs.Show = MainForm.AttRules_Current.listReportItem[6].ItemName;
                }

                // The entry is kept only if at least one end has a real time; for example, a
                // period with both cards missing adds nothing.
                if (cs.BeginDate != AttRuleInfo.MINDAY || cs.EndDate != AttRuleInfo.MINDAY)
                {
                    this.CardSheet.Add(cs);
                }
            }

            // With neither end checked, the method returns before DoResult, so RealWorkTime stays
            // equal to NewPrdLen and no late or leave time is set.
            if (this._prdRet.BeginChkStatus <= 0 && this._prdRet.EndChkStatus <= 0)
			{
				//当前班次不记录考勤时间
				return 0;
			}

            //先判断本时段是否可以记录的时段，判断考勤时间段是否可以记录与考勤政策有关，可能是有效根据考勤时间段计算员工
            if (this._prdRet.Period.PrdType != PRD_TYPE.PT_OVERTIME
                && this._shiftInfo != null
				&& this._shiftInfo.IsLeak2Absent)
            {               
                // Here a missing card is judged only when one exists. With both cards present
                // nothing is decided, and the late and leave minutes come from the comparison
                // further down.
                if (this.BeginForget || this.EndForget)
                {
                    if (this.BeginForget && this.EndForget)     //全天缺考
                    {
						this.LackTime = this.RealWorkTime;
						this.IsAbsent = true;
                    }
                    else if (this.BeginForget) //上班缺签到
                    {
                        // The first basic-info entry's missed sign-in policy decides the outcome.
                        // Absent charges the whole period, LateMin charges the fixed
                        // LateForMissSignIn minutes as both lack and late time, and any other
                        // value leaves the period normal.
                        if (MainForm.AttRules_Current.listBasicInfo[0].MissSignInState
												== MISSSIGNIN.Absent)//旷工
                        {
							this.LackTime = this.RealWorkTime;
                            this.IsAbsent = true;
                        }
						else if (MainForm.AttRules_Current.listBasicInfo[0].MissSignInState
												== MISSSIGNIN.LateMin)//迟到
                        {
							this.LackTime = MainForm.AttRules_Current.listBasicInfo[0].LateForMissSignIn;
							this._lateTime = MainForm.AttRules_Current.listBasicInfo[0].LateForMissSignIn;
							this.IsAbsent = false;
                        }
                        else //正常
                        {
                            this.IsAbsent = false;
                        }
                    }
                    else//下班缺签到
                    {
						// The same choice applies to a missed sign-out, which charges
						// LeaveEarlyForMissSignOut minutes as leave time under LeaveEarly.
						if (MainForm.AttRules_Current.listBasicInfo[0].MissSignOutState
												== MISSSIGNOUT.Absent)//旷工
                        {
							this.LackTime = this.RealWorkTime;
                            this.IsAbsent = true;
                        }
						else if (MainForm.AttRules_Current.listBasicInfo[0].MissSignOutState
												== MISSSIGNOUT.LeaveEarly)//早退
                        {
							this.LackTime = MainForm.AttRules_Current.listBasicInfo[0].LeaveEarlyForMissSignOut;
							this.LeaveTime = MainForm.AttRules_Current.listBasicInfo[0].LeaveEarlyForMissSignOut;
							this.IsAbsent = false;
                        }
                        else//正常
                        {
                            this.IsAbsent = false;
                        }
                    }
                }
            }
            else
            {
				// When both ends are checked, the raw missing flags are used, and with both cards
				// missing the period is absent whatever the policy says.
				if (this._prdRet.BeginChkStatus > 0 && this._prdRet.EndChkStatus > 0)
				{
					if (beginIsForget && !endIsForget) //只有迟到
					{
						if (MainForm.AttRules_Current.listBasicInfo[0].MissSignInState == MISSSIGNIN.Absent)
						{
							//如果上班缺签到勾选了旷工
							this.LackTime = this.RealWorkTime;
							this.IsAbsent = true;
						}
						else if (MainForm.AttRules_Current.listBasicInfo[0].MissSignInState == MISSSIGNIN.LateMin)
						{
							this.LackTime = MainForm.AttRules_Current.listBasicInfo[0].LateForMissSignIn;
							this._lateTime = MainForm.AttRules_Current.listBasicInfo[0].LateForMissSignIn;
							this.IsAbsent = false;
						}
						else //正常
						{
							this.IsAbsent = false;
						}
					}
					else if (!beginIsForget && endIsForget)//只有早退
					{
						if (MainForm.AttRules_Current.listBasicInfo[0].MissSignOutState == MISSSIGNOUT.Absent)
						{
							this.LackTime = this.RealWorkTime;
							this.IsAbsent = true;
						}
						else if (MainForm.AttRules_Current.listBasicInfo[0].MissSignOutState == MISSSIGNOUT.LeaveEarly)
						{
							this.LackTime = MainForm.AttRules_Current.listBasicInfo[0].LeaveEarlyForMissSignOut;
							this._leaveTime = MainForm.AttRules_Current.listBasicInfo[0].LeaveEarlyForMissSignOut;
							this.IsAbsent = false;
						}
						else //正常
						{
							this.IsAbsent = false;
						}
					}
					else if (!beginIsForget && !endIsForget)
					{
						//此时迟到和早退时间要在后面计算出来
                        this.IsAbsent = false;
                    }
                    else
                    {
                        //双缺旷工
                        this.LackTime = this.RealWorkTime;
                        this.IsAbsent = true;
                    }
                }
				else if (this._prdRet.BeginChkStatus > 0 || this._prdRet.EndChkStatus > 0)
				{
					if (this.BeginForget) //只有迟到
					{
						if (MainForm.AttRules_Current.listBasicInfo[0].MissSignInState == MISSSIGNIN.Absent)
						{
							this.LackTime = this.RealWorkTime;
							this.IsAbsent = true;
						}
						else if (MainForm.AttRules_Current.listBasicInfo[0].MissSignInState == MISSSIGNIN.LateMin)
						{
							this.LackTime = MainForm.AttRules_Current.listBasicInfo[0].LateForMissSignIn;
							this._lateTime = MainForm.AttRules_Current.listBasicInfo[0].LateForMissSignIn;
							this.IsAbsent = false;
						}
						else //正常
						{
							this.IsAbsent = false;
						}
					}
					else if (this.EndForget)//只有早退
					{
						if (MainForm.AttRules_Current.listBasicInfo[0].MissSignOutState == MISSSIGNOUT.Absent)
						{
							this.LackTime = this.RealWorkTime;
							this.IsAbsent = true;
						}
						else if (MainForm.AttRules_Current.listBasicInfo[0].MissSignOutState == MISSSIGNOUT.LeaveEarly)
						{
							this.LackTime = MainForm.AttRules_Current.listBasicInfo[0].LeaveEarlyForMissSignOut;
							this._leaveTime = MainForm.AttRules_Current.listBasicInfo[0].LeaveEarlyForMissSignOut;
							this.IsAbsent = false;
						}
						else //正常
						{
							this.IsAbsent = false;
						}
					}
                    else//此时迟到和早退时间要在后面计算出来
                    {
                        this.IsAbsent = false;
                    }
                }

                // Keeps the lack time equal to the full period whenever this branch ends in
                // absence.
                if (this.IsAbsent)
                {
                    this.LackTime = this.RealWorkTime;
                }
            }
            
            //当需要计算迟到或早退的时候，要判断计划前后这段时间是否有两次刷卡记录
            if (!this.IsAbsent)
            {
                //迟到
                if (this._prdRet.BeginChkStatus > 0 && !beginIsForget && this.PrdRet.NewBeginTime < this.PrdRet.BeginRcd.RcdTime)
                {
                    // Seconds are dropped from the card time before measuring. For example, a
                    // planned 09:00 and a sign-in at 09:07:45 give a 7-minute window, from which
                    // any rest overlap is removed. This only runs when a real sign-in exists, so a
                    // LateMin charge for a missing card is kept.
                    this._lateTime = MoveOverlapPrd(this.PrdRet.NewBeginTime, this.PrdRet.BeginRcd.RcdTime.AddSeconds(-this.PrdRet.BeginRcd.RcdTime.Second), restCardSheet);
                }

                //早退
                if (this._prdRet.EndChkStatus > 0 && !endIsForget && this.PrdRet.NewEndTime > this.PrdRet.EndRcd.RcdTime)
                {
                    // Mirror case for leaving early: the window runs from the sign-out, truncated
                    // to the minute, up to the planned new end, and is counted only when the card
                    // comes before that end.
                    this._leaveTime = MoveOverlapPrd(this.PrdRet.EndRcd.RcdTime.AddSeconds(-this.PrdRet.EndRcd.RcdTime.Second), this.PrdRet.NewEndTime, restCardSheet);
                }
            }
                
            // Must run last, since it reads IsAbsent and the late and leave minutes set above.
            DoResult();
            return 0;
        }

        /// <summary>
        /// Turns the flags and minutes into the final RealWorkTime. For example, 480 minutes with
        /// 15 late and 10 early give 455, and deductions larger than the length give 0.
        /// </summary>
        private void DoResult()
        {
            if (this.IsAbsent) // 是旷工
            {
                this.RealWorkTime = 0;
                //双缺旷工时，不再标记为缺卡
                if (this.BeginForget && this.EndForget)
                {
                    // Clearing both flags means a fully missed period is reported only as absent,
                    // not also as two missing cards.
                    this.BeginForget = false;
                    this.EndForget = false;
                }
            }
            else
            {
                this.RealWorkTime = this.RealWorkTime - this._lateTime - this._leaveTime;
                if (this.RealWorkTime < 0)
                {
                    this.RealWorkTime = 0;
                }
            }
        }

        /// <summary>
        /// Returns the minutes from time1 to time2, less the part covered by each rest card sheet,
        /// with a floor of 0. For a 09:00–09:30 window, a sheet from 09:10 to 09:20 inside it
        /// leaves 30 − 10 = 20. A sheet from 08:50 to 09:05 overlapping the start removes 5 and
        /// leaves 25.
        /// </summary>
        private int MoveOverlapPrd(DateTime time1, DateTime time2, CardSheetCollection restCardSheet)
        {
            int time = 0;
            TimeSpan ts = time2 - time1;
            time = (int)ts.TotalMinutes;
            if (restCardSheet == null || restCardSheet.Count == 0)
            {
                return time;
            }
            foreach (CardSheet cs in restCardSheet)
            {
                // Intervals that only touch count as no overlap, because these comparisons are
                // inclusive.
                if (time1 >= cs.EndDate || time2 <= cs.BeginDate) //无交叠
                {
                    continue;
                }
                else if (time1 <= cs.BeginDate && time2 >= cs.EndDate) //包含
                {
                    time -= (int)(cs.EndDate - cs.BeginDate).TotalMinutes;
                }
                else if (time1 < cs.EndDate && time1 > cs.BeginDate && time2 > cs.EndDate)
                {
                    time -= (int)(cs.EndDate - time1).TotalMinutes;
                }
                else if (time2 > cs.BeginDate && time2 < cs.EndDate && time1 < cs.BeginDate)
                {
                    time -= (int)(time2 - cs.BeginDate).TotalMinutes;
                }
                else //被包含
                {
                    // Reached when the window lies inside the sheet, and also in boundary cases
                    // such as a shared start; it removes the whole window.
                    time -= (int)(time2 - time1).TotalMinutes;
                }
            }
            // Several overlapping rest sheets can together remove more than the window, hence the
            // floor at 0.
            return (time < 0 ? 0 : time);
        }
	}

    /// <summary>
    /// Holds one lack time and grades it as a late or leave-early level; this class never reads
    /// IsRpt or Count.
    /// </summary>
    public class LateRetType
    {
        public int LackTime = 0;
        public bool IsRpt = false;
        public int Count = 0;

        /// <summary>
        /// The first entry's LateLevel is the highest level in use, and entry i holds the threshold
        /// for level i+1; the highest level whose threshold is strictly exceeded wins. For example,
        /// with highest level lvl_2 and thresholds 5, 15 and 30, a LackTime of 20 gives lvl_2,
        /// while 15 gives lvl_1.
        /// </summary>
        public LATE_LEVEL lateLevel
        {
            get
            {
                if (MainForm.AttRules_Current.listLateLevel[0].LateLevel == LATE_LEVEL.lvl_3
                    && LackTime > MainForm.AttRules_Current.listLateLevel[2].LateTime)
                {
                    return LATE_LEVEL.lvl_3;
                }
				if ((int)MainForm.AttRules_Current.listLateLevel[0].LateLevel >= (int)LATE_LEVEL.lvl_2
                    && LackTime > MainForm.AttRules_Current.listLateLevel[1].LateTime)
                {
                    return LATE_LEVEL.lvl_2;
                }
				if ((int)MainForm.AttRules_Current.listLateLevel[0].LateLevel >= (int)LATE_LEVEL.lvl_1
                    && LackTime > MainForm.AttRules_Current.listLateLevel[0].LateTime)
                {
                    return LATE_LEVEL.lvl_1;
                }
                return LATE_LEVEL.lvl_0;
            }
        }

        /// <summary>
        /// Same grading against the leave-early list, using LvEarlyLevel from its first entry and
        /// the LeaveEarlyTime thresholds.
        /// </summary>
        public LATE_LEVEL lvEarlyLevel
        {
            get
            {
                if (MainForm.AttRules_Current.listLeaveEarlyLevel[0].LvEarlyLevel == LATE_LEVEL.lvl_3
                    && LackTime > MainForm.AttRules_Current.listLeaveEarlyLevel[2].LeaveEarlyTime)
                {
                    return LATE_LEVEL.lvl_3;
                }
				if ((int)MainForm.AttRules_Current.listLeaveEarlyLevel[0].LvEarlyLevel >= (int)LATE_LEVEL.lvl_2
                    && LackTime > MainForm.AttRules_Current.listLeaveEarlyLevel[1].LeaveEarlyTime)
                {
                    return LATE_LEVEL.lvl_2;
                }
				if ((int)MainForm.AttRules_Current.listLeaveEarlyLevel[0].LvEarlyLevel >= (int)LATE_LEVEL.lvl_1
                    && LackTime > MainForm.AttRules_Current.listLeaveEarlyLevel[0].LeaveEarlyTime)
                {
                    return LATE_LEVEL.lvl_1;
                }
                return LATE_LEVEL.lvl_0;
            }
        }
    }
}
