/*
 * Intermediate node for a CASE WHEN that has a condition and two result expressions, joined by the
 * operator token. Generate builds a new node from the reduced children, and ToString prints the
 * node in readable form.
 */
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;
using System.Collections.Generic;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    public class ItemInterCaseWhen : ItemInterOperate
    {
        private ItemInterStmt _expr1;       //W1
        private ItemInterStmt _expr2;       //R1

        private ItemInterStmt _expr3;       //R2

        public ItemInterCaseWhen(ItemToken tok, ItemInterStmt expr1, ItemInterStmt expr2, ItemInterStmt expr3)
            : base(tok)
        {
            this._expr1 = expr1;
            this._expr2 = expr2;
            this._expr3 = expr3;
        }

        /// <summary>
        /// Reduces the condition, then the first result, then the second, so their entries reach
        /// showInter in that order; this node is left unchanged.
        /// </summary>
        public override ItemInterStmt Generate(Queue<string> showInter)
        {
            ItemInterCaseWhen newItem = new ItemInterCaseWhen(this.Operator, this._expr1.Reduce(showInter), this._expr2.Reduce(showInter),
                this._expr3.Reduce(showInter));
            return newItem;
        }

        public override string ToString()
        {
            // E.g. children a, b, c with token value X print as "When:When a Then b X c".
            return "When:When " + this._expr1.ToString() + " Then " + this._expr2.ToString() + " " + this.Operator.ItemTokenValue + " " + this._expr3.ToString();
        }
    }
}
