using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 班次和时段 (shifts and periods)
    /// </summary>
    public interface IShiftDao
    {
        void Shift_GetAll(out List<ShiftInfoBase> shifts);
        /// <summary>
        /// 0 = ok
        /// </summary>
        long Shift_GetAllNormal(out List<ShiftInfoBase> shifts);
        long Shift_Add(ShiftInfoBase shift);
        void Shift_Modify(ShiftInfoBase shift);
        void Shift_IsUse(SHIFT_TYPE shiftType, long shiftID, out bool inUse);
        void Shift_RemoveArrangeByID(SHIFT_TYPE shiftType, long shiftID);
        /// <summary>
        /// -1 = failure
        /// </summary>
        long Shift_GetEmployeeByBrchAndShift(long brchID, long shiftID, SHIFT_TYPE shiftType, out List<long> employeeIDs);
        void Prd_GetAll(out List<PeriodNormal> periods);
        void Prd_GetUsedShiftByID(int periodID, out List<ShiftInfoBase> shifts);
        void Prd_RemoveByID(int periodID);
        /// <summary>
        /// 新增时段: the new PeriodID
        /// </summary>
        int Prd_Add(PeriodNormal period);
        /// <summary>
        /// 修改时段 (the shifts that use it take the change)
        /// </summary>
        void Prd_Modify(PeriodNormal period);
        /// <summary>
        /// 删除班次 with its arrangements
        /// </summary>
        void Shift_RemoveByID(SHIFT_TYPE shiftType, long shiftID);
    }
}
