/*
 * Turns a function report item into a scalar subquery that applies the function to its wrapped
 * inner item. GetDbItemStruct first records this item and, recursively, its inner item in a flat
 * list with horizontal and vertical levels. GetSql later searches that list for its own entry, the
 * tables it uses and the tables of the level above, which its FROM clause is related to. GetTable
 * and both methods reach the inner item through DBItemManage.GetDbItem.
 */
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBTableOperation;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.Interface;
using System.Collections.Generic;
using System;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation
{
    public class DBFunctionItemCtr : IDbItem
    {
        /// <summary>
        /// 定义函数项
        /// </summary>
        public DBFunctionItem dBFunctionItem;

        public List<string> GetTable()
        {
            // The function's tables are those of its inner item, looked up through
            // DBItemManage.GetDbItem.
            return DBItemManage.GetDbItem(dBFunctionItem.FunctionItem).GetTable();
        }
        /// <summary>
        /// 返回SQL语句
        /// </summary>
        /// <returns>SQL语句</returns>
        public string GetSql(List<DbItemStruct> ListDbItemStruct, DbItemStruct parentItem, ref Dictionary<string, string> dicTables, List<ReportInfoWhere> listWhere)
        {
            string sql = string.Empty;
            string where = string.Empty;
            DbItemStruct curItemStruct = null;//当前项
            Dictionary<string, string> dicParentTables = new Dictionary<string, string>();//当前父项的数据表
            Dictionary<string, string> dicAllParentLevel = new Dictionary<string, string>();//当前同一父层的数据表
            Dictionary<string, string> dicChildTables = new Dictionary<string, string>();//当前项的数据表

            // Picks the entry for this function item: with no parentItem any entry matches,
            // otherwise only the one built under parentItem. Tables of every entry one vertical
            // level above are merged, with the first key winning, so the subquery can be related
            // to its outer query.
            foreach (DbItemStruct item in ListDbItemStruct)
            {
                if (item.dbItem == dBFunctionItem)
                {
                    if ((parentItem == null) || (item.parentDbItem == parentItem.dbItem))
                    {
                        curItemStruct = item;
                        foreach (KeyValuePair<string, string> kvPair in item.dicTables)
                        {
                            dicChildTables.Add(kvPair.Key, kvPair.Value);
                        }
                        foreach (DbItemStruct itemParent in ListDbItemStruct)
                        {
                            if (itemParent.vLevel == (item.vLevel - 1))
                            {
                                dicParentTables = itemParent.dicTables;
                                foreach (KeyValuePair<string, string> parentKV in dicParentTables)
                                {
                                    if (!dicAllParentLevel.ContainsKey(parentKV.Key))
                                    {
                                        dicAllParentLevel.Add(parentKV.Key, parentKV.Value);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            DbTableManage DbTableManage = new DbTableManage();
            string tmpStr = dBFunctionItem.DBFuncitonInfo.FunctionName;
            // The inner item's SQL is built with curItemStruct as its parent, so nested function
            // items produce nested subqueries, e.g. "(SELECT SUM((SELECT MAX(...) FROM ...)) FROM
            // ...".
            string tmpSql = DBItemManage.GetDbItem(dBFunctionItem.FunctionItem).GetSql(ListDbItemStruct, curItemStruct, ref dicChildTables, listWhere);
            sql = String.Format("(SELECT {0}({1}) FROM ", tmpStr, tmpSql);

            //如果同一父层的数据表为空
            if (dicAllParentLevel.Count == 0)
            {
                // If the relation builder yields no table text, dual is used so the SELECT stays
                // valid; without outer-level tables, the item's own tables are related only to
                // themselves.
                string tmpDicSql = DbTableManage.InPolymerizeSqlTableRelationBuild(curItemStruct.dicTables, curItemStruct.dicTables);
                if (tmpDicSql == "")
                {
                    sql += " dual ";
                }
                else
                {
                    sql += DbTableManage.InPolymerizeSqlTableRelationBuild(curItemStruct.dicTables, curItemStruct.dicTables);
                }
            }
            else
            {
                string tmpDicSql = DbTableManage.InPolymerizeSqlTableRelationBuild(curItemStruct.dicTables, curItemStruct.dicTables);
                if (tmpDicSql == "")
                {
                    sql += " dual ";
                }
                else
                {
                    // When outer-level tables exist, the item's tables are related to them, which
                    // ties the subquery to the enclosing query.
                    sql += DbTableManage.InPolymerizeSqlTableRelationBuild(curItemStruct.dicTables, dicAllParentLevel);
                }

            }

            where = SQLBuild.GetWhereStr(ListDbItemStruct, listWhere, curItemStruct.dbItem.ItemId);
            // GetWhereStr was given this item's ItemId, so only conditions for this item are
            // added, and an empty result adds no WHERE clause.
            if (where.Length > 0)
            {
                sql += " WHERE " + where;
            }
            // Only the top-level subquery gets a column alias, e.g. ItemId 7 gives ") COL_7"; a
            // nested one is just closed so it can sit inside the outer function call.
            if (parentItem == null)
                sql += String.Format(") COL_{0}", dBFunctionItem.ItemId);
            else
                sql += ")";
            return sql;
        }

        /// <summary>
        /// 取函数项列表
        /// </summary>
        /// <param name="parentDbItem"></param>
        /// <param name="parentHLevelX"></param>
        /// <param name="parentVLevelY"></param>
        /// <param name="listDbItemStruct"></param>
        public void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct)
        {
            // Places this item at the parent's horizontal level and one vertical level below it,
            // e.g. parent vLevel 0 gives 1. The recursion then puts the inner item at vLevel 2
            // with this function item as its parent, and GetSql depends on these entries being in
            // the list.
            DbItemStruct dbItemStruct = new DbItemStruct();
            dbItemStruct.parentDbItem = parentDbItem;
            dbItemStruct.dbItem = this.dBFunctionItem;
            dbItemStruct.hLevel = parentHLevelX;
            dbItemStruct.vLevel = parentVLevelY + 1;
            dbItemStruct.SetDicTables(GetTable());
            listDbItemStruct.Add(dbItemStruct);

            DBItemManage.GetDbItem(dBFunctionItem.FunctionItem).GetDbItemStruct(dBFunctionItem, dbItemStruct.hLevel, dbItemStruct.vLevel, ref listDbItemStruct);
        }
    }
}
