using System;

namespace Brilator.KMS.Utils.RcdImExport
{
    /// <summary>
    /// 导出的日记录 (a punch of the daily record export)
    /// </summary>
    [Serializable]
    public class RcdDailyExp
    {
        public string EmployeeCode;
        public string RealEmployeeCode;
        public string EmployeeName;
        public string BrchName;
        public string RcdDate;
        public string RcdTime;
        public string RcdTypeId;
        public string DevID;
        public string ImgId;
    }
}
