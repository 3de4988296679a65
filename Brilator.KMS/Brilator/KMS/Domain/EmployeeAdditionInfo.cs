using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 员工附加信息 (an employee's value of a custom field)
    /// </summary>
    [Serializable]
    public class EmployeeAdditionInfo
    {
        public EmployeeAdditionDef Def { get; set; }
        public string Details { get; set; }
        public long EmployeeID { get; set; }
    }
}
