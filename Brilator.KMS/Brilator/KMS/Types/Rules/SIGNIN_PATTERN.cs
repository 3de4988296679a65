using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 签卡方式
    /// </summary>
    public enum SIGNIN_PATTERN
    {
        NORMAL = 0
    }
}
