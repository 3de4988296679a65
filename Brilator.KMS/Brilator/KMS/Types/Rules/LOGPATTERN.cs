using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 记录方式
    /// </summary>
    public enum LOGPATTERN
    {
        NORMAL = 0
    }
}
