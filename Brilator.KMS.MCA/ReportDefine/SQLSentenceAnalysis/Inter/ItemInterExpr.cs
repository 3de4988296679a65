using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    /// <summary>
    /// 表达式节点 (an expression node): holds its token, an item "@id" for a leaf or the operator of a parent
    /// </summary>
    public class ItemInterExpr : ItemInterStmt
    {
        private ItemToken _operator;

        /// <summary>
        /// 符号
        /// </summary>
        public ItemToken Operator
        {
            get { return this._operator; }
        }

        public ItemInterExpr(ItemToken tok)
        {
            this._operator = tok;
        }

        public override string ToString()
        {
            return this._operator.ToString();
        }
    }
}
