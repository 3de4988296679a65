/*
 * Describes a report item that applies a database function to another item: it keeps the
 * function's description and the item it works on, beside the identity fields passed on to DBItem,
 * and writes both to XML.
 */
using System;
using System.Xml;
using Brilator.KMS.Common.Report;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 函数项目 (an aggregate function over an item)
    /// </summary>
    [Serializable]
    public class DBFunctionItem : DBItem
    {
        public DBFunction DBFuncitonInfo { get; set; }
        public DBItem FunctionItem { get; set; }

        public DBFunctionItem(string itemId, string itemName, string dataType, DBFunction funcInfo, DBItem functionItem, string defineType)
            : base(itemId, itemName, dataType, defineType)
        {
            DBFuncitonInfo = funcInfo;
            FunctionItem = functionItem;
        }

        protected override void WriteXmlContent(XmlWriter writer)
        {
            writer.WriteStartElement("FunctionInfo");
            // Only FunctionId is written, so DBFuncitonInfo must be set before writing, because a
            // null one throws here.
            writer.WriteAttributeString("FunctionId", DBFuncitonInfo.FunctionId);
            writer.WriteEndElement();
            WriteChild(writer, "FunctionObject", FunctionItem);
        }
    }
}
