/*
 * Event data that pairs a fixed column number with a writable text, so a handler can replace the
 * text for that column.
 */
namespace ZalleVia.QExport.EventArgs {

	using System;

	/// <summary>
	/// The GetExportTextEventArgs contains Export-specific event-information
	/// </summary>
	public class GetExportTextEventArgs : System.EventArgs {
		#region Fields

		private int _colNo;
		/// <summary>
		/// The constructor overwrites this initializer, so Text may be null if null was passed in.
		/// </summary>
		private string _text = string.Empty;

		#endregion Fields

		#region Methods

		public GetExportTextEventArgs(int ColNo, string Text) {
			this._colNo = ColNo;
			this._text = Text;
		}
		#endregion Methods

		#region Properties

		public int ColNo {
			get {
				return _colNo;
			}
		}

		public string Text {
			get {
				return _text;
			}
			set {
				_text = value;
			}
		}
		#endregion Properties

	}
}
