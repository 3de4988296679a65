using System.Collections.Generic;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    /// <summary>
    /// 中间代码语句 (a statement of the intermediate code): Generate builds the node from reduced children,
    /// Reduce turns it into a value that a parent can hold; a leaf is its own value
    /// </summary>
    public class ItemInterStmt : ItemInterNode
    {
        /// <summary>
        /// 生成中间代码
        /// </summary>
        public virtual ItemInterStmt Generate(Queue<string> showInter)
        {
            return this;
        }

        /// <summary>
        /// 规约
        /// </summary>
        public virtual ItemInterStmt Reduce(Queue<string> showInter)
        {
            return this;
        }
    }
}
