using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 员工附加信息定义 (a custom employee field)
    /// </summary>
    [Serializable]
    public class EmployeeAdditionDef
    {
        public long DefID { get; set; }
        public string DefName { get; set; }
        public STAFF_ADD_TYPE DefType { get; set; }

        /// <summary>
        /// 未保存定义的编号
        /// </summary>
        public const long NEW_Def_ID = -1;

        public EmployeeAdditionDef()
        {
            DefID = NEW_Def_ID;
        }
    }
}
