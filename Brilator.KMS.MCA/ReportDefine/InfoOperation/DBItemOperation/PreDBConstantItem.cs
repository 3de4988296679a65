/*
 * Handles report items of the constant type. It reports its type as AllItemType.Constant and
 * resolves a constant only by finding its ItemId among the items already stored in allItem.
 * Deletion goes through the base class's remote removal.
 */
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Report;
using Brilator.KMS.Common.Report;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation
{
    /// <summary>
    /// 常量类型PreDBConstantItem，主要完成类型为常量类型的dbitem操作
    /// </summary>
    public class PreDBConstantItem : PreDBItem
    {
        /// <summary>
        /// 获得dbitem类型为constant
        /// </summary>
        /// <returns></returns>
        public override string GetDBItemType()
        {
            return AllItemType.Constant;
        }

        /// <summary>
        /// 在allItem中查找常量类型的dbitem，找不到时抛出异常
        /// </summary>
        /// <param name="itemNeedCreate">需要创建的dbitem对象</param>
        /// <param name="allItem">最近存储字典对象，用来存储搜索到的dbitem对象，以提高搜索速度</param>
        /// <param name="tempAllItem">所有可用的各种类型dbitem字典集</param>
        /// <param name="dicTempDBItem"></param>
        /// <returns></returns>
        public override DBItem SearchInstanceItem(DBItem itemNeedCreate, ref Dictionary<string, DBItem> allItem,
            ref Dictionary<string, DBItem> tempAllItem, DicTempDBItem dicTempDBItem)
        {
            // Validation throws when the item is null or tempAllItem is empty, even though only
            // allItem is searched below.
            PreDBItem.ValidateInitData(itemNeedCreate, allItem, tempAllItem);
            DBItem item = null;
            if (allItem.ContainsKey(itemNeedCreate.ItemId))
            {
                item = allItem[itemNeedCreate.ItemId];

                return item;
            }
            // A constant that is not already in allItem cannot be built here, so a failed lookup
            // ends in an RCSException.
            throw new RCSException("类型错误！");           
        }

        /// <summary>
        /// 删除常量类型的dbitem
        /// </summary>
        /// <param name="itemNeedDel"></param>
        /// <param name="isModify"></param>
        public override void DelDBItem(DBItem itemNeedDel, bool isModify)
		{
			// isModify is passed unchanged to the remote server call.
			PreDBConstantItem.RemoveItem(itemNeedDel, isModify);
        }
    }
}
