/*
 * Turns a binary calculated item (left operand, operator, right operand) into a SQL expression,
 * handing each operand to the handler that DBItemManage.GetDbItem returns for it. GetDbItemStruct
 * flattens the item and its operands into entries that record parent, levels and tables. GetSql
 * then finds its own entry in that list, merges its tables and passes the entry down as the parent
 * of both operands.
 */
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Domain;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation
{
    public class DBExpressCalcutedItemCtr : Interface.IDbItem
    {
        /// <summary>
        /// The expression being handled; every method reads it, so it must be set before any call.
        /// </summary>
        public DBExpressCalcutedItem dBExpressCalcutedItem;
        #region IDbItem 成员

        public List<string> GetTable()
        {
            List<string> listTable = new List<string>();
            // Duplicates are kept, so a table used by both operands appears twice.
            listTable.AddRange(DBItemManage.GetDbItem(dBExpressCalcutedItem.LeftItem).GetTable());
            listTable.AddRange(DBItemManage.GetDbItem(dBExpressCalcutedItem.RightItem).GetTable());

            return listTable;
        }

        public string GetSql(List<DbItemStruct> ListDbItemStruct, DbItemStruct parentItem, ref Dictionary<string, string> dicTables, List<ReportInfoWhere> listWhere)
        {
            string sql = "";

            DbItemStruct itemStruct = null;
            // If several entries match, the last one found is used.
            foreach (DbItemStruct itemStruct1 in ListDbItemStruct)
            {
                DBExpressCalcutedItem tableitem = itemStruct1.dbItem as DBExpressCalcutedItem;
                if (tableitem != null)
                {
                    if (tableitem == this.dBExpressCalcutedItem)
                    {
                        // At top level (parentItem null), any entry for this item matches.
                        if (parentItem == null || itemStruct1.parentDbItem == parentItem.dbItem)//从上级向下找，所以这里的上级是要相同的
                        {
                            itemStruct = itemStruct1;
                            // Only level-0 entries add tables; keys already present keep their
                            // first value.
                            if (itemStruct.vLevel == 0)
                            {
                                Dictionary<string, string> dic = itemStruct1.dicTables;
                                foreach (KeyValuePair<string, string> item in dic)
                                {
                                    if (!dicTables.ContainsKey(item.Key))
                                    {
                                        dicTables.Add(item.Key, item.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Passing this item's entry lets the operands match entries whose parent is this
            // expression; if nothing matched it is null and they render as top level.
            string sl =  DBItemManage.GetDbItem(dBExpressCalcutedItem.LeftItem).GetSql( ListDbItemStruct, itemStruct, ref dicTables, listWhere);
            string sr =  DBItemManage.GetDbItem(dBExpressCalcutedItem.RightItem).GetSql(ListDbItemStruct, itemStruct, ref dicTables, listWhere);
            string ex = dBExpressCalcutedItem.ExpressCalcuted.ExpressCalcutedName;

            DB_TYPE nDBType;
            Login_Out.Login.remoteServer.GetDbType(out nDBType);
            if (nDBType == DB_TYPE.DB2 && ex == "||")
            {
                // On DB2 concatenation is written with CONCAT.
                sql = string.Format("CONCAT({0},{1})", sl, sr);
            }
            else
            {
                // For example, operator "+" with operands a and b gives "(a + b)"; the parentheses
                // keep precedence when expressions nest.
                sql = string.Format("({0} {1} {2})", sl, ex, sr);
            }

            if (parentItem == null)
            {
                // Only the outermost expression gets an alias, for example ItemId 7 gives "(a + b)
                // COL_7".
                sql = sql + string.Format(" COL_{0}", dBExpressCalcutedItem.ItemId);
            }


            return sql;
        }


        public void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct)
        {
            //当前项
            DbItemStruct itemStruct = new DbItemStruct();
            itemStruct.parentDbItem = parentDbItem;
            itemStruct.dbItem = this.dBExpressCalcutedItem;
            itemStruct.hLevel = parentHLevelX;
            itemStruct.vLevel = parentVLevelY;
            itemStruct.SetDicTables(this.GetTable());
            listDbItemStruct.Add(itemStruct);

            // Operands inherit this item's levels and get this expression as parent, which the
            // parent check in GetSql relies on.
            DBItemManage.GetDbItem(dBExpressCalcutedItem.LeftItem).GetDbItemStruct(dBExpressCalcutedItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
            DBItemManage.GetDbItem(dBExpressCalcutedItem.RightItem).GetDbItemStruct(dBExpressCalcutedItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
        }
        #endregion IDbItem 成员

    }
}
