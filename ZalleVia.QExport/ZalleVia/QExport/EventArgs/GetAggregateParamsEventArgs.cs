using System;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.EventArgs {
	/// <summary>
	/// This class is used to access the event event GetAggregateParams.
	/// </summary>
	public class GetAggregateParamsEventArgs: System.EventArgs {
		#region Constructors
		/// <summary>
		/// It is a constructor of the GetAggregateParamsEventArgs class.
		/// </summary>
		/// <param name="Sheet"> Identifies a sheet where an aggregate cell is located. </param>
		/// <param name="Col"> Identifies a column where an aggregate cell is located. </param>
		/// <param name="Format"> Identifies a style of the cell. </param>
		/// <param name="FormatText"> Indicates a format of the cell value. </param>
		/// <param name="Value"> Indicates a value of the cell. </param>
		public GetAggregateParamsEventArgs(int Sheet, int Col, XlsFormat Format, string FormatText, string Value) {
			// The String.Empty field initializers run before this body, which overwrites them, so
			// passing null leaves FormatText or Value null.
			this._sheet = Sheet;
			this._col = Col;
			this._format = Format;
			this._formatText = FormatText;
			this._value = Value;
		}
		#endregion

		#region Private members
		private int _sheet;
		private int _col;
		private XlsFormat _format;
		private string _formatText = String.Empty;
		private string _value = String.Empty;
		#endregion

		#region Public properties
		/// <summary>
		/// Identifies a sheet where an aggregate cell is located.
		/// </summary>
		public int Sheet {
			get {
				return _sheet;
			}
		}
		/// <summary>
		/// Identifies a column where an aggregate cell is located.
		/// </summary>
		public int Col {
			get {
				return _col;
			}
		}
		/// <summary>
		/// Identifies a style of the cell.
		/// </summary>
		public XlsFormat Format {
			get {
				return _format;
			}
		}
		/// <summary>
		/// Indicates a format of the cell value.
		/// </summary>
		public string FormatText {
			get {
				return _formatText;
			}
			// FormatText and Value are writable so a handler can replace them, and the code that
			// raised the event reads them back from this instance. Sheet, Col and Format stay
			// read-only.
			set {
				_formatText = value;
			}
		}
		/// <summary>
		/// Indicates a value of the cell.
		/// </summary>
		public string Value {
			get {
				return _value;
			}
			set {
				_value = value;
			}
		}
		#endregion
	}
}
