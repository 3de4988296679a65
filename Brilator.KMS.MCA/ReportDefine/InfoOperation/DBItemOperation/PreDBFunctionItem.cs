/*
 * Builds and deletes function-type data items. SearchInstanceItem returns a cached instance from
 * allItem when one exists. Otherwise it takes the function info and argument item id from
 * DicTempFunctionItem, resolves the argument item recursively through the factory for its
 * DefineType, and caches the new DBFunctionItem in allItem. DelDBItem deletes an argument item
 * with an empty name through that item's own type before removing the function item.
 */
using System.Collections.Generic;

using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Report;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation
{
    /// <summary>
    /// 函数类型的数据项
    /// </summary>
    public class PreDBFunctionItem : PreDBItem
    {
        //函数类型
        public override string GetDBItemType()
        {
            return AllItemType.Function;
        }

        //根据GUID返回函数了类型的数据项的实例
        public override DBItem SearchInstanceItem(DBItem itemNeedCreate, ref Dictionary<string, DBItem> allItem,ref Dictionary<string, DBItem> tempAllItem, DicTempDBItem dicTempDBItem)
        {
            ValidateInitData(itemNeedCreate, allItem, tempAllItem);

            // Returning the cached instance keeps shared sub-items as single objects.
            if (allItem.ContainsKey(itemNeedCreate.ItemId))
            {
                return allItem[itemNeedCreate.ItemId];
            }

            //取得此数据项的函数信息
            DBFunction tempFuncInfo = dicTempDBItem.DicTempFunctionItem[itemNeedCreate.ItemId].DBFuncitonInfo;

            // The argument id is used directly as a key into tempAllItem, so an id missing there
            // throws KeyNotFoundException.
            string tempGuidFuncItem = dicTempDBItem.DicTempFunctionItem[itemNeedCreate.ItemId].FunctionItem.ItemId;

            DBFunctionItem newFunctionItem = new DBFunctionItem(itemNeedCreate.ItemId, itemNeedCreate.ItemName, itemNeedCreate.DataType, tempFuncInfo, 
                                                                PreDBItem.CreateDBItemFactory(tempAllItem[tempGuidFuncItem].DefineType).
                                                                SearchInstanceItem(tempAllItem[tempGuidFuncItem],ref allItem,ref tempAllItem,dicTempDBItem), 
                                                                AllItemType.Function);
            allItem.Add(itemNeedCreate.ItemId, newFunctionItem);

            return newFunctionItem;
        }


        //删除函数类型的数据项
        public override void DelDBItem(DBItem itemNeedDel, bool isModify)
        {
            //如果函数类型的第一个数据项为数据原子项则不用删除
            if (string.IsNullOrEmpty((itemNeedDel as DBFunctionItem).FunctionItem.ItemName))
            {
                // itemNeedDel must be a DBFunctionItem with a non-null FunctionItem, or the member
                // access here throws.
                PreDBItem.CreateDBItemFactory((itemNeedDel as DBFunctionItem).FunctionItem.DefineType).DelDBItem((itemNeedDel as DBFunctionItem).FunctionItem, isModify);
            }

            PreDBItem.RemoveMediaItemAndDefineItem(itemNeedDel, isModify);
        }
    }
}
