/*
 * Represents a function call node with one argument expression, where the function-name token
 * doubles as the base operator token. Generate rebuilds the node around the reduced argument and
 * keeps the same name token. ToString renders "Function:name(arg)".
 */
using System.Collections.Generic;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    /// <summary>
    /// 函数
    /// </summary>
    public class ItemInterFunction : ItemInterOperate
    {
        /// <summary>
        /// 函数名
        /// </summary>
        private ItemToken _functionName;
        /// <summary>
        /// 函数名称标签
        /// </summary>
        public ItemToken FunctionName
        {
            get { return _functionName; }
        }

        /// <summary>
        /// 表达式
        /// </summary>
        private ItemInterStmt _expr;

        /// <summary>
        /// expr must be non-null, because Generate and ToString both dereference it.
        /// </summary>
        public ItemInterFunction(ItemToken functionName, ItemInterStmt expr)
            : base(functionName)
        {
            this._functionName = functionName;
            this._expr = expr;
        }
        /// <summary>
        /// The name token is reused as is, and only the argument goes through Reduce with the
        /// caller's queue.
        /// </summary>
        public override ItemInterStmt Generate(Queue<string> showInter)
        {
            ItemInterFunction t = new ItemInterFunction(_functionName, _expr.Reduce(showInter));
            return t;
        }
        public override string ToString()
        {
            return "Function" + ":" + _functionName.ItemTokenValue + "(" + _expr.ToString() + ")";
        }
    }
}
