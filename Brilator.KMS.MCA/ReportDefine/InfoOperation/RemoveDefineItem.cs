/*
 * Deletes a report definition item through the handler for its define type, then drops its id from
 * the global DicBaseInfo.DicAllDbItem dictionary.
 */
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation
{
    public class RemoveDefineItem
    {
        /// <summary>
        /// 删除定义项，并从全局项字典中移除
        /// </summary>
        /// <param name="itemNeedDel"></param>
        /// <param name="isModify"></param>
        public static void DelDBItemFromDBAndUI(DBItem itemNeedDel, bool isModify)
        {
            PreDBItem.CreateDBItemFactory(itemNeedDel.DefineType).DelDBItem(itemNeedDel, isModify);
            // Dictionary.Remove returns false for an absent key, so a missing id does not throw
            // here.
            DicBaseInfo.DicAllDbItem.Remove(itemNeedDel.ItemId);
        }
    }
}
