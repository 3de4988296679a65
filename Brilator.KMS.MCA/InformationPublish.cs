using System.Collections.Generic;
using Brilator.KMS.Types;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 考勤记录结构体
    /// </summary>
    public struct Rcd4Show
    {
        /// <summary>
        /// All fields are already formatted strings, ready for display.
        /// </summary>
        public string EmployeeCode;
        public string EmployeeName;
        /// <summary>
        /// Held as "yyyy-MM-dd HH:mm:ss" text, so it sorts by string as it does by time.
        /// </summary>
        public string RcdTime;
        public string DevID;
        public string DevName;
        public string CmpStyle;
    }
}

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 刷新设备状态
    /// </summary>
    /// <param name="di"></param>
    public delegate void RefreshDevState(DevInfoEx di);

    /// <summary>
    /// 刷新考勤记录列表
    /// </summary>
    /// <param name="recordList"></param>
    public delegate void RefreshRcdList(List<Rcd4Show> recordList);
}
