namespace ZalleVia.QExport.TXT
{
	/// <summary>
	/// Describes, which type of delimited file will be created
	/// 
	/// Most reliable is DIF file type, on all other does not need to work the best with Excel
	/// </summary>
	public enum QExportTextType : int
	{
		/// <summary>
		/// The explicit values keep each file type's number fixed even if members are reordered or
		/// added, so stored or cast integers still select the same format.
		/// </summary>
		etTXT = 0,	// Normal TXT file - data separated by tab character
		etCSV = 1,	// CSV - data separated by FieldSeparator, could be any char
		etDIF = 2,	// Data Interchange Format
		etSYLK = 3	// SYmbolic LinK
	}

	/// <summary>
	/// Describes current state of ITask (ExportTask)
	/// </summary>
	public enum ExportState 
	{
		/// <summary>
		/// DataExport is fetching data, indefinite state
		/// </summary>
		stFetching,


		/// <summary>
		/// DataExport is writing data to text file
		/// </summary>
		stWritting
	}
}
