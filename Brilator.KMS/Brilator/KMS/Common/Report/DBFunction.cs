using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 聚合函数 (FunctionName is the SQL text: COUNT, SUM …)
    /// </summary>
    [Serializable]
    public class DBFunction
    {
        public string FunctionId { get; set; }
        public string FunctionName { get; set; }
    }
}
