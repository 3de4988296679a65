using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 调整来源 (where an adjustment comes from)
    /// </summary>
    public enum ADJUSTSOURCE
    {
        ALL = 0,
        DOWNLOAD,
        APPLICATION
    }
}
