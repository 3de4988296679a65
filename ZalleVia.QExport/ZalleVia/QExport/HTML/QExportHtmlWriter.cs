/*
 * Emits HTML markup line by line through the inherited WriteLn, with one method per tag, so an
 * exporter builds a page by calling them in document order. That order is StartHTML, the head with
 * its title and stylesheet link or style block, StartBODY, the tables and rows, and then the
 * matching end methods. The writer tracks no nesting, so the caller must pair each Start call with
 * its End call. WriteLocationLinks is the exception: it builds a page-navigation table into a
 * caller-supplied string list instead of writing to the stream, so the caller decides where that
 * block goes.
 */
namespace ZalleVia.QExport.HTML {
	using System;
	using System.IO;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Common;
    using ZalleVia.QExport.Collections;

	//****************************************************************
	/// <summary>
	///	Class for writting HTML markup to a a stream
	/// </summary>
	//****************************************************************
	internal class QExportHtmlWriter : QExportTxtWriter {
		#region Methods
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes start &lt;HTML&gt; tag
		/// </summary>
		public void StartHTML() {
			WriteLn("<HTML>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes end &lt;/HTML&gt; tag
		/// </summary>
		public void EndHTML() {
			WriteLn("</HTML>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes start &lt;HEAD&gt; tag
		/// </summary>
		public void StartHEAD() {
			WriteLn("<HEAD>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes end &lt;/HEAD&gt; tag
		/// </summary>
		public void EndHEAD() {
			WriteLn("</HEAD>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes start &lt;UI&gt; tag
		/// </summary>
		public void StartUI() {
			WriteLn("<UI>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes end &lt;/UI&gt; tag
		/// </summary>
		public void EndUI() {
			WriteLn("</UI>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes start &lt;LI&gt; tag
		/// </summary>
		public void LI() {
			WriteLn("<LI>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes start &lt;BODY&gt; tag
		/// </summary>
		public void StartBODY() {
			WriteLn("<BODY>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes end &lt;/BODY&gt; tag
		/// </summary>
		public void EndBODY() {
			WriteLn("</BODY>");
		}
        //////////////////////////////////////////////////////////////
        /// <summary>
        ///	Starts STYLE tag with parameters
        /// </summary>
        public void StartSTYLE() {
            // Opens a CSS style block in the head; the caller writes the rules between this call
            // and EndSTYLE.
            WriteLn( "<Style type=\"text/css\">" );
        }
        //////////////////////////////////////////////////////////////
        /// <summary>
        ///	Ends STYLE tag
        /// </summary>
        public void EndSTYLE() {
            WriteLn( "</STYLE>" );
        }
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes title block with given parameters
		/// </summary>
		/// <param name="Title">
		///	Title parameter
		/// </param>
		public void WriteTITLE(string Title) {
			// The title text is inserted between the tags exactly as given, with no escaping.
			WriteLn(" <Title>" + Title + "</Title>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Converts enumeration to right HTML align keyword
		/// </summary>
		/// <param name="Value">
		///	Align value
		/// </param>
		public override string AlignToStr(QExportColAlign Value) {
			// Maps the column alignment enum onto HTML align keywords; any other value yields an
			// empty string, and callers get that in place of an attribute value.
			switch(Value) {
				case QExportColAlign.ecaLeft:
					return "Left";
				case QExportColAlign.ecaCenter:
					return "Center";
				case QExportColAlign.ecaRight:
					return "Right";
			}
			return String.Empty;
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes generated locations to the stream
		/// </summary>
		/// <param name="Index">
		///	Link to the index file
		/// </param>
		/// <param name="First">
		///	Link to the first page
		/// </param>
		/// <param name="Prior">
		///	Link to the prior page
		/// </param>
		/// <param name="Next">
		///	Link to the next page
		/// </param>
		/// <param name="Last">
		///	Link to the last page
		/// </param>
		/// <param name="Template">
		///	Current template
		/// </param>
		/// <param name="PageCount">
		///	Total pages count
		/// </param>
		/// <param name="PageNumber">
		///	Current page number
		/// </param>
		/// <param name="IsTop">
		///	Top flag
		/// </param>
		/// <param name="IsIndex">
		///	Indicate about index existence
		/// </param>
        public void WriteLocationLinks(string Index, string First, string Prior, 
			string Next, string Last, string Template, int PageCount, int PageNumber,
			bool IsTop, bool IsIndex, StringListCollection Strings) { // all write in Strings
			// P and N are the prior and next page numbers, and they wrap around at the ends: with
			// 5 pages, page 1 gets prior 5 and next 2, while page 5 gets prior 4 and next 1.
			int P = 0;
			int N = 0;
			if (PageNumber == 1)
				P = PageCount;
			else
				P = PageNumber - 1;
			if (PageNumber == PageCount)
				N  = 1;
			else
				N = PageNumber + 1;
			
			// Each href holds the template's bare file name with a page number added by
			// AddNumberToFileName, so browsers resolve the links relative to the folder of the
			// page that contains the block.
			string S1 = QExportCommon.AddNumberToFileName(Path.GetFileName(Template), 1, 2);
			string S2 = QExportCommon.AddNumberToFileName(Path.GetFileName(Template), P, 2);
			string S3 = QExportCommon.AddNumberToFileName(Path.GetFileName(Template), N, 2);
			string S4 = QExportCommon.AddNumberToFileName(Path.GetFileName(Template), PageCount, 2);

			// Anything already in Strings is discarded, so on return the list holds exactly this
			// navigation block.
			Strings.Clear();

			// A bottom block (IsTop false) gets a line break before the table, and a top block
			// gets one after it, which separates the links from the data table.
			if (!IsTop)
				Strings.Add("<br>");
			Strings.Add("<Table Border=\"0\" Cellpadding=\"4\" Cellspacing=\"1\">");
			Strings.Add("  <tr>");

			// The Index link points at the unnumbered template file name itself and is left out
			// when IsIndex is false.
			if (IsIndex)
				Strings.Add("    <td><a href=\"" + Path.GetFileName(Template) + 
							"\">" + Index + "</a></td>");
			
			// First always targets page 1 and Prior targets the wrapped page P, so on page 1 the
			// Prior link leads to the last page.
			Strings.Add("    <td><a href=\"" + S1 + "\">" + First + "</a></td>");
			Strings.Add("    <td><a href=\"" + S2 + "\">" + Prior + "</a></td>");
			
			string S = String.Empty;
			string X1 = String.Empty;
			// Each page gets one cell, labelled with at least two digits: page 7 shows as 07 and
			// page 12 as 12. The current page is shown bold with no link, and every other page
			// links to its numbered file. With a PageCount of zero or less, no page cells appear.
			for(int J = 1; J <= PageCount; J++) {
					if (J != PageNumber) {
					if (J < 10)
						X1 = "0" + J.ToString();
					else
						X1 = J.ToString();

					S = QExportCommon.AddNumberToFileName(Path.GetFileName(Template), J, 2);
					Strings.Add("    <td><a href=\"" + S + "\">" + X1 +"</a></td>");
					}
					else {
						if (J < 10)
							X1 = "0" + J.ToString();
						else
							X1 = J.ToString();
						Strings.Add("    <td><b>" + X1 + "</b></td>");
					}
			}

			// Next and Last use S3 and S4, which were computed earlier from N and PageCount.
			Strings.Add("    <td><a href=\"" + S3 + "\">" + Next + "</a></td>");
			Strings.Add("    <td><a href=\"" + S4 + "\">" + Last + "</a></td>");

			Strings.Add("  </tr>");
			Strings.Add("</Table>");

			if (IsTop)
				Strings.Add("<br>");

		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes &lt;td&gt; tag to the stream in Caption mode
		/// </summary>
		/// <param name="Data">
		///	Data for writting
		/// </param>
		public void WriteCaptionRowTD(string Data) {
			// Caption cells carry the ThRows class, so their look comes from the page's style
			// rules rather than from inline attributes.
			WriteLn("    <td class=\"ThRows\">" + Data + "</td>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes odd (from more end) &lt;td&gt; tag to the stream
		/// </summary>
		/// <param name="Data">
		///	Data for writting
		/// </param>
		public void WriteOddRowTD(string Data) {
			WriteLn("    <td class=\"TrOdd\"" + Data + "</td>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes even (from more end) &lt;td&gt; tag to the stream
		/// </summary>
		/// <param name="Data">
		///	Data for writting
		/// </param>
		public void WriteEvenRowTD(string Data) {
			WriteLn("    <td class=\"TrRows\"" + Data + "</td>");
		}
        //////////////////////////////////////////////////////////////
        /// <summary>
        ///	Writes table to HTML with parameters
        /// </summary>
        /// <param name="BorderWidth">
        ///	table borders width
        /// </param>
        /// <param name="CellPadding">
        ///	appropriate value
        /// </param>
        /// <param name="CellSpacing">
        ///	appropriate value
        /// </param>
        /// <param name="BackgroundFileName">
        ///	filename with background graphics
        /// </param>
        public void WriteTABLE( int BorderWidth, int CellPadding, int CellSpacing, string BackgroundFileName ) {
            // The Background attribute is added only when a file exists at BackgroundFileName; a
            // relative path is checked against the process's current directory, and a null, empty
            // or missing path gives a plain table tag.
            if ( ! File.Exists( BackgroundFileName ) )
                WriteLn( string.Format("<Table Border=\"{0}\" Cellpadding=\"{1}\" Cellspacing=\"{2}\">",
                                       new object[] {
                                                        BorderWidth,
                                                        CellPadding,
                                                        CellSpacing } ) );
            else
                WriteLn( string.Format( "<Table Border=\"{0}\" Cellpadding=\"{1}\" Cellspacing=\"{2}\" Background=\"{3}\">",
                                        new object[] {
                                                         BorderWidth,
                                                         CellPadding,
                                                         CellSpacing,
                                                         BackgroundFileName } ) );
        }
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes &lt;/Table&gt; end tag to the stream
		/// </summary>
		public void EndTABLE() {
			WriteLn("</Table>");
		}
	    //////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes &lt;Form&gt; start tag to the stream
		/// </summary>
		public void StartFORM() {
			WriteLn("<Form>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes &lt;/Form&gt; end tag to the stream
		/// </summary>
		public void EndFORM() {
			WriteLn("</Form>");
		}
		//////////////////////////////////////////////////////////////
		/// <summary>
		///	Writes a stylesheet link tag to the stream
		/// </summary>
        public void WriteCSSLink(string FileName) {
			// FileName is placed in href as given, so a relative name resolves against the folder
			// of the generated page.
			WriteLn(" <link rel=\"stylesheet\" type=\"text/css\" href=\"" + FileName + "\">");
        }
		#endregion Methods

		#region Create / Destroy
        //////////////////////////////////////////////////////////////
        /// <summary>
        ///	Class constructor with specified stream and writer
        /// </summary>
        /// <param name="Stream">
        ///	Stream for linking
        /// </param>
        /// <param name="Writer">
        ///	Writer for linking
        /// </param>
        /// <param name="Owner">
        /// </param>
        public QExportHtmlWriter(QExportBase Owner, Stream Stream, TextWriter Writer) 
            : base(Owner,  Stream, Writer) {
		}
		#endregion Create / Destroy

    } // QExportHtmlWriter
	//****************************************************************

} // ZalleVia.QExport.HTML
