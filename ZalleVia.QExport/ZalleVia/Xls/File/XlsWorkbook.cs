namespace ZalleVia.Xls.File
{
	/// <summary>
	/// The workbook a column list belongs to; the exporter passes none.
	/// </summary>
	public class XlsWorkbook
	{
	}
}
