/*
 * Turns one branch of an SQL CASE expression into text. A branch with a value item becomes "WHEN
 * condition THEN value", and one without becomes an ELSE clause built from the bool item alone.
 * Table collection, SQL building and structure collection all resolve the same one or two child
 * items through DBItemManage.GetDbItem, in the same order.
 */
using Brilator.KMS.Common.Item;
using System.Collections.Generic;
using System.Text;
using Brilator.KMS.MCA.ReportDefine.SQLBuilding.Interface;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.Common.ReportDefine;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.DBItemOperation
{
    public class DBCaseWhenCtr
    {
        /// <summary>
        /// Must be assigned before any method runs; BoolDefineItem is resolved in every method, so
        /// it must be set.
        /// </summary>
        public DBCaseWhen dbCaseWhen;

        /// <summary>
        /// Returns the condition item's tables, then the value item's tables when there is one;
        /// duplicates are kept.
        /// </summary>
        public List<string> GetTable()
        {
            List<string> tmpList = new List<string>();
            tmpList.AddRange(DBItemManage.GetDbItem((dbCaseWhen.BoolDefineItem)).GetTable());
            if (dbCaseWhen.ValueDefineItem != null)
            {
                tmpList.AddRange(DBItemManage.GetDbItem((dbCaseWhen.ValueDefineItem)).GetTable());
            }
            return tmpList;
        }

        public string GetSql(List<DbItemStruct> ListDbItemStruct, DbItemStruct parentItem, ref Dictionary<string, string> dicTables, List<ReportInfoWhere> listWhere)
        {
            StringBuilder sb = new StringBuilder();
            // A null ValueDefineItem marks the ELSE branch, whose fallback expression sits in
            // BoolDefineItem. Both children share the same dicTables by ref, so tables that the
            // condition records are visible when the value is rendered.
            if (dbCaseWhen.ValueDefineItem == null)
            {
                sb.Append(" ELSE " +
                    DBItemManage.GetDbItem((dbCaseWhen.BoolDefineItem)).GetSql(ListDbItemStruct, parentItem, ref dicTables, listWhere)
                    + " ");
            }
            else
            {
                sb.Append(" WHEN "
                    + DBItemManage.GetDbItem((dbCaseWhen.BoolDefineItem)).GetSql(ListDbItemStruct, parentItem, ref dicTables, listWhere)
                    + " THEN "
                    + DBItemManage.GetDbItem((dbCaseWhen.ValueDefineItem)).GetSql(ListDbItemStruct, parentItem, ref dicTables, listWhere)
                    + " ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Adds the condition's structures and then the value's, both at the parent's levels, so
        /// the branch itself adds no level.
        /// </summary>
        public void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct)
        {
            DBItemManage.GetDbItem((dbCaseWhen.BoolDefineItem)).GetDbItemStruct(parentDbItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
            if (dbCaseWhen.ValueDefineItem != null)
            {
                DBItemManage.GetDbItem((dbCaseWhen.ValueDefineItem)).GetDbItemStruct(parentDbItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
            }

        }
    }
}
