/*
 * Builds a report's SQL text from its ReportInfo. The displayed items are looked up in the shared
 * item dictionary and expanded into DbItemStruct entries whose table aliases carry a level suffix.
 * They are then rendered into a SELECT list with a FROM clause from DbTableManage, followed by a
 * WHERE clause made from the top-level conditions. GetReportSql runs these steps in that order:
 * the SELECT and WHERE builders read ListDbItemStruct filled by GetDbItemStruct. Column references
 * in conditions resolve to the same Name_vLevelN aliases, so the WHERE text matches the FROM
 * aliases.
 */
using System;
using System.Collections.Generic;
 
using System.Windows.Forms;

using DicInfo = Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation;
 
namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding
{
    public class SQLBuild
    {
        /// <summary>
        /// Tables the generated SELECT list refers to, filled by reference through each item's
        /// GetSql. Its keys drive the FROM construction and end up in reportInfo.listTables.
        /// GetReportSql replaces it on each call.
        /// </summary>
        public Dictionary<string,string> dicTables = new Dictionary<string,string>();

        public List<DbItemStruct> ListDbItemStruct;

        public string ReportSql =string.Empty;
        /// <summary>
        /// Writes the full statement to reportInfo.ReportSql. GetDbItemStruct must run first,
        /// because GetSelectAndFrom and GetWhereStr look items and aliases up in ListDbItemStruct.
        /// listTables is complete only after GetSelectAndFrom has filled dicTables.
        /// </summary>
        public void GetReportSql(ReportInfo reportInfo)
        {
            //初始化

            string sqlselect = string.Empty;
            string sqlWhere = string.Empty;
            List<DBItem> itms = new List<DBItem>();

            this.ListDbItemStruct = new List<DbItemStruct>();
            dicTables = new Dictionary<string, string>();
            itms = GetDbItemStruct(reportInfo);//获取存放表集合

            //获取select　　
            sqlselect = GetSelectAndFrom(itms, reportInfo.ListReportInfoWhere, reportInfo); 
             
            //获得Where
            sqlWhere = SQLBuild.GetWhereStr(ListDbItemStruct, reportInfo.ListReportInfoWhere, "0");
            // Passing "0" selects only conditions without a parent item. An empty result leaves
            // the statement without a WHERE keyword.
            if (sqlWhere.Length > 0)
            {
                sqlselect = string.Format("{0} WHERE {1}", sqlselect, sqlWhere);
            }

            reportInfo.ReportSql = sqlselect;

            //总结表 表join
            reportInfo.listTables.Clear();
            // Refilled from the dicTables keys, so listTables holds table keys, not aliases, for
            // this build only.
            foreach (KeyValuePair<string, string> kvp in dicTables)
            {
                reportInfo.listTables.Add( kvp.Key);
            }
        }
         

        /// <summary>
        /// Concatenates the conditions whose ParentItemID equals parentID, in list order. Each
        /// condition's join word is held back and written before the next matching condition, so
        /// the last one's join is never emitted. Example: condition A with join AND, then B, gives
        /// roughly " ( A = 'x' ) AND  B &gt; 'y' ", with brackets only where HasLeftBra or
        /// HasRightBra is non-zero.
        /// </summary>
        public static string GetWhereStr(List<DbItemStruct> ListDbItemStruct,List<ReportInfoWhere> listWhere,string parentID)
        {

             string where = string.Empty;
            string logcalStr =string.Empty;//逻辑运算　and or
             
            string leftbrackets;
            string rightbrackets;

            string calName;
            string itemName;
            string calValue;

            foreach (var Iws in listWhere)
            {
              if (Iws.ParentItemID == parentID)
              {
                //主要从左至右
                if (logcalStr != string.Empty)
                {
                    where += logcalStr;
                }
                
                //计算符
                calName = DicInfo.DicBaseInfo.DicCalInfo[Iws.CalId].CalName;

                //左括号右括号

                leftbrackets = Iws.HasLeftBra == 0 ? "" : "(";
                rightbrackets = Iws.HasRightBra == 0 ? "" : ")";
                 
                //比较项//需要注意 项有可能是指标，进入之前把指标映射成对应的项
                itemName =  GetColumnStr(ListDbItemStruct, Iws.DefineId,Iws.ParentItemID);

              
                //计算值
                calValue = GetColumnStr(ListDbItemStruct, Iws.CalValue, Iws.CalValueparentID);
                
                // A value that is itself a known item ID is emitted bare as a column or
                // expression. Any other value is quoted as a literal with embedded quotes doubled,
                // so it's becomes 'it''s'. A null value yields an empty quoted string.
                if (DicInfo.DicBaseInfo.DicAllDbItem.ContainsKey(Iws.CalValue))
               
                {
                     where += string.Format(" {0} {1} {2} {3} {4} ",
                     leftbrackets, itemName, calName, calValue, rightbrackets);
                }
                else
                {
                     where += string.Format(" {0} {1} {2} '{3}' {4} ",
                     leftbrackets, itemName, calName, calValue == null ? calValue : calValue.Replace("'", "''"), rightbrackets);
                }
                
   
                logcalStr = DicInfo.DicBaseInfo.DicJoinInfo[Iws.JoinId].JoinName;
              }
            }

            if (where != string.Empty)
            {
                //where前后加空格
                where = string.Format(" {0} ", where);
            }
             
            return where;
        }

        /// <summary>
        /// Maps each ListID entry to its DBItem, trying the lower-case and then the upper-case
        /// DefineId as key; entries found under neither are dropped. Each item then appends its
        /// structures to ListDbItemStruct, which is also stored on reportInfo.
        /// </summary>
        public List<DBItem> GetDbItemStruct(ReportInfo reportInfo)
        {
           int  vlevel = 0;
            List<DBItem> itms = new List<DBItem>();
            ListDbItemStruct = new List<DbItemStruct>(); 
            foreach (var rItem in reportInfo.ListID)
            {
                if (DicInfo.DicBaseInfo.DicAllDbItem.ContainsKey(rItem.DefineId.ToLower()))
                {
                    itms.Add(DicInfo.DicBaseInfo.DicAllDbItem[rItem.DefineId.ToLower()]);
                }
                else
                {
                    if (DicInfo.DicBaseInfo.DicAllDbItem.ContainsKey(rItem.DefineId.ToUpper()))
                    {
                        itms.Add(DicInfo.DicBaseInfo.DicAllDbItem[rItem.DefineId.ToUpper()]);
                    }
                }
            }//所有显示的项目

            foreach (var itm in itms)
            {
                DBItemManage.GetDbItem(itm).GetDbItemStruct(null, vlevel, 0, ref ListDbItemStruct);
                // Each displayed item gets its own horizontal level; its columns stay at vertical
                // level 0, and only the items inside a function go one vertical level down, so a
                // table the displayed columns share has one alias.
                vlevel++;
            }
            // Rewrites each structure's table map to TableName + "_vLevel" + its vLevel; a table
            // named ORDERS at vLevel 1 becomes ORDERS_vLevel1. findTableName builds the same form.
            // The local dicTables here shadows the field of that name.
            for (int i = 0; i < ListDbItemStruct.Count; i++)
            {
                Dictionary<string, string> dicTables = new Dictionary<string, string>();
                foreach (KeyValuePair<string, string> kvp in ListDbItemStruct[i].dicTables)//遍历这个子表中包含的所有表，
                {
                    if (!dicTables.ContainsKey(kvp.Key))
                    {
                       string tableAlisName = DicInfo.DicBaseInfo.DicTableInfo[kvp.Key.ToString()].TableName + "_vLevel" + ListDbItemStruct[i].vLevel;
                     
                        dicTables.Add(kvp.Key, tableAlisName);
                    }

                }
                ListDbItemStruct[i].dicTables = dicTables;//将表别名改为带层级的别名后重新赋值

            }
            reportInfo.ListDbItemStruct = ListDbItemStruct;
            return itms;
        }
        private string GetSelectAndFrom(List<DBItem> listDbItem, List<ReportInfoWhere> listWhere,ReportInfo reportInfo)
        {
            string sqlselect = string.Empty;
            string sqlFrom = string.Empty;
            foreach (var itm in listDbItem)
            {
                sqlselect += string.Format("{0},", DBItemManage.GetDbItem(itm).GetSql(ListDbItemStruct, null, ref dicTables,listWhere));
                
            }
            // At least one displayed item is needed here, since removing the trailing comma from
            // an empty string throws.
            sqlselect = sqlselect.Remove(sqlselect.Length - 1);

            List<string> listTableRelate = new List<string>();
            foreach (KeyValuePair<string, string> kvp in dicTables)
            {
                listTableRelate.Add(kvp.Key);
            }

            #region 

            DBTableOperation.DbTableManage Dbtable = new DBTableOperation.DbTableManage();

            // With no tables recorded the FROM target is DUAL1. Otherwise DbTableManage orders the
            // table keys into a relation list, and TableCondition renders it with the aliases and
            // the report's ListTableJoin.
            if (listTableRelate.Count == 0)
            {
                sqlFrom = "DUAL1";
            }
            else
            {
                List<string> listTableRelate1 = Dbtable.SqlTableRelationBuild( listTableRelate);

                sqlFrom = Dbtable.TableCondition(listTableRelate1, dicTables, reportInfo.ListTableJoin);

            }


            #endregion

            sqlselect = string.Format("SELECT {0} FROM {1}", sqlselect, sqlFrom);

            return sqlselect;
        }
        /// <summary>
        /// Turns a condition operand into SQL. An ID that is not a known item is returned unchanged
        /// and is quoted by the caller. A column of any table becomes alias.ItemName. Any other
        /// item is treated as an expression whose SQL is regenerated from its structure.
        /// </summary>
        private static string GetColumnStr(List<DbItemStruct> ListDbItemStruct,string columnID, string parentID)
        {
            string str = string.Empty;

            if (DicInfo.DicBaseInfo.DicAllDbItem.ContainsKey(columnID) == false)
            {
                return columnID;
            }

            //判断比较的项是否为表的列 
            bool isColumn = false;
            foreach (KeyValuePair<string, Brilator.KMS.Common.Report.DBTable> table in DicInfo.DicBaseInfo.DicTableInfo)
            {
                foreach (Brilator.KMS.Common.Report.DBTableColumn column in table.Value.TableColumns)
                {
                    if (columnID == column.ColumnId)
                    {
                        isColumn = true;
                        break;
                    }
                }

                if (isColumn)
                {
                    break;
                }
            }

            string tableName;
            string columnName;
            if (isColumn)
            {
                tableName=findTableName(columnID, ListDbItemStruct, parentID);
                  
                columnName =DicInfo.DicBaseInfo.DicAllDbItem[columnID].ItemName;
                str += string.Format("{0}.{1}", tableName, columnName);
            }
            else
            {
                //本身是一个表达式重新解析 
                Dictionary<string, string> dicTables = new Dictionary<string, string>();
                List<ReportInfoWhere> listWhere = new List<ReportInfoWhere>();
                Brilator.KMS.Common.Struct.DbItemStruct dbItemstrct=null;
                foreach (var dbItemStruct in ListDbItemStruct)
                {
                    if (dbItemStruct.dbItem.ItemId == columnID)
                    {
                        dbItemstrct = dbItemStruct;
                        break;
                    }
                }
                // Rebuilt with throwaway table and condition collections so the report's own
                // dicTables is not changed; only the text before the first "COL_" is kept.
                string sql = DBItemManage.GetDbItem(dbItemstrct.dbItem).GetSql(ListDbItemStruct, null, ref dicTables,listWhere);
                //去掉多余的（ 
                int i = sql.IndexOf("COL_");

                sql = sql.Remove(i);
                str += sql;
            }

            return str;
        }

        /// <summary>
        /// Returns the level-suffixed alias of the first table in DicTableInfo that has the column.
        /// The level is 0 for top-level conditions, otherwise the vLevel of the structure whose
        /// item is parentID. A parent at vLevel 2 and table ORDERS give ORDERS_vLevel2. If no table
        /// matches, the text NOT FIND TABLE is returned into the SQL.
        /// </summary>
        private static string findTableName(string itemID, List<DbItemStruct> ListDbItemStruct,string parentID)
        {
            string vlevel = "0";
            if (parentID != "0")
            {
                foreach (var e in ListDbItemStruct)
                {
                    if (e.dbItem.ItemId == parentID)
                    {
                        vlevel = e.vLevel.ToString();
                        break;
                    }
                }
            }
            foreach (KeyValuePair<string, Brilator.KMS.Common.Report.DBTable> table in DicInfo.DicBaseInfo.DicTableInfo)
            {
                foreach (Brilator.KMS.Common.Report.DBTableColumn column in table.Value.TableColumns)
                {
                    if (itemID == column.ColumnId)
                    { 
                        string tableName = string.Format(@"{0}_vLevel{1}",table.Value.TableName,vlevel) ;
                          
                        return tableName;
                    }
                }
            }
            return "NOT FIND TABLE";
        }
    }
}
