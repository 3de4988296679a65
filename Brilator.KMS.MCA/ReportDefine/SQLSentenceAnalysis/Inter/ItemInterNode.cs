/*
 * Defines the base node for intermediate code and the CASE ... ELSE node, which reduces its
 * expression and records the result in a queue of readable lines.
 */
using System.Collections.Generic;

using Brilator.KMS.Common.Item;
using Brilator.KMS.Report.CoreDefine;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    /// <summary>
    /// 中间代码的基类
    /// </summary>
    public class ItemInterNode
    {

    }

    #region CASE项
    /// <summary>
    /// CASE ... ELSE ... 项
    /// </summary>
    public class ItemInterCaseElse : ItemInterStmt
    {
        private ItemInterStmt _expr;

        public ItemInterCaseElse(ItemInterStmt expr)
        {
            this._expr = expr;
        }

        /// <summary>
        /// Generate reduces the inner expression first, so its lines are enqueued before this one.
        /// The new temporary is then recorded as equal to the rebuilt node's text and returned in
        /// place of the node.
        /// </summary>
        public override ItemInterStmt Reduce(Queue<string> showInter)
        {
            ItemInterStmt tempInterStmt = Generate(showInter);

            ItemInterTemp interTemp = new ItemInterTemp(null);
            showInter.Enqueue(interTemp.ToString() + "=" + tempInterStmt.ToString());

            return interTemp;
        }

        public override ItemInterStmt Generate(Queue<string> showInter)
        {
            ItemInterCaseElse tempInterCaseElse;

            tempInterCaseElse = new ItemInterCaseElse(this._expr.Reduce(showInter));

            return tempInterCaseElse;
        }

        public override string ToString()
        {
            return "Else:Else " + this._expr.ToString() + " End";
        }
    }
    #endregion
}
