using System;

namespace Brilator.KMS.Utils.RcdImExport
{
    /// <summary>
    /// 导出的日记录 (one employee's punches of one day). The daily export writes its properties by reflection, in
    /// this order, under the names of ResPub.RcdImEx_ExcelheaderDaily; RcdTime holds the day's times, split by two spaces.
    /// </summary>
    [Serializable]
    public class RcdDailyExp
    {
        public string EmployeeCode { get; set; }
        public string RealEmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string BrchName { get; set; }
        public string RcdDate { get; set; }
        public string RcdTime { get; set; }
    }
}
