// Stand-in for the product's attendance server (not in this repository): IShiftDao.
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;

namespace Brilator.KMS.Server
{
    public partial class KmsServer
    {
        public void Shift_GetAll(out List<ShiftInfoBase> shifts)
        {
            throw new NotImplementedException();
        }

        public long Shift_GetAllNormal(out List<ShiftInfoBase> shifts)
        {
            throw new NotImplementedException();
        }

        public long Shift_Add(ShiftInfoBase shift)
        {
            throw new NotImplementedException();
        }

        public void Shift_Modify(ShiftInfoBase shift)
        {
            throw new NotImplementedException();
        }

        public void Shift_IsUse(SHIFT_TYPE shiftType, long shiftID, out bool inUse)
        {
            throw new NotImplementedException();
        }

        public void Shift_RemoveArrangeByID(SHIFT_TYPE shiftType, long shiftID)
        {
            throw new NotImplementedException();
        }

        public long Shift_GetEmployeeByBrchAndShift(long brchID, long shiftID, SHIFT_TYPE shiftType, out List<long> employeeIDs)
        {
            throw new NotImplementedException();
        }

        public void Prd_GetAll(out List<PeriodNormal> periods)
        {
            throw new NotImplementedException();
        }

        public void Prd_GetUsedShiftByID(int periodID, out List<ShiftInfoBase> shifts)
        {
            throw new NotImplementedException();
        }

        public void Prd_RemoveByID(int periodID)
        {
            throw new NotImplementedException();
        }
    }
}
