/*
 * Holds one immutable lexer token: a NodeTag that classifies it and its text, both set once in the
 * constructor and exposed read-only.
 */
namespace Brilator.KMS.MCA.ReportDefine.SQLSentenceAnalysis.Lexer
{
    public class ItemToken
    {
        private NodeTag _itemTokenTag;
        private string _itemTokenValue;

        public NodeTag ItemTokenTag
        {
            get { return _itemTokenTag; }
        }

        public string ItemTokenValue
        {
            get { return _itemTokenValue; }
        }

        public ItemToken(NodeTag nodeTag, string itemValue)
        {
            this._itemTokenTag = nodeTag;            
            this._itemTokenValue = itemValue;
        }
        /// <summary>
        /// Returns only the text, so a token prints as its source fragment without its tag.
        /// </summary>
        public override string ToString()
        {
            return this._itemTokenValue;
        }
    }
}
