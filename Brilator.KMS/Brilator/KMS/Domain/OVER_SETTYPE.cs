using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 加班设置方式 (how an overtime period was set)
    /// </summary>
    public enum OVER_SETTYPE
    {
        EMPLOYEE = 0,
        Double
    }
}
