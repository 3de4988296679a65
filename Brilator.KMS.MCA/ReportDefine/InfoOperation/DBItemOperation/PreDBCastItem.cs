/*
 * Builds and removes cast items in report definitions. SearchInstanceItem first returns any
 * instance already stored in allItem. Otherwise it builds the cast's inner item recursively
 * through the factory for that item's define type, wraps it in a new DBCastItem and stores it.
 * DelDBItem deletes an unnamed inner item through its own factory before removing the cast item
 * itself.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Report;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation
{
    public class PreDBCastItem : PreDBItem
    {

        public override string GetDBItemType()
        {
            return AllItemType.Cast;
        }

        /// <summary>
        /// The item id must be a key of dicTempDBItem.DicTempCastItem, and its DefineItem id must
        /// be a key of tempAllItem, or the indexers throw KeyNotFoundException. Because allItem is
        /// checked first, every lookup of the same id returns one shared instance.
        /// </summary>
        public override DBItem SearchInstanceItem(DBItem itemNeedCreate, ref Dictionary<string,DBItem> allItem, ref Dictionary<string,DBItem> tempAllItem,DicTempDBItem dicTempDBItem)
        {
            ValidateInitData(itemNeedCreate, allItem, tempAllItem);
            if (allItem.ContainsKey(itemNeedCreate.ItemId))
            {
                return allItem[itemNeedCreate.ItemId];
            }

            string defineItemID = dicTempDBItem.DicTempCastItem[itemNeedCreate.ItemId].DefineItem.ItemId;

            DBCastItem castItem = null;
            // A nonzero CastTypeLength selects the constructor that also takes the length; a zero
            // length leaves it out.
            if (dicTempDBItem.DicTempCastItem[itemNeedCreate.ItemId].CastTypeLength != 0)
            {
                castItem = new DBCastItem(itemNeedCreate.ItemId, itemNeedCreate.ItemName, 
                    itemNeedCreate.DataType, CreateDBItemFactory(tempAllItem[defineItemID].DefineType).
                    SearchInstanceItem(tempAllItem[defineItemID], ref allItem, ref tempAllItem,dicTempDBItem),
                    AllItemType.Cast, dicTempDBItem.DicTempCastItem[itemNeedCreate.ItemId].CastParam, 
                    dicTempDBItem.DicTempCastItem[itemNeedCreate.ItemId].CastTypeLength);
            }
            else
            {
                castItem = new DBCastItem(itemNeedCreate.ItemId, itemNeedCreate.ItemName,
                    itemNeedCreate.DataType, CreateDBItemFactory(tempAllItem[defineItemID].DefineType).
                    SearchInstanceItem(tempAllItem[defineItemID], ref allItem, ref tempAllItem , dicTempDBItem),
                    AllItemType.Cast, dicTempDBItem.DicTempCastItem[itemNeedCreate.ItemId].CastParam);
            }

            // Storing the result here is what lets later lookups of this id return this instance.
            allItem.Add(itemNeedCreate.ItemId, castItem);
            return castItem;
        }

        public override void DelDBItem(DBItem itemNeedDel, bool isModify)
        {
            //表达式定义的子表达式如果是系统表达式，则应该删除定义
            if (string.IsNullOrEmpty((itemNeedDel as DBCastItem).DefineItem.ItemName))
            {
                CreateDBItemFactory((itemNeedDel as DBCastItem).DefineItem.DefineType).DelDBItem((itemNeedDel as DBCastItem).DefineItem, isModify);
            }

            // The base-class helper removes the cast item itself, whatever happened to its inner
            // item above.
            RemoveMediaItemAndDefineItem(itemNeedDel, isModify);

        }


    }
}
