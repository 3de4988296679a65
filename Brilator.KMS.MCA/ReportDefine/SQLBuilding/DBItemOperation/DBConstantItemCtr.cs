/*
 * Renders a constant report item as an SQL literal and records it in the item-structure list.
 * Constants reference no tables, so the table list is always empty and the recorded structure
 * carries no tables. A top-level constant also gets a column alias built from its id.
 */
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.Interface;
using System;
using System.Collections.Generic;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation
{
    public class DBConstantItemCtr : IDbItem
    {
        public DBConstantItem dBConstantItem;

        #region IDbItem 成员

        /// <summary>
        /// Always empty, since a constant reads from no table.
        /// </summary>
        public List<string> GetTable()
        {
            List<string> tmpList = new List<string>();
            return tmpList;
        }

        public string GetSql(List<DbItemStruct> ListDbItemStruct, DbItemStruct parentItem, ref Dictionary<string, string> dicTables, List<ReportInfoWhere> listWhere)
        {
            string tmpStr = string.Empty;

            // ConstantType "1" marks a string, which is quoted with inner single quotes doubled,
            // e.g. O'Neil -> 'O''Neil'. Any other type is inserted as written.
            if (dBConstantItem.ConstantType.Equals("1"))
            {
                tmpStr = string.Format("'{0}' ", Convert.ToString(dBConstantItem.ConstantValue).Replace("'", "''"));
            }
            else
            {
                tmpStr = string.Format("{0} ", dBConstantItem.ConstantValue);
            }
            // Only a top-level constant gets an alias, e.g. ItemId 7 with value 5 gives "5
            // COL_7". A nested one stays bare so the enclosing expression can embed it.
            if (parentItem == null)
                tmpStr += string.Format(" COL_{0}", dBConstantItem.ItemId);
            return tmpStr;
        }

        public void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY
            , ref List<DbItemStruct> listDbItemStruct)
        {
            DbItemStruct tmpDbItemStruct = new DbItemStruct();
            tmpDbItemStruct.parentDbItem = parentDbItem;
            tmpDbItemStruct.dbItem = dBConstantItem;
            tmpDbItemStruct.hLevel = parentHLevelX;
            tmpDbItemStruct.vLevel = parentVLevelY;
            tmpDbItemStruct.SetDicTables(GetTable());
            listDbItemStruct.Add(tmpDbItemStruct);
        }

        #endregion
    }
}
