/*
 * Describes a CAST of DefineItem to the data type in CastParam, with an optional length. The XML
 * output holds a CastDataType element carrying the target type and length as attributes, followed
 * by the cast item under CastObject.
 */
using System;
using System.Xml;
using Brilator.KMS.Common.Report;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 类型转换项目 (CAST of an item to another data type)
    /// </summary>
    [Serializable]
    public class DBCastItem : DBItem
    {
        public DBItem DefineItem { get; set; }
        public DBDataType CastParam { get; set; }
        // 0 = no length
        public int CastTypeLength { get; set; }

        /// <summary>
        /// Passes a length of 0, meaning no length.
        /// </summary>
        public DBCastItem(string itemId, string itemName, string dataType, DBItem defineItem, string defineType, DBDataType castParam)
            : this(itemId, itemName, dataType, defineItem, defineType, castParam, 0)
        {
        }

        public DBCastItem(string itemId, string itemName, string dataType, DBItem defineItem, string defineType, DBDataType castParam, int castTypeLength)
            : base(itemId, itemName, dataType, defineType)
        {
            DefineItem = defineItem;
            CastParam = castParam;
            CastTypeLength = castTypeLength;
        }

        protected override void WriteXmlContent(XmlWriter writer)
        {
            writer.WriteStartElement("CastDataType");
            // A null CastParam is written as an empty toDataType attribute.
            writer.WriteAttributeString("toDataType", CastParam == null ? "" : CastParam.DataType);
            // The length is always written, including "0".
            writer.WriteAttributeString("toTypeLength", CastTypeLength.ToString());
            writer.WriteEndElement();
            WriteChild(writer, "CastObject", DefineItem);
        }
    }
}
