using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    /// <summary>
    /// 临时变量 (a temporary, "t1", "t2", ...) that a reduced node is bound to in the intermediate code
    /// </summary>
    public class ItemInterTemp : ItemInterExpr
    {
        private static int count = 0;

        private int _number;

        public ItemInterTemp(ItemToken tok)
            : base(tok)
        {
            count++;
            this._number = count;
        }

        public override string ToString()
        {
            return "t" + this._number;
        }
    }
}
