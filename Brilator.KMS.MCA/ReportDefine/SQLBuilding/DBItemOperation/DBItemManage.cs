/*
 * Maps a data item to the object that builds its SQL, and looks up an item's display name in the
 * shared item dictionary.
 */
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common.Item;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.Interface;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation
{
    /// <summary>
    /// 数据项管理 (finds the SQL builder of an item by its kind, and an item's display name)
    /// </summary>
    public class DBItemManage
    {
        /// <summary>
        /// 取得数据项的SQL构建对象
        /// </summary>
        public static IDbItem GetDbItem(DBItem dbItem)
        {
            // The tests run in order; a new item kind needs its own test above the last step, or
            // it reaches the CASE cast.
            if (dbItem is DBAtomItem)
            {
                DBAtomItemCtr ctr = new DBAtomItemCtr();
                ctr.dbAtomItem = (DBAtomItem)dbItem;
                return ctr;
            }
            if (dbItem is DBConstantItem)
            {
                DBConstantItemCtr ctr = new DBConstantItemCtr();
                ctr.dBConstantItem = (DBConstantItem)dbItem;
                return ctr;
            }
            if (dbItem is DBExpressCalcutedItem)
            {
                DBExpressCalcutedItemCtr ctr = new DBExpressCalcutedItemCtr();
                ctr.dBExpressCalcutedItem = (DBExpressCalcutedItem)dbItem;
                return ctr;
            }
            if (dbItem is DBFunctionItem)
            {
                DBFunctionItemCtr ctr = new DBFunctionItemCtr();
                ctr.dBFunctionItem = (DBFunctionItem)dbItem;
                return ctr;
            }
            if (dbItem is DBCastItem)
            {
                DBCastItemCtr ctr = new DBCastItemCtr();
                ctr.dbCastItem = (DBCastItem)dbItem;
                return ctr;
            }
            // Every item that matched none of the tests above is taken as a case item; the cast
            // throws InvalidCastException for any other kind, and a null item also arrives here
            // and yields a builder whose item is null.
            DBCaseItemCtr caseCtr = new DBCaseItemCtr();
            caseCtr.dbCaseItem = (DBCaseItem)dbItem;
            return caseCtr;
        }

        /// <summary>
        /// 取得数据项的显示名称: a name that is no item (a rows-to-columns value) is shown as it is
        /// </summary>
        public static string GetShowName(string itemId)
        {
            DBItem dbItem;
            // A dictionary not yet loaded and an unknown id both give back the id itself.
            if (DicBaseInfo.DicAllDbItem != null && DicBaseInfo.DicAllDbItem.TryGetValue(itemId, out dbItem))
            {
                return dbItem.ItemShowName;
            }
            return itemId;
        }
    }
}
