using System.Data;

namespace Brilator.KMS.MCA.Employee.ExportImport
{
    /// <summary>
    /// 导出格式: what each export writes to its XML and Excel files (ExportBranch gives both)
    /// </summary>
    public partial class BaseExport
    {
        /// <summary>
        /// 导出到XML
        /// </summary>
        protected virtual void ExportXml(string filePath)
        {
        }

        /// <summary>
        /// Excel的数据: one table for the sheet
        /// </summary>
        protected virtual DataSet SetExcelCellValue(out bool haveHeader)
        {
            haveHeader = true;
            return new DataSet();
        }
    }
}
