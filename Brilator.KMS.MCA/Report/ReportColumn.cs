namespace Brilator.KMS.MCA.Report
{
    /// <summary>
    /// 报表列配置 (a column's caption, visibility and width)
    /// </summary>
    public class ReportColumn
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public bool System_Column { get; set; }
    }
}
