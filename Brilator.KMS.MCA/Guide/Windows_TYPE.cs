/*
 * Flags for five window layouts, each a distinct power of two, with No as zero meaning none is
 * set.
 */
using System;

namespace Brilator.KMS.MCA.Guide
{
    /// <summary>
    /// 类描述：窗体状态
    /// 创建日期：2010/09/03
    /// </summary>
    [Flags]
    public enum Windows_TYPE
    {
        No = 0,
        Windows_TYPE72_80 = 1,//72*80
        Windows_TYPE83_80 = 2,//83*80
        Windows_TYPE60_15 = 4,//60*15
        Windows_TYPE60_30 = 8,//60*30
        Windows_TYPE130_12 = 16//130*12
    }
}
