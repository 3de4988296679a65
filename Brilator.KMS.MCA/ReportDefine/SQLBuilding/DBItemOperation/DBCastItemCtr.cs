/*
 * Wraps another report item's SQL in a type cast. GetDbItemStruct first adds an entry for the cast
 * item to a flat list, recording its parent and levels. It then has the inner defined item add its
 * own entries with the cast item as parent. GetSql later finds the cast item's entry and merges
 * its tables into the shared dictionary when its vertical level is zero. It then builds the inner
 * SQL and asks the remote server for the cast expression.
 */
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.Interface;
using Brilator.KMS.Common.ReportDefine;
namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation
{
    public class DBCastItemCtr:IDbItem
    {
        public DBCastItem dbCastItem;
        public List<string> GetTable()
        {
            List<string> vTables = new List<string>();
            // The tables come from the inner defined item, and the empty list made above is
            // replaced.
            vTables = DBItemManage.GetDbItem(dbCastItem.DefineItem).GetTable();
            return vTables;
        }
        public string GetSql(List<DbItemStruct> ListDbItemStruct, DbItemStruct parentItem, ref Dictionary<string, string> dicTables, List<ReportInfoWhere> listWhere)
        {
            string vCastSql;
            DbItemStruct dbItemStruct=null;
            foreach (DbItemStruct item in ListDbItemStruct)
            {
                if (item.dbItem == dbCastItem)
                {
                    // With no parent, the first entry for this cast item matches whatever its
                    // parent is.
                    if (parentItem == null || item.parentDbItem == parentItem.dbItem)
                    {
                        dbItemStruct = item;
                        // Only a level-zero entry adds its tables and stops the search. Otherwise
                        // dbItemStruct ends as the last match, or null if there is none.
                        if (item.vLevel == 0)
                        {
                            Dictionary<string, string> dicTableTemp = (item.dicTables);
                            foreach (KeyValuePair<string, string> emum in dicTableTemp)
                            {
                                if (!dicTables.ContainsKey(emum.Key))
                                    dicTables.Add(emum.Key, emum.Value);
                            }
                            break;
                        }
                    }
                }
            }
            // dbItemStruct is passed as the parent so the inner item finds its own entry nested
            // under this cast.
            string vTempSql = DBItemManage.GetDbItem(dbCastItem.DefineItem).GetSql(ListDbItemStruct, dbItemStruct, ref dicTables,listWhere);
            // The data type's name is first turned into a numeric ID by the remote server, and the
            // cast string is built from that ID.
            int vTypeID = KMS.MCA.Login_Out.Login.remoteServer.GetIDByName(dbCastItem.CastParam.DataType.ToString());
            vCastSql = KMS.MCA.Login_Out.Login.remoteServer.GetCastStr(vTempSql, vTypeID,dbCastItem.CastTypeLength);
            // Only top-level items get an alias; ItemId 7 gives " COL_7". Nested casts stay as
            // bare expressions inside their parent's SQL.
            if(parentItem==null)
                vCastSql += string.Format(" COL_{0}",dbCastItem.ItemId);
            return vCastSql;
        }
        public void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct)
        {
            DbItemStruct dbItemStruct = new DbItemStruct();
            dbItemStruct.parentDbItem = parentDbItem;
            dbItemStruct.dbItem = dbCastItem;
            dbItemStruct.hLevel = parentHLevelX;
            dbItemStruct.vLevel= parentVLevelY;
            dbItemStruct.SetDicTables(GetTable());
            listDbItemStruct.Add(dbItemStruct);
            // The inner item keeps the same levels and gets this cast item as its parent, which is
            // the pairing GetSql looks for.
            DBItemManage.GetDbItem(dbCastItem.DefineItem).GetDbItemStruct(dbCastItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
        }
    }
}
