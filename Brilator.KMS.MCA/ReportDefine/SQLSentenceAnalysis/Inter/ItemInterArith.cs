/*
 * Intermediate-code nodes for parsed report expressions. Reducing an operator node first generates
 * its statement, then creates a temporary from the operator. It queues the line "temp=statement"
 * on showInter and returns the temporary in place of the node. Generating an arithmetic node
 * reduces the left operand and then the right, so any lines the operands queue come before the
 * node's own line; for example, in (x*y)+z the product's assignment is queued before the sum's.
 */
using System.Collections.Generic;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    /// <summary>
    /// 运算符节点
    /// </summary>
    public class ItemInterOperate : ItemInterExpr
    {        
        /// <summary>
        /// 构造方法
        /// </summary>
        public ItemInterOperate(ItemToken tok)
            :base(tok)
        {
        }

        public override ItemInterStmt Reduce(Queue<string> showInter)
        {
            ItemInterStmt itemInterStmt = this.Generate(showInter);
            ItemInterTemp tempTemp = new ItemInterTemp(this.Operator);
           
            // showInter collects the generated lines in evaluation order, so callers read them
            // back first in, first out.
            showInter.Enqueue(tempTemp.ToString() + "=" + itemInterStmt.ToString());
            return tempTemp;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }

    /// <summary>
    /// 算术运算节点
    /// </summary>
    public class ItemInterArith : ItemInterOperate
    {
        private ItemInterStmt _expr1;
		private ItemInterStmt _expr2;

        /// <summary>
        /// 构造方法
        /// </summary>
        public ItemInterArith(ItemToken tok, ItemInterStmt expr1, ItemInterStmt expr2)
            : base(tok)
        {
            _expr1 = expr1;
            _expr2 = expr2;
        }

        public override ItemInterStmt Generate(Queue<string> showInter)
        {
            // Builds a new node over the reduced operands rather than changing this one, so the
            // original tree keeps its operands.
            ItemInterArith itemInterArith = new ItemInterArith(this.Operator, _expr1.Reduce(showInter),
                    _expr2.Reduce(showInter));
            return itemInterArith;
        }

        public override string ToString()
        {
            return "Express:" + _expr1.ToString() + " " + this.Operator.ToString() + " " + _expr2.ToString();
        }
    }
}
