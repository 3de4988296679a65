using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 员工附加信息类型 (type of a custom employee field)
    /// </summary>
    public enum STAFF_ADD_TYPE
    {
        STRING = 0
    }
}
