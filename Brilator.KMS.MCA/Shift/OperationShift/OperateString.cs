/*
 * Turns shift and attendance objects into the display text used by the shift screens. Every method
 * is static and reads its labels from ResPub; GetAdjustType also reads the current attendance
 * rules on MainForm. GetShiftInfo writes a header line and passes the body to one of three private
 * formatters chosen by shift type. GetPrdInfo describes a single template period with its sign-in
 * and sign-out windows, and GetName finds a free numbered name for a cloned shift.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.MCA.Shift.OperationShift
{
    /// <summary>
    /// 班次格式化
    /// </summary>
    public class OperateString
    {
        /// <summary>
        /// 班次类型
        /// </summary>
        /// <param name="shiftType"></param>
        /// <returns></returns>
        public static string GetShiftType(SHIFT_TYPE shiftType)
        {
            // Maps each listed shift type to its label. Any other value falls to the none label
            // rather than throwing.
            switch (shiftType)
            {
                case SHIFT_TYPE.INTEL:
                    return ResPub.Shift_Type_Intel;
                case SHIFT_TYPE.NORMAL:
                    return ResPub.Shift_Type_Normal;
                case SHIFT_TYPE.SIGNIN:
                    return ResPub.Shift_Type_Signin;
                case SHIFT_TYPE.SUM:
                    return ResPub.Shift_Type_Sum;
                default:
                    return ResPub.Shift_Type_None;
            }
        }
        /// <summary>
        /// 调整类型
        /// </summary>
        /// <param name="period"></param>
        /// <returns></returns>
        public static string GetAdjustType(PeriodBase period)
        {
            int i = 0;
            // Vacation and out periods are cast to PeriodRest, so a period of these types that is
            // not a PeriodRest throws InvalidCastException.
            if (period.PrdType == PRD_TYPE.PT_VACATION)//假
            {
                for (i = 0; i < MainForm.AttRules_Current.listVacationShiftRatio.Count; i++)
                {
                    //当设置请假出勤比例时，使用设置的请假类型名称
                    int vacaType = ((PeriodRest)period).RestType;
                    // The first ratio whose VacaType equals the period's RestType supplies the
                    // name configured for it. With no match, or an empty list, the generic
                    // vacation label is used.
                    if (vacaType.Equals((int)MainForm.AttRules_Current.listVacationShiftRatio[i].VacaType))
                        return MainForm.AttRules_Current.listVacationShiftRatio[i].AbItemName;
                }
                return ResPub.Att_Adjust_Vacation;
            }
            else if (period.PrdType == PRD_TYPE.PT_OUT)//外出
            {
                for (i = 0; i < MainForm.AttRules_Current.listOutShiftRatio.Count; i++)
                {
                    //当设置外出出勤比例时，使用设置的外出类型名称
                    if (((PeriodRest)period).RestType.Equals((int)MainForm.AttRules_Current.listOutShiftRatio[i].OutType))
                        return MainForm.AttRules_Current.listOutShiftRatio[i].AbItemName;
                }
                return ResPub.Att_Adjust_Out;
            }
            else if (period.PrdType == PRD_TYPE.PT_CASUALADDITIONAL)
            {
                return ResPub.Att_Adjust_AddShift;
            }
            else if (period.PrdType == PRD_TYPE.PT_BREAK)
            {
                return ResPub.Att_Adjust_Break;
            }
            else if (period.PrdType == PRD_TYPE.PT_OVERTIME)
            {
                return ResPub.Att_Adjust_OverTime;
            }
            // Period types not handled above yield an empty string.
            return "";
        }
        /// <summary>
        /// 得到周几的字符串
        /// </summary>
        /// <returns></returns>
        public static string GetWeekChsFromNumber(int number)
        {
            string strReturn = "";
            // Numbers 1 to 7 map Monday to Sunday. Any other number, including 0, returns an empty
            // string.
            switch (number)
            {
                case 1:
                    strReturn = ResPub.Week_Monday;
                    break;
                case 2:
                    strReturn = ResPub.Week_Tuesday;
                    break;
                case 3:
                    strReturn = ResPub.Week_Wednesday;
                    break;
                case 4:
                    strReturn = ResPub.Week_Thursday;
                    break;
                case 5:
                    strReturn = ResPub.Week_Friday;
                    break;
                case 6:
                    strReturn = ResPub.Week_Saturday;
                    break;
                case 7:
                    strReturn = ResPub.Week_Sunday;
                    break;
            }
            return strReturn;
        }

        /// <summary>
        /// 获得模板时间段的信息
        /// </summary>
        /// <returns></returns>
        public static string GetPrdInfo(PeriodNormal period)
        {
            // The first line holds the name and the start and end as HH:mm. When the end falls on
            // a later date than the start, the next-day label goes in front of the end time, e.g.
            // 22:00--(next day)06:00.
            string ret = period.PeriodName + ": " + period.PeriodBegin.ToString("HH:mm") + "--";
            if (period.PeriodEnd.Date > period.PeriodBegin.Date)
            {
                ret += ResPub.NextDay;
            }

            ret += period.PeriodEnd.ToString("HH:mm");

            //上班卡
            if (period.PeriodBeginChk)
            {
                ret = ret + "\n" + ResPub.Prd_MustSignin;

                // The sign-in window opens BeginSpanBegin minutes before the start. When that
                // crosses midnight the yesterday label is added; e.g. a start of 00:30 with 60
                // minutes gives 23:30, prefixed by the yesterday label.
                if ((period.PeriodBegin - TimeSpan.FromMinutes(period.BeginSpanBegin)).Date
                    < period.PeriodBegin.Date)
                {
                    ret += ResPub.Yesterday;
                }
                ret = ret + (period.PeriodBegin - TimeSpan.FromMinutes(period.BeginSpanBegin)).ToString("HH:mm") + "--" +
                        period.PeriodBegin.ToString("HH:mm");
            }
            else
            {
                ret = ret + "\n" + ResPub.Prd_NeedlessSignin;
            }

            //下班卡
            if (period.PeriodEndChk)
            {
                ret = ret + "\n" + ResPub.Prd_MustSignout;
                // The sign-out window starts at the period end and closes EndSpanEnd minutes
                // later. The end and the closing time each get the next-day label when their date
                // is later than the start's date. For example, start 08:00, end 17:00 and 480
                // minutes close at 01:00 the next day, so only the closing time is prefixed.
                if (period.PeriodEnd.Date > period.PeriodBegin.Date)
                {
                    ret += ResPub.NextDay;
                }
                ret = ret + period.PeriodEnd.ToString("HH:mm") + "--";

                if ((period.PeriodEnd + TimeSpan.FromMinutes(period.EndSpanEnd)).Date
                    > period.PeriodBegin.Date)
                {
                    ret += ResPub.NextDay;
                }
                ret = ret + (period.PeriodEnd + TimeSpan.FromMinutes(period.EndSpanEnd))
                    .ToString("HH:mm");
            }
            else
            {
                ret = ret + "\n" + ResPub.Prd_NeedlessSignout;
            }

            return ret;
        }


        /// <summary>
        /// 获得班次的显示信息
        /// </summary>
        /// <param name="shift"></param>
        /// <returns></returns>
        public static string GetShiftInfo(ShiftInfoBase shift)
        {
            string info = GetShiftType(shift.ShiftType) + ": " + shift.ShiftName + "\n";
            // Only normal, sign-in and sum shifts have a body. For any other type the header is
            // discarded too and the result is an empty string. The casts assume the object's class
            // matches its ShiftType.
            switch (shift.ShiftType)
            {
                case SHIFT_TYPE.NORMAL:
                    info += getShiftInfoNormal((ShiftInfo)shift);
                    break;
                case SHIFT_TYPE.SIGNIN:
                    info += getShiftInfoSignin((ShiftInfoSignin)shift);
                    break;
                case SHIFT_TYPE.SUM:
                    info += getShiftInfoSum((ShiftInfoSum)shift);
                    break;
                default:
                    info = "";
                    break;
            }
            return info;
        }

        /// <summary>
        /// 获得班次的显示信息
        /// -修改在没有设置周期性特性的时候，显示周第
        /// 不需要显示所有的时段
        /// </summary>
        /// <param name="shift"></param>
        /// <returns></returns>
        private static string getShiftInfoNormal(ShiftInfo shift)
        {
            string ret = "";

            bool isPeriod = false;
            int week = 0;
            string str = "";
            // When Period is above 1, the ListPrdList entries are grouped into blocks of 1, 7 or
            // 31 according to PeriodUnit, with a numbered heading before each block. With a week
            // unit and 14 entries, headings appear before entries 0 and 7, numbered 1 and 2.
            if (shift.Period > 1)
            {
                isPeriod = true;
                switch (shift.PeriodUnit)
                {
                    case PERIOD_UNIT.DAY:
                        week = 1;
                        str = ResPub.Day;
                        break;
                    case PERIOD_UNIT.WEEK:
                        week = 7;
                        str = ResPub.Week_Zhou;
                        break;
                    case PERIOD_UNIT.MONTH:
                        week = 31;
                        str = ResPub.Month;
                        break;
                }
            }
            for (int i = 0; i < shift.ListPrdList.Count; i++)
            {
                if (isPeriod && i % week == 0)
                    ret += ResPub.Di + (i / week + 1) + str + ":\n";
                // Each entry becomes one line of its periods, each period preceded by two spaces.
                // An entry with no periods still adds an empty line. Times use the current
                // culture's short time format.
                foreach (PeriodBase p in shift.ListPrdList[i])
                {
                    ret = ret + "  " + p.PeriodBegin.ToShortTimeString() + "--" + p.PeriodEnd.ToShortTimeString();
                }
                ret += "\n";
            }
            return ret;
        }
        /// <summary>
        /// 获得班次的显示信息(签到班次)
        /// </summary>
        /// <param name="shift"></param>
        /// <returns></returns>
        private static string getShiftInfoSignin(ShiftInfoSignin shift)
        {
            string ret = "";

            foreach (PeriodBase period in shift.ListPrd)
            {
                ret = ret + period.PeriodBegin.ToShortTimeString() + "--" + period.PeriodEnd.ToShortTimeString() + "\n";
            }

            return ret;
        }

        /// <summary>
        /// 获得班次的显示信息（总量班次）
        /// </summary>
        /// <param name="shift"></param>
        /// <returns></returns>
        private static string getShiftInfoSum(ShiftInfoSum shift)
        {
            string ret = "";
            // A sum shift with no deducted periods produces an empty body, with no heading either.
            if (shift.ListDecPrd.Count > 0)
            {
                ret = ret + ResPub.Shift_ShiftSum_DecPrd + "\n";
                foreach (PeriodBase period in shift.ListDecPrd)
                {
                    ret = ret + period.PeriodBegin.ToShortTimeString() + "--" +
                        period.PeriodEnd.ToShortTimeString() + "\n";
                }
            }
            return ret;
        }

        /// <summary>
        /// 形成为克隆班次产生一个不重复的名字
        /// 名字(N)，N初始值为1
        /// </summary>
        /// <param name="name">表示原班次名</param>
        /// <param name="shifts">克隆班次集合</param>
        /// <returns>返回新命名的克隆班次名</returns>
        public static string GetName(string name, List<ShiftInfoBase> shifts)
        {
            int count = 1;
            string newName = "";
            bool hasShift = false;
            // Tries name(1), name(2) and so on, returning the first that no shift in the list
            // carries exactly (case-sensitive comparison). With shifts named A(1) and A(2) the
            // result is A(3); with only A(2) present it is A(1). An empty list gives name(1).
            do
            {
                hasShift = false;
                newName = name + "(" + count++ + ")";
                foreach (ShiftInfoBase shift in shifts)
                {
                    if (shift.ShiftName.Equals(newName))
                    {
                        hasShift = true;
                        break;
                    }
                }
            } while (hasShift);
            return newName;
        }
    }
}
