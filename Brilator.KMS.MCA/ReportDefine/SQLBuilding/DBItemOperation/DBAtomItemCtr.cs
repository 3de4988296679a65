/*
 * Handles a single table column, an atom item, during report SQL generation. GetDbItemStruct
 * records the column's position in the item tree together with its table. GetSql later finds that
 * record to get the vertical level and merges its tables into the caller's table dictionary. It
 * then emits an aliased column reference. dbAtomItem must be assigned before either method is
 * called.
 */
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.Interface;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Common.Struct;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation
{
    public class DBAtomItemCtr:IDbItem
    {

        /// <summary>
        /// Public field with no default; both methods dereference it.
        /// </summary>
        public DBAtomItem dbAtomItem;

        public List<string> GetTable()
        {
            List<string> listTables = new List<string>();
            listTables.Add(dbAtomItem.TableID);
            return listTables;
        }

        /// <summary>
        /// A null parentItem means a top-level select column. The match is the first record whose
        /// dbItem is this same instance and, when a parent is given, whose parentDbItem is that
        /// parent's item.
        /// </summary>
        public string GetSql(List<DbItemStruct> ListDbItemStruct, DbItemStruct parentItem, ref Dictionary<string, string> dicTables,List<ReportInfoWhere> listWhere)
        {
            int VLevel=0;

            foreach (DbItemStruct dbitemstruct in ListDbItemStruct)
            {
                if (dbitemstruct.dbItem == dbAtomItem)//若当前节点为要找的DBAtomItem
                {
                    if ((parentItem == null) || (dbitemstruct.parentDbItem == parentItem.dbItem))//当未传进父节点或找到item的父节点与传进的父节点相同(这样才是当前item所要求的父亲节点的sql)
                    {
                        VLevel = dbitemstruct.vLevel;
                        Dictionary<string, string> dicTable = dbitemstruct.dicTables;

                        foreach (KeyValuePair<string, string> kv in dicTable)
                        {
                            // Keys already present keep their existing value, so the first entry
                            // added wins.
                            if (!dicTables.ContainsKey(kv.Key))
                            {
                                dicTables.Add(kv.Key, kv.Value);
                            }
                        }

                        break;
                    }
                }
            }

            // VLevel stays 0 when no record matches. Table "T", level 2 and column "C" give
            // "T_vLevel2.C", and at top level id 5 appends " COL_5".
            string sql = string.Format("{0}_vLevel{1}.{2}", dbAtomItem.TableName, VLevel, dbAtomItem.DBItemName);
            if (parentItem == null)
            {
                sql += string.Format(" COL_{0}", dbAtomItem.DBItemId);
            }

            return sql;

        }

        /// <summary>
        /// 获取dbAtomItem表达式信息结构
        /// </summary>
        /// <param name="parentDbItem"></param>
        /// <param name="parentHLevelX"></param>
        /// <param name="parentVLevelY"></param>
        /// <param name="listDbItemStruct"></param>
        public void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct)
        {
            //对象的创建 传参：父亲结点，当前的横纵坐标，父亲结点的横纵坐标
            DbItemStruct dbStruct = new DbItemStruct();

            dbStruct.parentDbItem = parentDbItem;

            dbStruct.dbItem = dbAtomItem;
            // An atom is a leaf, so it takes the coordinates passed in unchanged and adds no child
            // records.
            dbStruct.hLevel = parentHLevelX;
            dbStruct.vLevel = parentVLevelY;
            dbStruct.SetDicTables(GetTable());

            listDbItemStruct.Add(dbStruct);
        }


    }
}
