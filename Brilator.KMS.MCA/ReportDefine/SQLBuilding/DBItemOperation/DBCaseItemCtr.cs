/*
 * Builds the SQL of a CASE item: its optional operand goes to the builder DBItemManage picks for
 * it, and each branch goes to a DBCaseWhenCtr. GetDbItemStruct must run first, because it records
 * one structure per item together with its parent. GetSql later finds its own structure by that
 * item-and-parent pair, merges that structure's tables when it is on level 0, and hands the
 * structure to the children as their parent.
 */
using System.Collections.Generic;
using System.Text;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.Interface;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation
{
    /// <summary>
    /// CASE 项的SQL构建: "CASE [operand] WHEN ... THEN ... ELSE ... END", the branches built by DBCaseWhenCtr
    /// </summary>
    public class DBCaseItemCtr : IDbItem
    {
        /// <summary>
        /// The item being built; all three methods read it, so it must be set before any call.
        /// </summary>
        public DBCaseItem dbCaseItem;

        /// <summary>
        /// Operand tables come first, then each branch's tables in order; this is a plain list, so
        /// a table used twice appears twice.
        /// </summary>
        public List<string> GetTable()
        {
            List<string> tmpList = new List<string>();
            if (dbCaseItem.CaseItem != null)
            {
                tmpList.AddRange(DBItemManage.GetDbItem(dbCaseItem.CaseItem).GetTable());
            }
            foreach (DBCaseWhen caseWhen in dbCaseItem.CaseWhen)
            {
                tmpList.AddRange(GetWhenCtr(caseWhen).GetTable());
            }
            return tmpList;
        }

        public string GetSql(List<DbItemStruct> ListDbItemStruct, DbItemStruct parentItem, ref Dictionary<string, string> dicTables, List<ReportInfoWhere> listWhere)
        {
            DbItemStruct itemStruct = null;
            foreach (DbItemStruct item in ListDbItemStruct)
            {
                // Several structures can hold the same item; matching the parent as well picks the
                // one for this place in the tree, and with no parent the first match is taken.
                if (item.dbItem == dbCaseItem && (parentItem == null || item.parentDbItem == parentItem.dbItem))
                {
                    itemStruct = item;
                    // Only a level-0 structure adds its tables, and a key already present keeps
                    // its first value.
                    if (item.vLevel == 0)
                    {
                        foreach (KeyValuePair<string, string> kv in item.dicTables)
                        {
                            if (!dicTables.ContainsKey(kv.Key))
                            {
                                dicTables.Add(kv.Key, kv.Value);
                            }
                        }
                    }
                    break;
                }
            }

            StringBuilder sb = new StringBuilder("CASE ");
            if (dbCaseItem.CaseItem != null)
            {
                sb.Append(DBItemManage.GetDbItem(dbCaseItem.CaseItem).GetSql(ListDbItemStruct, itemStruct, ref dicTables, listWhere));
            }
            foreach (DBCaseWhen caseWhen in dbCaseItem.CaseWhen)
            {
                sb.Append(GetWhenCtr(caseWhen).GetSql(ListDbItemStruct, itemStruct, ref dicTables, listWhere));
            }
            sb.Append("END");
            // Only the top item gets an alias: with ItemId 7 the text ends "END COL_7"; when
            // nested, the bare CASE expression goes into the parent's SQL.
            if (parentItem == null)
            {
                sb.Append(string.Format(" COL_{0}", dbCaseItem.ItemId));
            }
            return sb.ToString();
        }

        public void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct)
        {
            // The item is added before its children, so its entry comes ahead of theirs; the
            // children get this item as parent and the same levels.
            DbItemStruct itemStruct = new DbItemStruct();
            itemStruct.parentDbItem = parentDbItem;
            itemStruct.dbItem = dbCaseItem;
            itemStruct.hLevel = parentHLevelX;
            itemStruct.vLevel = parentVLevelY;
            itemStruct.SetDicTables(GetTable());
            listDbItemStruct.Add(itemStruct);
            if (dbCaseItem.CaseItem != null)
            {
                DBItemManage.GetDbItem(dbCaseItem.CaseItem).GetDbItemStruct(dbCaseItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
            }
            foreach (DBCaseWhen caseWhen in dbCaseItem.CaseWhen)
            {
                GetWhenCtr(caseWhen).GetDbItemStruct(dbCaseItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
            }
        }

        private static DBCaseWhenCtr GetWhenCtr(DBCaseWhen caseWhen)
        {
            DBCaseWhenCtr whenCtr = new DBCaseWhenCtr();
            whenCtr.dbCaseWhen = caseWhen;
            return whenCtr;
        }
    }
}
