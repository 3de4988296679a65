using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 设备通讯方式 (how a terminal is reached)
    /// </summary>
    public enum COMMUNICATE_TYPE
    {
        None = 0,
        IP
    }
}
