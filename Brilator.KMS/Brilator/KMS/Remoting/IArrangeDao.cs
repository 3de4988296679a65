using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 排班、考勤调整和考勤规则 (arrangements, adjustments and the attendance rule)
    /// </summary>
    public interface IArrangeDao
    {
        /// <summary>
        /// 0 = ok
        /// </summary>
        long Arr_Add(ArrangeInfo arrange);
        long Arr_Add(List<ArrangeInfo> arranges);
        void Arr_Remove(List<long> arrangeIDs);
        void Arr_GetByID(long employeeID, DateTime begin, DateTime end, out List<ArrangeInfo> arranges);
        void Arr_GetByIDList(List<long> employeeIDs, DateTime begin, DateTime end, out List<ArrangeInfo> arranges);
        long Arr_GetByEmpIDlist(List<long> employeeIDs, DateTime begin, DateTime end, bool withDefault, out List<ArrangeShift> arrangeShifts);
        /// <summary>
        /// -1 = failure
        /// </summary>
        long Arr_Brch_GetByID(long brchID, out ArrangeBrchShift brchShift);
        long Arr_Brch_GetByID(long brchID, out List<ArrangeBrch> arranges);
        void Arr_Brch_Add(ArrangeBrch arrange);
        void Arr_Brch_Remove(ArrangeBrch arrange);
        void Adjust_GetByID(long employeeID, DateTime begin, DateTime end, out List<PeriodBase> adjusts, ADJUSTSOURCE source);
        void Adjust_GetByEmpIDList(List<long> employeeIDs, DateTime begin, DateTime end, out List<PeriodBase> adjusts, out List<ArrangeShift> arrangeShifts);
        /// <summary>
        /// 0 = ok
        /// </summary>
        long Adjust_Remove(PeriodBase adjust);
        /// <summary>
        /// 新增调整: the list comes back with the adjustments stored, PeriodID filled in; 0 = ok
        /// </summary>
        long Adjust_Add(ref List<PeriodBase> adjusts);
        long Adjust_ModifyOverTimePrdStatus(List<PeriodBase> overtimes, OVERTIMESTATUS status);
        // 考勤结果: each employee's shift of each day with its periods matched to the punches, and the day's adjustments
        void AttendInfo_GetByEmpIDList(List<long> employeeIDs, DateTime begin, DateTime end, out List<AttendInfo> infos);

        void AttRule_GetByID(long ruleID, out AttRuleInfo rule);
        void GetBasicInfoByRuleID(long ruleID, ref AttRuleInfo rule);
        void GetUnnormalDayInfoByRuleID(long ruleID, ref AttRuleInfo rule);
        /// <summary>
        /// -1 = failure
        /// </summary>
        long AttRule_BasicInfo_Change(List<BasicInfo> basicInfos);
        long AttRule_BasicInfo_ReSet(long ruleID, int preset);
        long AttRule_UnNormalDay_Add(List<UnNormalDayInfo> days);
        long AttRule_UnNormalDay_ReSet(long ruleID, int preset);
    }
}
