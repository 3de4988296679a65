using System;
using System.Drawing.Printing;

namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表打印选项 (title, range, paper and tips of a printed report)
    /// </summary>
    public class ReportOptions
    {
        public ReportOptions()
        {
            this.PaperKind = PaperKind.A4;
        }

        public string Header { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public string Tips { get; set; }
    }
}
