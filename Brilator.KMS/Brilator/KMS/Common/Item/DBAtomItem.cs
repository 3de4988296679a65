/*
 * Describes a single table column as an item: it holds the column's DB item id and name and the id
 * and name of its table, and the base constructor always receives the item type AllItemType.Atom.
 */
using System;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 原子项目 (a column of a table)
    /// </summary>
    [Serializable]
    public class DBAtomItem : DBItem
    {
        public string DBItemId { get; set; }
        // 列名 (SQL column)
        public string DBItemName { get; set; }
        public string TableID { get; set; }
        public string TableName { get; set; }

        public DBAtomItem(string itemId, string itemName, string dataType, string dbItemId, string dbItemName, string tableID, string tableName)
            : base(itemId, itemName, dataType, AllItemType.Atom)
        {
            DBItemId = dbItemId;
            DBItemName = dbItemName;
            TableID = tableID;
            TableName = tableName;
        }
    }
}
