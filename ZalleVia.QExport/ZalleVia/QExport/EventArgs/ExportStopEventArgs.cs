using System;

namespace ZalleVia.QExport.EventArgs
{
	/// <summary>
	/// Export Fail event arguments
	/// </summary>
	public class ExportStopEventArgs : System.EventArgs
	{
		/// <summary>
		/// Set from the constructor and writable afterwards, so a handler can change the answer
		/// before the provider reads it.
		/// </summary>
		private bool _canContinue;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="CanContinue">Can provider continue export?</param>
		public ExportStopEventArgs(bool CanContinue)
		{
			_canContinue = CanContinue;
		}

		/// <summary>
		/// Can provider continue export
		/// </summary>
		public bool CanContinue
		{
			get { return _canContinue; }
			set { _canContinue = value; }
		}
	}
}
