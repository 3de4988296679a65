/*
 * Describes a literal value together with its constant type, and turns it into SQL text or into
 * XML attributes.
 */
using System;
using System.Xml;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 常量项目
    /// </summary>
    [Serializable]
    public class DBConstantItem : DBItem
    {
        public string ConstantValue { get; set; }
        public string ConstantType { get; set; }

        public DBConstantItem(string itemId, string itemName, string dataType, string constantValue, string constantType, string defineType)
            : base(itemId, itemName, dataType, defineType)
        {
            ConstantValue = constantValue;
            ConstantType = constantType;
        }

        /// <summary>
        /// 常量的SQL文本: a string constant in quotes (inner quotes doubled), any other as it is
        /// </summary>
        public string GainSql()
        {
            if (ConstantType == AllItemType.ConstantString)
            {
                // O'Neil becomes 'O''Neil', and a null value becomes ''.
                return "'" + (ConstantValue ?? "").Replace("'", "''") + "'";
            }
            // Every other type is returned unchanged, so a null value stays null.
            return ConstantValue;
        }

        protected override void WriteXmlContent(XmlWriter writer)
        {
            writer.WriteAttributeString("constantValue", ConstantValue);
            writer.WriteAttributeString("constantType", ConstantType);
        }
    }
}
