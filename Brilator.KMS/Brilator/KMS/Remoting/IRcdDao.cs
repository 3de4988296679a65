using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 打卡记录 (punch records)
    /// </summary>
    public interface IRcdDao
    {
        /// <summary>
        /// added is false when the record is already stored or its employee is unknown
        /// </summary>
        void Rcd_Add(RcdInfo rcd, bool checkEmployee, AdminInfo admin, out bool added);
        /// <summary>
        /// 保存记录: the list comes back with the records stored, names and branches filled in
        /// </summary>
        void Rcd_AddList(ref List<RcdInfo> rcds);
        /// <summary>
        /// 查询记录: the employees' punches from begin up to (not including) end, by employee code and time
        /// </summary>
        void Rcd_GetByEmployeeIDs(List<long> employeeIDs, DateTime begin, DateTime end, out List<RcdInfo> rcds);
    }
}
