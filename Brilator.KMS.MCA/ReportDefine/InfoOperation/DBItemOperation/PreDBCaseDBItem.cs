/*
 * Turns a stored CASE data item definition into a live DBCaseItem, and deletes one again.
 * SearchInstanceItem first returns any instance already in allItem. Otherwise it reads the
 * temporary CASE definition from dicTempDBItem, resolves its subject item and each WHEN's
 * condition and value items through the factory matching each item's DefineType, and registers the
 * result in allItem. DelDBItem walks the same parts, handing nested items to their own type's
 * DelDBItem before removing the CASE item itself.
 */
using System;
using System.Collections.Generic;

using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Report;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation
{
    /// <summary>
    /// CASE类型的数据项
    /// </summary>
    public class PreDBCaseDBItem : PreDBItem
    {
        //根据GUID返回CASE类型的数据项的实例
        public override DBItem SearchInstanceItem(DBItem itemNeedCreate, ref Dictionary<string, DBItem> allItem, ref Dictionary<string, DBItem> tempAllItem, DicTempDBItem dicTempDBItem)
        {
            ValidateInitData(itemNeedCreate, allItem, tempAllItem);

            // allItem doubles as a cache, so an item referenced by several CASE or function items
            // is built once and shared.
            if (allItem.ContainsKey(itemNeedCreate.ItemId))
            {
                return allItem[itemNeedCreate.ItemId];
            }

            // The id must have an entry in DicTempCaseItem, otherwise the indexer throws
            // KeyNotFoundException.
            string guidCaseItem = dicTempDBItem.DicTempCaseItem[itemNeedCreate.ItemId].CaseItem.ItemId;
            DBCaseItem caseItem = null ;
            // An empty subject id gives a CASE with a null subject item; otherwise the subject is
            // built recursively from its tempAllItem entry.
            if (string.IsNullOrEmpty(guidCaseItem))
            {
                caseItem = new DBCaseItem(itemNeedCreate.ItemId, itemNeedCreate.ItemName, itemNeedCreate.DataType, null, AllItemType.Case);
            }
            else
            {
                caseItem = new DBCaseItem(itemNeedCreate.ItemId, itemNeedCreate.ItemName, itemNeedCreate.DataType, PreDBItem.CreateDBItemFactory(tempAllItem[guidCaseItem].DefineType).
            SearchInstanceItem(tempAllItem[guidCaseItem],ref allItem,ref tempAllItem,dicTempDBItem),
                                      AllItemType.Case);
            }

            DBCaseWhen tempCaseWhen = null;

            foreach (DBCaseWhen tempWhen in dicTempDBItem.DicTempCaseItem[itemNeedCreate.ItemId].CaseWhen)
            {
                // A WHEN with no value item id gets a null value part, but its condition item is
                // still resolved.
                if (!string.IsNullOrEmpty(tempWhen.ValueDefineItem.ItemId))
                {
                    tempCaseWhen = new DBCaseWhen(PreDBItem.CreateDBItemFactory(tempAllItem[tempWhen.BoolDefineItem.ItemId].DefineType).
                        SearchInstanceItem(tempAllItem[tempWhen.BoolDefineItem.ItemId],ref allItem,ref tempAllItem, dicTempDBItem),
                        PreDBItem.CreateDBItemFactory(tempAllItem[tempWhen.ValueDefineItem.ItemId].DefineType).
                        SearchInstanceItem(tempAllItem[tempWhen.ValueDefineItem.ItemId], ref allItem, ref tempAllItem, dicTempDBItem),
                        itemNeedCreate.ItemId);
                }
                else
                {
                    tempCaseWhen = new DBCaseWhen(PreDBItem.CreateDBItemFactory(tempAllItem[tempWhen.BoolDefineItem.ItemId].DefineType).
                        SearchInstanceItem(tempAllItem[tempWhen.BoolDefineItem.ItemId], ref allItem, ref tempAllItem, dicTempDBItem),
                       null, itemNeedCreate.ItemId);
                }

                caseItem.AddCase(tempCaseWhen);
            }
            // Nested items are resolved and cached first; the CASE item is added under its own id
            // only after all WHEN parts are attached.
            allItem.Add(itemNeedCreate.ItemId, caseItem);

            return caseItem;
        }

        //CASE类型
        public override string GetDBItemType()
        {
            return AllItemType.Case;
        }


        //删除CASE类型的数据项
        public override void DelDBItem(DBItem itemNeedDel, bool isModify)
        {
            //首先删除CASE的第一项如果此项为非原子项
            if ((itemNeedDel as DBCaseItem).CaseItem != null 
                && string.IsNullOrEmpty((itemNeedDel as DBCaseItem).CaseItem.ItemName))
            {
                // itemNeedDel must be a DBCaseItem, since the as-cast otherwise yields null and
                // the member access throws. A subject item with an empty ItemName is deleted
                // through its own type's operation.
                PreDBItem.CreateDBItemFactory((itemNeedDel as DBCaseItem).CaseItem.DefineType).
                    DelDBItem((itemNeedDel as DBCaseItem).CaseItem,isModify);
            }
            if ((itemNeedDel as DBCaseItem).CaseItem == null)
            {
                // This runs only for a CASE without a subject. It deletes the condition item of
                // each WHEN whose value item is set and whose condition item has an empty name and
                // is not a constant; value items are left untouched.
                Array.ForEach((itemNeedDel as DBCaseItem).CaseWhen, tempWhen =>
                                                        {
                                                            if (tempWhen.ValueDefineItem != null &&
                                                                string.IsNullOrEmpty(tempWhen.BoolDefineItem.ItemName) &&
                                                                !tempWhen.BoolDefineItem.DefineType.Equals(AllItemType.Constant))
                                                            {

                                                            PreDBItem.CreateDBItemFactory(tempWhen.BoolDefineItem.DefineType).
                                                                DelDBItem(tempWhen.BoolDefineItem, isModify);
                                                }
                                            }
                                    );
            }
            // The CASE item's own records are removed last, after its nested parts.
            PreDBItem.RemoveMediaItemAndDefineItem(itemNeedDel, isModify);
        }
    }
}
