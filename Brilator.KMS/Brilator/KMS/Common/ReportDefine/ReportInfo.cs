/*
 * Carries the whole definition of a custom report: its header fields, the SQL it runs, the
 * selected items, the conditions, the table joins, the layout column lists and, once built, the
 * result table. The constructor creates every list empty, so callers can add to them at once. The
 * scalar fields keep their defaults until they are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brilator.RCS.DBCommon;
using Brilator.KMS.Common.Struct;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 自定义报表 (a custom report: its items, conditions, joins and layout)
    /// </summary>
    [Serializable]
    public class ReportInfo
    {
        public string ReportID { get; set; }
        public string ReportName { get; set; }
        public string Comment { get; set; }
        public DateTime CreateDate { get; set; }
        public string HwAdminID { get; set; }
        // 周起始日
        public short StartDay { get; set; }
        // 行转列 (rows to columns)
        public bool IsHol { get; set; }
        public bool IsShowWeek { get; set; }
        public bool ShowStyle { get; set; }
        public string ReportSql { get; set; }
        /// <summary>
        /// Not created by the constructor, so it is null until a result table is assigned, for
        /// example by CreateDataTable on IReportDefineDao.
        /// </summary>
        public DataTable Dt { get; set; }
        public List<string> HolListID { get; set; }
        public List<string> listTables { get; set; }
        public List<ReportItem> ListID { get; set; }
        public List<ReportInfoWhere> ListReportInfoWhere { get; set; }
        public List<ReportTableJoin> ListTableJoin { get; set; }
        public List<ReportBaseCol> BaseColumns { get; set; }
        public List<ReportHol> HtoLColumns { get; set; }
        public List<ReportContent> ContentColumns { get; set; }
        public List<DbItemStruct> ListDbItemStruct { get; set; }

        public ReportInfo()
        {
            HolListID = new List<string>();
            listTables = new List<string>();
            ListID = new List<ReportItem>();
            ListReportInfoWhere = new List<ReportInfoWhere>();
            ListTableJoin = new List<ReportTableJoin>();
            BaseColumns = new List<ReportBaseCol>();
            HtoLColumns = new List<ReportHol>();
            ContentColumns = new List<ReportContent>();
            ListDbItemStruct = new List<DbItemStruct>();
        }
    }
}
