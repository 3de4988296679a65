// Stand-in for the product's attendance server (not in this repository): IArrangeDao.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public long Arr_Add(ArrangeInfo arrange)
        {
            throw new NotImplementedException();
        }

        public long Arr_Add(List<ArrangeInfo> arranges)
        {
            throw new NotImplementedException();
        }

        public void Arr_Remove(List<long> arrangeIDs)
        {
            throw new NotImplementedException();
        }

        public void Arr_GetByID(long employeeID, DateTime begin, DateTime end, out List<ArrangeInfo> arranges)
        {
            throw new NotImplementedException();
        }

        public void Arr_GetByIDList(List<long> employeeIDs, DateTime begin, DateTime end, out List<ArrangeInfo> arranges)
        {
            throw new NotImplementedException();
        }

        public long Arr_GetByEmpIDlist(List<long> employeeIDs, DateTime begin, DateTime end, bool withDefault, out List<ArrangeShift> arrangeShifts)
        {
            throw new NotImplementedException();
        }

        public long Arr_Brch_GetByID(long brchID, out ArrangeBrchShift brchShift)
        {
            throw new NotImplementedException();
        }

        public long Arr_Brch_GetByID(long brchID, out List<ArrangeBrch> arranges)
        {
            throw new NotImplementedException();
        }

        public void Arr_Brch_Add(ArrangeBrch arrange)
        {
            throw new NotImplementedException();
        }

        public void Arr_Brch_Remove(ArrangeBrch arrange)
        {
            throw new NotImplementedException();
        }

        public void Adjust_GetByID(long employeeID, DateTime begin, DateTime end, out List<PeriodBase> adjusts, ADJUSTSOURCE source)
        {
            throw new NotImplementedException();
        }

        public void Adjust_GetByEmpIDList(List<long> employeeIDs, DateTime begin, DateTime end, out List<PeriodBase> adjusts, out List<ArrangeShift> arrangeShifts)
        {
            throw new NotImplementedException();
        }

        public long Adjust_Remove(PeriodBase adjust)
        {
            throw new NotImplementedException();
        }

        public long Adjust_ModifyOverTimePrdStatus(List<PeriodBase> overtimes, OVERTIMESTATUS status)
        {
            throw new NotImplementedException();
        }

        public void AttRule_GetByID(long ruleID, out AttRuleInfo rule)
        {
            throw new NotImplementedException();
        }

        public void GetBasicInfoByRuleID(long ruleID, ref AttRuleInfo rule)
        {
            throw new NotImplementedException();
        }

        public void GetUnnormalDayInfoByRuleID(long ruleID, ref AttRuleInfo rule)
        {
            throw new NotImplementedException();
        }

        public long AttRule_BasicInfo_Change(List<BasicInfo> basicInfos)
        {
            throw new NotImplementedException();
        }

        public long AttRule_BasicInfo_ReSet(long ruleID, int preset)
        {
            throw new NotImplementedException();
        }

        public long AttRule_UnNormalDay_Add(List<UnNormalDayInfo> days)
        {
            throw new NotImplementedException();
        }

        public long AttRule_UnNormalDay_ReSet(long ruleID, int preset)
        {
            throw new NotImplementedException();
        }
    }
}
