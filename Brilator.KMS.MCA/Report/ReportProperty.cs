using System.Collections.Generic;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表配置 (a report page: shown or not, and its columns by lower-case field name)
    /// </summary>
    public class ReportProperty
    {
        private Dictionary<string, ReportColumn> columnDic = new Dictionary<string, ReportColumn>();

        public string Name { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; }

        public Dictionary<string, ReportColumn> ColumnDic
        {
            get { return this.columnDic; }
        }
    }
}
