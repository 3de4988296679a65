using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 表关系 (how table one joins table two: pairs of columns)
    /// </summary>
    [Serializable]
    public class DBTableRelations
    {
        public string RelationId { get; set; }
        public string TableIdOne { get; set; }
        public string TableIdTwo { get; set; }
        public List<ColumnRelation> ColumnsRelations { get; set; }

        public ColumnRelation[] GetTableColumnsRelations()
        {
            return ColumnsRelations == null ? new ColumnRelation[0] : ColumnsRelations.ToArray();
        }
    }
}
