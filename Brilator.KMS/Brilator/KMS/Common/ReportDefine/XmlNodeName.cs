/*
 * Gathers in one place the exact names used when a report definition is written to or read from
 * XML, so the writer and the reader agree. XML names are case-sensitive and matched as exact
 * strings. Changing a value here means documents that use the old name are no longer recognised.
 */
using System;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表导入导出的XML节点名称
    /// </summary>
    public static class XmlNodeName
    {
        public const string DefineReport = "DefineReport";
        public const string ReportInformation = "ReportInformation";
        public const string ReportId = "reportId";
        public const string ReportName = "reportName";
        public const string HwAdminId = "hwAdminId";
        public const string CreateTime = "createTime";
        public const string IsShowWeek = "isShowWeek";
        public const string StartDay = "startDay";
        public const string ShowStyle = "showStyle";
        public const string Comment = "comment";
        public const string DBItem = "DBItem";
        public const string ItemId = "itemId";
        public const string DefineId = "defineId";
        /// <summary>
        /// Several names come in pairs: a plain one and one prefixed with Every, such as
        /// ReportUseItem and EveryReportUseItem, and also ReportWhereInfo with EveryReportWhere.
        /// </summary>
        public const string ReportUseItem = "ReportUseItem";
        public const string EveryReportUseItem = "EveryReportUseItem";
        /// <summary>
        /// SEQUENCE ("sequence") and Seq ("seq") are two different names, so use the one the
        /// matching reader expects.
        /// </summary>
        public const string SEQUENCE = "sequence";
        public const string ReportWhereInfo = "ReportWhereInfo";
        public const string EveryReportWhere = "EveryReportWhere";
        public const string CalId = "calId";
        public const string CalValue = "calValue";
        public const string JoinId = "joinId";
        public const string Seq = "seq";
        public const string HasLeftBra = "hasLeftBra";
        public const string HasRightBra = "hasRightBra";
        public const string DefineIDParent = "defineIdParent";
        public const string CalValueParent = "calValueParent";
        public const string ReportTableJoin = "ReportTableJoin";
        public const string EveryReportTableJoin = "EveryReportTableJoin";
        public const string TableRelationID = "tableRelationId";
        public const string TableJoinShowStyle = "tableJoinShowStyle";
        public const string ReportBaseCol = "ReportBaseCol";
        public const string EveryReportBaseCol = "EveryReportBaseCol";
        public const string ReportHol = "ReportHol";
        public const string EveryReportHol = "EveryReportHol";
        public const string ReportContent = "ReportContent";
        public const string EveryReportContent = "EveryReportContent";
        public const string SplitValue = "splitValue";
    }
}
