// Stand-in for the product's attendance server (not in this repository): IShiftDao.
using System;
using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public void Shift_GetAll(out List<ShiftInfoBase> shifts)
        {
            shifts = Shifts.Load("");
        }

        public long Shift_GetAllNormal(out List<ShiftInfoBase> shifts)
        {
            shifts = Shifts.Load("WHERE shifttype = @p0", (int)SHIFT_TYPE.NORMAL);
            return 0;
        }

        public long Shift_Add(ShiftInfoBase shift)
        {
            return Shifts.Save(shift, true);
        }

        public void Shift_Modify(ShiftInfoBase shift)
        {
            Shifts.Save(shift, false);
        }

        public void Shift_IsUse(SHIFT_TYPE shiftType, long shiftID, out bool inUse)
        {
            inUse = Convert.ToInt64(Db.Scalar("SELECT (SELECT count(*) FROM kqz_arrange WHERE shiftid = @p0 AND shifttype = @p1)"
                + " + (SELECT count(*) FROM kqz_arrangebrch WHERE shiftid = @p0 AND shifttype = @p1)", shiftID, (int)shiftType)) > 0;
        }

        /// <summary>
        /// 清除班次的排班 (of employees and of branches)
        /// </summary>
        public void Shift_RemoveArrangeByID(SHIFT_TYPE shiftType, long shiftID)
        {
            Db.Execute("DELETE FROM kqz_arrange WHERE shiftid = @p0 AND shifttype = @p1", shiftID, (int)shiftType);
            Db.Execute("DELETE FROM kqz_arrangebrch WHERE shiftid = @p0 AND shifttype = @p1", shiftID, (int)shiftType);
        }

        /// <summary>
        /// 部门中排了此班次的员工
        /// </summary>
        public long Shift_GetEmployeeByBrchAndShift(long brchID, long shiftID, SHIFT_TYPE shiftType, out List<long> employeeIDs)
        {
            employeeIDs = new List<long>();
            try
            {
                foreach (DataRow row in Db.Query("SELECT DISTINCT a.employeeid FROM kqz_arrange a JOIN kqz_employee e ON e.employeeid = a.employeeid"
                    + " WHERE e.brchid = @p0 AND a.shiftid = @p1 AND a.shifttype = @p2", brchID, shiftID, (int)shiftType).Rows)
                {
                    employeeIDs.Add(Convert.ToInt64(row[0]));
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        public void Prd_GetAll(out List<PeriodNormal> periods)
        {
            periods = Db.Read<PeriodNormal>(Db.Query("SELECT * FROM kqz_period ORDER BY periodid"));
        }

        /// <summary>
        /// 使用此时段的正常班次
        /// </summary>
        public void Prd_GetUsedShiftByID(int periodID, out List<ShiftInfoBase> shifts)
        {
            shifts = Shifts.Load("WHERE shifttype = @p0 AND shiftid IN (SELECT shiftid FROM kqz_shiftprd WHERE periodid = @p1)",
                (int)SHIFT_TYPE.NORMAL, periodID);
        }

        public void Prd_RemoveByID(int periodID)
        {
            Db.Execute("DELETE FROM kqz_period WHERE periodid = @p0", periodID);
        }

        public int Prd_Add(PeriodNormal period)
        {
            return (int)DataMap.Insert("kqz_period", period, "PeriodID");
        }

        /// <summary>
        /// 修改时段: the stored period and its copies in the shifts that use it
        /// </summary>
        public void Prd_Modify(PeriodNormal period)
        {
            Db.Execute("DELETE FROM kqz_period WHERE periodid = @p0", period.PeriodID);
            DataMap.Insert("kqz_period", period, null);
            Db.Execute("UPDATE kqz_shiftprd SET periodname = @p1, periodbegin = @p2, periodend = @p3, periodbeginchk = @p4, periodendchk = @p5,"
                + " beginspanbegin = @p6, beginspanend = @p7, endspanbegin = @p8, endspanend = @p9, periodlen = @p10 WHERE periodid = @p0 AND kind = 'PeriodNormal'",
                period.PeriodID, period.PeriodName, period.PeriodBegin, period.PeriodEnd, period.PeriodBeginChk, period.PeriodEndChk,
                period.BeginSpanBegin, period.BeginSpanEnd, period.EndSpanBegin, period.EndSpanEnd, period.PeriodLen);
        }

        /// <summary>
        /// 删除班次, its periods and the arrangements that use it
        /// </summary>
        public void Shift_RemoveByID(SHIFT_TYPE shiftType, long shiftID)
        {
            Shift_RemoveArrangeByID(shiftType, shiftID);
            Db.Execute("DELETE FROM kqz_shiftprd WHERE shiftid = @p0", shiftID);
            Db.Execute("DELETE FROM kqz_shift WHERE shiftid = @p0", shiftID);
        }
    }
}
