using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 编号-名称对 (one line of a terminal's name table)
    /// </summary>
    [Serializable]
    public struct StrStrStruct
    {
        public string First;
        public string Last;
    }
}
