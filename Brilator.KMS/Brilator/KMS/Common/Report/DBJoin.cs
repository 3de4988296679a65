using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 条件连接符 (JoinName: and / or)
    /// </summary>
    [Serializable]
    public class DBJoin
    {
        public string JoinId { get; set; }
        public string JoinName { get; set; }
    }
}
