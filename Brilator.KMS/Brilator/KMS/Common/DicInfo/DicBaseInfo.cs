/*
 * Holds process-wide caches of report-definition metadata, each a public static dictionary keyed
 * by a string: tables, atom items, functions, background colours, table relations, operators,
 * calculations, joins, same-table primary keys, data types, all items and reports. The fields are
 * public, so any code can fill, clear or replace them, and every reader sees the change at once.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.ReportDefine;

namespace Brilator.KMS.Common.DicInfo
{
    /// <summary>
    /// 报表定义的基础信息缓存 (loaded from the server by GainBaseInfo)
    /// </summary>
    public static class DicBaseInfo
    {
        public static Dictionary<string, DBTable> DicTableInfo = new Dictionary<string, DBTable>();
        public static Dictionary<string, DBAtomItem> DicAtomItemInfo = new Dictionary<string, DBAtomItem>();
        public static Dictionary<string, DBFunction> DicFunctionInfo = new Dictionary<string, DBFunction>();
        public static Dictionary<string, ReportBackgroundColor> DicReportBackgroundColorInfo = new Dictionary<string, ReportBackgroundColor>();
        public static Dictionary<string, DBTableRelations> DicTableRelationsInfo = new Dictionary<string, DBTableRelations>();
        public static Dictionary<string, DBExpressCalcuted> DicExpressCalcutedInfo = new Dictionary<string, DBExpressCalcuted>();
        public static Dictionary<string, DBCal> DicCalInfo = new Dictionary<string, DBCal>();
        public static Dictionary<string, DBJoin> DicJoinInfo = new Dictionary<string, DBJoin>();
        public static Dictionary<string, DBSameTableInfo> DicSameTablePrimaryKeyInfo = new Dictionary<string, DBSameTableInfo>();
        /// <summary>
        /// The only cache whose values are plain ints instead of metadata objects.
        /// </summary>
        public static Dictionary<string, int> DicDataTypeInfo = new Dictionary<string, int>();
        /// <summary>
        /// Its value type is the base DBItem, so it can hold items of every kind, atoms and derived
        /// items alike.
        /// </summary>
        public static Dictionary<string, DBItem> DicAllDbItem = new Dictionary<string, DBItem>();
        public static Dictionary<string, ReportInfo> DicReportInfo = new Dictionary<string, ReportInfo>();
    }
}
