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
		/// Escapes each character that CharInSpecialCharacters names, so "50% of a_b" becomes
		/// "50\% of a\_b" for LaTeX; a backslash, tilde and caret, which a backslash alone would
		/// turn into commands, become the commands that print them.
		/// </summary>
		internal override string NormalString(string S)
		{
			System.Text.StringBuilder Result = new System.Text.StringBuilder(S.Length);
			foreach (char SChar in S)
			{
				if (!CharInSpecialCharacters(SChar))
				{
					Result.Append(SChar);
					continue;
				}
				switch (SChar)
				{
					case '\\': Result.Append(@"\textbackslash{}"); break;
					case '~': Result.Append(@"\textasciitilde{}"); break;
					case '^': Result.Append(@"\textasciicircum{}"); break;
					default: Result.Append('\\').Append(SChar); break;
				}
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
