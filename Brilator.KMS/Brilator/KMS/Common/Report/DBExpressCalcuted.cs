using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 运算符 (ExpressCalcutedName is the SQL text, ExpressCalcutedShow its display name)
    /// </summary>
    [Serializable]
    public class DBExpressCalcuted
    {
        public string ExpressCalcutedId { get; set; }
        public string ExpressCalcutedName { get; set; }
        public string ExpressCalcutedShow { get; set; }
    }
}
