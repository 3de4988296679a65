using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 比例变更方式 (how a rule ratio list changes)
    /// </summary>
    public enum RATIOCHANGE_TYPE
    {
        NORMAL = 0,
        ADD
    }
}
