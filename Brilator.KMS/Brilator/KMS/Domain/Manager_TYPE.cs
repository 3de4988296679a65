using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 设备管理员类型 (kind of terminal administrator)
    /// </summary>
    public enum Manager_TYPE
    {
        MANAGER_SUPERVISOR = 0,
        MANAGER_ENROLLER
    }
}
