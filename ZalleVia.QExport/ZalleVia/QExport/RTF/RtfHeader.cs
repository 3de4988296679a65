/*
 * Holds the four values of an RTF document header (format version, character set keyword, default
 * font number and default tab width) and computes how many characters they take when written out.
 * Clone copies all four into a new instance.
 */
namespace ZalleVia.QExport.RTF {
	using System;

	//***********************************************************
	/// <summary>
	///	RTF-file header class
	/// </summary>
	//***********************************************************
	internal class RtfHeader : ICloneable {
		
		#region Variables

		private int _version = 1;
		private string _code = "ansi";
		private int _defaultFont = 0;
		/// <summary>
		/// 720 is the tab width in RTF twips, where 1440 twips make an inch, so the default tab is
		/// half an inch.
		/// </summary>
		private int _defaultTab = 720;
		#endregion Variables

		#region Properties

		public int Version {
			get { return _version; }
			set { _version = value; }
		}


		public string Code {
			get { return _code; }
			set { _code = value; }
		}


		public int DefaultFont {
			get { return _defaultFont; }
			set { _defaultFont = value; }
		}

		public int DefaultTab {
			get { return _defaultTab; }
			set { _defaultTab = value; }
		}
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Size of instance
		/// </summary>
		public int Size {
			// Each format string minus its three-character {0} placeholder gives the length of its
			// control word: \rtf is 4, \ is 1, \deff is 5 and \deftab is 7. To these are added the
			// digits of each value, plus 2 for line separators. With the defaults the total is 4+1
			// + 1+4 + 5+1 + 7+3 + 2 = 28.
			get {
				return "\\rtf{0}".Length-3 + this._version.ToString().Length + 
					"\\{0}".Length-3 + this._code.Length + 
					"\\deff{0}".Length-3 + this._defaultFont.ToString().Length + 
					"\\deftab{0}".Length-3 + this._defaultTab.ToString().Length 
					+ 2; // Line separators
			}
		}
		#endregion Properties

		#region Methods
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Creates and returns a copy of current class instance
		/// </summary>
		public object Clone() {
			return new RtfHeader(Version, Code, DefaultFont, DefaultTab);
		}
		#endregion Methods

		#region Create / Destroy
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Class constructor
		/// </summary>
		public RtfHeader() {}
		///////////////////////////////////////////////////////////
		/// <summary>
		///	Class constructor
		/// </summary>
		/// <param name="Version"></param>
		/// <param name="Code"></param>
		/// <param name="DefaultFont"></param>
		/// <param name="DefaultTab"></param>
		public RtfHeader(int Version, string Code, int DefaultFont, int DefaultTab) {
			_version = Version;
			_code = Code;
			_defaultFont = DefaultFont;
			_defaultTab = DefaultTab;
		}
		#endregion Create / Destroy

	} // RtfHeader
}
