using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 比较运算符 (CalName is the SQL text)
    /// </summary>
    [Serializable]
    public class DBCal
    {
        public string CalId { get; set; }
        public string CalName { get; set; }
    }
}
