/*
 * Creates and removes expression items in a report definition: two operands joined by a
 * calculation. Creation looks up the expression's template in dicTempDBItem and builds both
 * operands first, through the factory for each operand's own define type. Every built item is
 * cached in allItem, so one id yields one shared instance. Deletion walks the operands the same
 * way before removing the expression itself.
 */
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Report;
namespace Brilator.KMS.MCA.ReportDefine.InfoOperation.DBItemOperation
{
    /// <summary>
    /// 准备计算的表达式对象的创建
    /// </summary>
    public class PreDBExpressItem : PreDBItem
    {
        /// <summary>
        /// 获得创建对象的类型
        /// </summary>
        /// <returns>返回创建对象的类型</returns>
        public override string GetDBItemType()
        {
            return AllItemType.Express;
        }
        /// <summary>
        /// 检查对象之前是否已经创建并实例化，并且返回正确的对象
        /// </summary>
        /// <param name="itemNeedCreate">需要检查的对象</param>
        /// <param name="allItem">实例化对象的存储表</param>
        /// <param name="tempAllItem">临时对象</param>
        /// <param name="dicTempDBItem">不会随流向服务端的实例化表</param>
        /// <returns>返回实例化的对象</returns>
        public override DBItem SearchInstanceItem(DBItem itemNeedCreate, ref Dictionary<string, DBItem> allItem, ref Dictionary<string, DBItem> tempAllItem, DicTempDBItem dicTempDBItem)
        {
            ValidateInitData(itemNeedCreate, allItem, tempAllItem);
            // An id already in allItem returns the cached instance, so an operand shared by
            // several expressions is built only once.
            if (allItem.ContainsKey(itemNeedCreate.ItemId))
            {
                return allItem[itemNeedCreate.ItemId];
            }
            else
            {
                //1、获得计算对象
                DBExpressCalcuted expressDBItem = dicTempDBItem.DicTempExpressItem[itemNeedCreate.ItemId].ExpressCalcuted;
                //2、获得对象的ID
                string leftDBItemID = dicTempDBItem.DicTempExpressItem[itemNeedCreate.ItemId].LeftItem.ItemId;
                string rightDBItemID = dicTempDBItem.DicTempExpressItem[itemNeedCreate.ItemId].RightItem.ItemId;
                //3、创建新的对象
                DBExpressCalcutedItem newCalDBItem = new DBExpressCalcutedItem(itemNeedCreate.ItemId, itemNeedCreate.ItemName,
                    itemNeedCreate.DataType, expressDBItem, CreateDBItemFactory(tempAllItem[leftDBItemID].DefineType).SearchInstanceItem(tempAllItem[leftDBItemID], ref allItem, ref tempAllItem, dicTempDBItem), CreateDBItemFactory(tempAllItem[rightDBItemID].DefineType).SearchInstanceItem(tempAllItem[rightDBItemID], ref allItem, ref tempAllItem, dicTempDBItem), AllItemType.Express);
                //4、添加到表中
                allItem.Add(itemNeedCreate.ItemId, newCalDBItem);
                //5、返回新的对象
                return newCalDBItem;
            }
        }
        /// <summary>
        /// 删除内部信息的方法
        /// </summary>
        /// <param name="itemNeedDel">该对象是需要进行操作的对象</param>
        /// <param name="isModify">是否修改</param>
        public override void DelDBItem(DBItem itemNeedDel, bool isModify)
        {
            // Only an operand with a null or empty ItemName is deleted along with the expression;
            // a named operand is left in place. itemNeedDel must be a DBExpressCalcutedItem, or
            // the cast throws.
            if (string.IsNullOrEmpty(((DBExpressCalcutedItem)itemNeedDel).LeftItem.ItemName))
            {
                CreateDBItemFactory(((DBExpressCalcutedItem)itemNeedDel).LeftItem.DefineType).DelDBItem(((DBExpressCalcutedItem)itemNeedDel).LeftItem, isModify);
            }
            if (string.IsNullOrEmpty(((DBExpressCalcutedItem)itemNeedDel).RightItem.ItemName))
            {
                CreateDBItemFactory(((DBExpressCalcutedItem)itemNeedDel).RightItem.DefineType).DelDBItem(((DBExpressCalcutedItem)itemNeedDel).RightItem, isModify);
            }
            // The expression's own entries are removed last, after its unnamed operands.
            RemoveMediaItemAndDefineItem(itemNeedDel, isModify);
        }
    }
}
