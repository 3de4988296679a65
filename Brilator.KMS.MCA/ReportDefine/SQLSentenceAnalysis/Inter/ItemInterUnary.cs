/*
 * Models a unary operator node that pairs one operator token with a single operand statement.
 * Generate reduces the operand, passing the showInter queue along, and wraps the result in a new
 * node with the same operator. ToString renders the operator and the operand as text.
 */
using System.Collections;
using System.Collections.Generic;

using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    ///  <summary>
    /// 处理一元操作符
    /// </summary>
    public class ItemInterUnary : ItemInterOperate
    {
        // 一元操作的结果只有一个
        private ItemInterStmt _expr;

        /// <summary>
        /// 初始化一元操作符
        /// </summary>
        /// <param name="tok">符号</param>
        /// <param name="expr">生成的三地址语句，用于构造此一元语句</param>
        public ItemInterUnary(ItemToken tok, ItemInterStmt expr)
            : base(tok)
        {
            // The operand is stored as given, and both Generate and ToString call into it later.
            this._expr = expr;
        }
        /// <summary>
        /// 归约出最终语句
        /// </summary>
        /// <param name="showInter">生成中间代码的队列,用于检查生成的所有语句集合是否正确</param>
        /// <returns>最终生成的语句</returns>
        public override ItemInterStmt Generate(Queue<string> showInter)
        {
            // This node is left unchanged: a new node is returned that holds the reduced operand.
            return new ItemInterUnary(this.Operator, this._expr.Reduce(showInter));
        }
        /// <summary>
        /// 重写 ToString();
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The "Minus:" prefix is fixed for any operator, so if the token prints as "-" and the
            // operand as "t1", the result is "Minus:- t1".
            return "Minus:" + this.Operator.ToString() + " " + this._expr.ToString();
        }
    }
}
