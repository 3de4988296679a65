/*
 * Holds one operand pair of a CASE construct, with the operator token passed to the base
 * constructor. Generate returns a new node whose operands have each been reduced with the same
 * queue. ToString renders the node in the form "Case:Case expr1 op expr2", omitting expr1 when it
 * is null.
 */
using System.Collections.Generic;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    /// <summary>
    /// Case节点
    /// </summary>
    public class ItemInterCase : ItemInterOperate
    {
        /// <summary>
        /// 表达式1
        /// </summary>
        private ItemInterStmt _expr1;
        /// <summary>
        /// 表达式2
        /// </summary>
        private ItemInterStmt _expr2;

        /// <summary>
        /// Only expr1 is optional; Generate and ToString both dereference expr2 unconditionally.
        /// </summary>
        public ItemInterCase(ItemToken tok, ItemInterStmt expr1, ItemInterStmt expr2)
            : base(tok)
        {
            this._expr1 = expr1;
            this._expr2 = expr2;
        }

        /// <summary>
        /// The original node is left unchanged; a fresh node is built around the reduced operands.
        /// </summary>
        public override ItemInterStmt Generate(Queue<string> showInter)
        {
            //简单判断型
            if (_expr1 != null)
            {
            
                // _expr1 is reduced before _expr2, so any entries the reductions add to showInter
                // appear in that order.
                ItemInterCase t1 = new ItemInterCase(Operator, _expr1.Reduce(showInter), _expr2.Reduce(showInter));
                return t1;
            }
            else
            {
                // With no first operand, only the second expression is reduced, and the null is
                // kept.
                ItemInterCase t = new ItemInterCase(Operator, null, _expr2.Reduce(showInter));
                return t;
            }
        }
        public override string ToString()
        {
            //一般的 简单判断型
            if (_expr1 != null)
            {
                return "Case" + ":" + "Case" + " " + _expr1.ToString() + " " + Operator.ItemTokenValue + " " + _expr2.ToString();
            }
            else
            {
                return "Case" + ":" + "Case" + " " + Operator.ItemTokenValue + " " + _expr2.ToString();
            }
        }
    }
}
