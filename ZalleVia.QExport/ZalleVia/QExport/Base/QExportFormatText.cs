namespace ZalleVia.QExport.Base
{
	using System.ComponentModel;

	/// <summary>
	/// Abstract class for the file exports with a formatted layout (RTF, LaTeX, XLS). Execute runs
	/// ExportRoutine, which an export that writes its file itself overrides.
	/// </summary>
	public abstract class QExportFormatText : QExportText
	{
		/// <summary>
		/// Writes the result file; by default the text export of QExportText.
		/// </summary>
		protected virtual void ExportRoutine()
		{
			ExportToFile();
		}

		/// <summary>
		/// Puts a backslash before each character that CharInSpecialCharacters names, so
		/// "50% of a_b" becomes "50\% of a\_b" for LaTeX.
		/// </summary>
		internal override string NormalString(string S)
		{
			System.Text.StringBuilder Result = new System.Text.StringBuilder(S.Length);
			foreach (char SChar in S)
			{
				if (CharInSpecialCharacters(SChar))
				{
					Result.Append('\\');
				}
				Result.Append(SChar);
			}
			return Result.ToString();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void Execute()
		{
			// QExportText.Execute is passed over: the file is written by ExportRoutine.
			ExportRoutine();
			ShowResult();
		}
	}
}
