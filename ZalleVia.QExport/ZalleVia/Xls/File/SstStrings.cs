namespace ZalleVia.Xls.File
{
	/// <summary>
	/// The shared string table of an export. NPOI builds the table of the saved file from the
	/// cells' text, so nothing is kept here.
	/// </summary>
	public class SstStrings
	{
	}
}
