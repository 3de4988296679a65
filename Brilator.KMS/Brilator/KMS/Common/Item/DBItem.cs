using System;
using System.Xml;
using Brilator.KMS.Common.ReportDefine;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 报表项目 (an item a custom report is built from: a column, a constant or an expression over other items)
    /// </summary>
    [Serializable]
    public abstract class DBItem
    {
        public string ItemId { get; set; }
        public string ItemName { get; set; }
        public string ItemShowName { get; set; }
        // AllItemType.Numeric, Character, Time, Binary
        public string DataType { get; set; }
        // AllItemType.Atom, Constant, Cast, Express, Case, Function
        public string DefineType { get; set; }

        /// <summary>
        /// 原子项目 (a table column)
        /// </summary>
        public bool IsAtom
        {
            get { return DefineType == AllItemType.Atom; }
        }

        protected DBItem(string itemId, string itemName, string dataType, string defineType)
        {
            ItemId = itemId;
            ItemName = itemName;
            ItemShowName = itemName;
            DataType = dataType;
            DefineType = defineType;
        }

        /// <summary>
        /// 显示用的编号串 ({id})
        /// </summary>
        public virtual string GetShowIdStr()
        {
            return "{" + ItemId + "}";
        }

        public void SetItemName(string itemName)
        {
            ItemName = itemName;
            ItemShowName = itemName;
        }

        /// <summary>
        /// 修改已有项目: the item takes the id of the one it replaces
        /// </summary>
        public void SetModifyId(string itemId)
        {
            ItemId = itemId;
        }

        /// <summary>
        /// 写出项目 (the element ImportReport reads back: named by the kind, with the items it uses inside)
        /// </summary>
        public void WriteXml(ref XmlWriter writer)
        {
            writer.WriteStartElement(GetType().Name);
            writer.WriteAttributeString(XmlNodeName.ItemId, ItemId);
            writer.WriteAttributeString("itemName", ItemName);
            writer.WriteAttributeString("dataType", DataType);
            writer.WriteAttributeString("defineType", DefineType);
            WriteXmlContent(writer);
            writer.WriteEndElement();
        }

        protected virtual void WriteXmlContent(XmlWriter writer)
        {
        }

        protected static void WriteChild(XmlWriter writer, string name, DBItem item)
        {
            writer.WriteStartElement(name);
            if (item != null)
            {
                item.WriteXml(ref writer);
            }
            writer.WriteEndElement();
        }
    }
}
