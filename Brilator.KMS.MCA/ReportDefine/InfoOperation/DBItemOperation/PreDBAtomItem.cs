/*
 * Handles atom-type database items in report definitions. It reports its type as Atom and can only
 * hand back an atom item that already exists; it never builds a new one.
 */
using System.Collections.Generic;

using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Report;
using Brilator.KMS.Common.DicInfo;

namespace Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation
{
    /// <summary>
    /// 原子操作类
    /// </summary>
    public class PreDBAtomItem:PreDBItem
    {
        public override string GetDBItemType()
        {
            return AllItemType.Atom;
        }


        public override DBItem SearchInstanceItem(DBItem itemNeedCreate,
                                                          ref Dictionary<string, DBItem> allItem,
                                                          ref Dictionary<string, DBItem> tempAllItem,DicTempDBItem dicTempDBItem)
        {
            ValidateInitData(itemNeedCreate, allItem, tempAllItem);
            
            // An atom item is returned from allItem by its ItemId. If the ItemId is absent, an
            // RCSException is thrown instead of creating the item, and tempAllItem is left
            // untouched.
            if (allItem.ContainsKey(itemNeedCreate.ItemId))//已经在数据库中建立了实条目
            {
                return allItem[itemNeedCreate.ItemId];
            }
            else
            {
                throw new RCSException("类型错误！");
            }
        }

        public override void DelDBItem(DBItem itemNeedDel, bool isModify)
        {
        }
    }
}
