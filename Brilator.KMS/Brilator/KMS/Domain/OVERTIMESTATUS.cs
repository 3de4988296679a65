using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 加班审核状态 (overtime audit state)
    /// </summary>
    public enum OVERTIMESTATUS
    {
        UNCONFIRM = 0,
        CONFIRMED,
        VALID,
        INVALID
    }
}
