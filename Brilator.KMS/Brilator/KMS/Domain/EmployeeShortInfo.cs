using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 员工简要信息 (code, name and branch of an employee)
    /// </summary>
    [Serializable]
    public class EmployeeShortInfo
    {
        public long EmployeeID { get; set; }
        public string EmployeeCode { get; set; }
        public string RealEmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public long BrchID { get; set; }
        public string BranchName { get; set; }
    }
}
