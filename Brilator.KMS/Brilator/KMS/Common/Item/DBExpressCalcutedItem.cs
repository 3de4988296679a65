/*
 * Describes two items joined by the operator in ExpressCalcuted. The XML output stores only the
 * operator's id in an ExpressCal element, followed by the left and right operands as child
 * elements.
 */
using System;
using System.Xml;
using Brilator.KMS.Common.Report;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 运算项目 (two items joined by an operator)
    /// </summary>
    [Serializable]
    public class DBExpressCalcutedItem : DBItem
    {
        public DBExpressCalcuted ExpressCalcuted { get; set; }
        public DBItem LeftItem { get; set; }
        public DBItem RightItem { get; set; }

        public DBExpressCalcutedItem(string itemId, string itemName, string dataType, DBExpressCalcuted expressCalcuted, DBItem leftItem, DBItem rightItem, string defineType)
            : base(itemId, itemName, dataType, defineType)
        {
            ExpressCalcuted = expressCalcuted;
            LeftItem = leftItem;
            RightItem = rightItem;
        }

        protected override void WriteXmlContent(XmlWriter writer)
        {
            writer.WriteStartElement("ExpressCal");
            // ExpressCalcuted must be set before writing; a null operator throws here.
            writer.WriteAttributeString("ExpressCalcutedId", ExpressCalcuted.ExpressCalcutedId);
            writer.WriteEndElement();
            WriteChild(writer, "LeftItem", LeftItem);
            WriteChild(writer, "RightItem", RightItem);
        }
    }
}
