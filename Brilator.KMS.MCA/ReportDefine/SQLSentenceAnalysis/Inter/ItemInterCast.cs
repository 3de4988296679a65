/*
 * Represents a CAST node in the intermediate form of a parsed SQL sentence. It keeps the target
 * type token, the inner expression and an optional length for the target type. Generate reduces
 * the inner expression and returns a fresh cast node, and ToString renders the node for display.
 */
using System.Collections.Generic;
using Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer;

namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Inter
{
    /// <summary>
    /// 当类型上出现Cast的时候，使用此类进行记录
    /// </summary>
    public class ItemInterCast : ItemInterOperate
    {
        /// <summary>
        /// 记录了类型
        /// </summary>
        private ItemToken _itemType;
        /// <summary>
        /// 记录了类型下属的表达式
        /// </summary>
        private ItemInterStmt _expr;
        /// <summary>
        /// 当做Varchar的时候长度是多少
        /// </summary>
        private int _castTypeLength;
        /// <summary>
        /// 获得类型的长度的属性;
        /// </summary>
        public int CastTypeLength
        {
            get { return _castTypeLength; }
        }
        /// <summary>
        /// 获得类型
        /// </summary>
        public ItemToken ItemType
        {
            get { return _itemType; }
        }
        /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="itemType">类型</param>
        /// <param name="expr">表达式</param>
        public ItemInterCast(ItemToken itemType, ItemInterStmt expr)
            : base(itemType)
        {
            this._itemType = itemType;
            this._expr = expr;
        }
        /// <summary>
        /// 如果需要类型下挂数字的时候，调用次方法进行记录
        /// </summary>
        /// <param name="castTypeLength">当类型转换成字符串时候的长度</param>
        public void SetCastTypeLength(int castTypeLength)
        {
            // Zero means no length. A length of 0 therefore cannot be recorded and behaves as if
            // it had never been set.
            _castTypeLength = castTypeLength;
        }
        /// <summary>
        /// 生成四息代码的方法
        /// </summary>
        /// <param name="showInter">生成的规约便利</param>
        /// <returns>返回生成的内容</returns>
        public override ItemInterStmt Generate(Queue<string> showInter)
        {
            // This node is left unchanged. The result wraps the reduced inner expression together
            // with the same type token.
            ItemInterCast castInter = new ItemInterCast(_itemType, _expr.Reduce(showInter));
            // The length is copied only when one was set, matching the zero-means-none rule.
            if (CastTypeLength != 0)
            {
                castInter.SetCastTypeLength(CastTypeLength);
            }
            return castInter;
        }
        /// <summary>
        /// 重写ToString方法，条用该方法之后返回当前实例的提示信息
        /// </summary>
        /// <returns>返回当前实例的提示信息</returns>
        public override string ToString()
        {
            if (CastTypeLength != 0)
            {
                // If the inner expression prints as E, the type token value is T and the length is
                // 20, this yields "Cast:Cast(E As T(20))". Without a length, the parenthesised
                // number is left out.
                return "Cast:Cast(" + _expr.ToString() + " As " + _itemType.ItemTokenValue + "(" + CastTypeLength + "))";
            }
            return "Cast:Cast(" + _expr.ToString() + " As " + _itemType.ItemTokenValue + ")";
        }
    }
}
