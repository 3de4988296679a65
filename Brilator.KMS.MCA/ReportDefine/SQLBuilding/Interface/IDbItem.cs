/*
 * Contract for report data items: list the tables they use, build SQL from item structs, a parent
 * item and where conditions while adding to a shared table dictionary, and flatten a DBItem at a
 * parent position into structs.
 */
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Common.Struct;

namespace Brilator.KMS.MCA.ReportDefine.SQLBuilding.Interface
{
    /// <summary>
    /// 数据项接口
    /// </summary>
    public interface IDbItem
    {
        List<string> GetTable();

        string GetSql(List<DbItemStruct> ListDbItemStruct, DbItemStruct parentItem, ref Dictionary<string, string> dicTables, List<ReportInfoWhere> listWhere);

        void GetDbItemStruct(DBItem parentDbItem, int parentX, int parentY, ref List<DbItemStruct> listDbItemStruct);
    }
}
