using System.IO;
using System.Text;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.XML
{
	/// <summary>
	/// Writes the output stream in the XML format.
	/// </summary>
	internal class QExportXmlWriter : ZalleVia.QExport.Base.QExportTxtWriter
	{
		/// <summary>
		/// All tag methods share this builder and reset it first, so their calls must not overlap.
		/// </summary>
		private StringBuilder _sb = new StringBuilder();

		/// <summary>
		/// Creates a new instance of QExportXmlWriter class.
		/// </summary>
		/// <param name="Owner">Current QExportBase instance.</param>
		/// <param name="Stream">Input stream, <see cref="System.IO.Stream"/> object.</param>
		/// <param name="Writer">Input writer, <see cref="System.IO.TextWriter"/> object.</param>
		public QExportXmlWriter(ZalleVia.QExport.Base.QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream, Writer)
		{
		}

		/// <summary>
		/// Starts a block within specified format.
		/// </summary>
		/// <param name="TagName">Format block.</param>
		/// <param name="Options">Format block options.</param>
		public void StartTag(string TagName, string Options)
		{
			// Options must not be null. Empty options give "<row>" with no trailing space;
			// "id=\"1\"" gives "<row id=\"1\">".
			if (Options.Length > 0)
			{
				this._sb.Length = 0;
				this._sb.Append('<');
				this._sb.Append(TagName);
				this._sb.Append(' ');
				this._sb.Append(Options);
				this._sb.Append('>');
				this.Write(this._sb.ToString());
			}
			else
			{
				this._sb.Length = 0;
				this._sb.Append('<');
				this._sb.Append(TagName);
				this._sb.Append('>');
				this.Write(this._sb.ToString());
			}
		}

		/// <summary>
		/// Ends a block within specified format.
		/// </summary>
		public void EndTag(string TagName)
		{
			// For example, "row" is written as "</row>".
			this._sb.Length = 0;
			this._sb.Append('<');
			this._sb.Append('/');
			this._sb.Append(TagName);
			this._sb.Append('>');
			this.Write(this._sb.ToString());
		}

		/// <summary>
		/// Writes empty tag in the specific format.
		/// </summary>
		public void StartEndTag(string TagName, string Options)
		{
			// A space always comes before Options, so empty options give "<br />". Options are
			// written verbatim, so attributes must already be formatted.
			this._sb.Length = 0;
			this._sb.Append('<');
			this._sb.Append(TagName);
			this._sb.Append(' ');
			this._sb.Append(Options);
			this._sb.Append('/');
			this._sb.Append('>');
			this.Write(this._sb.ToString());
		}

		/// <summary>
		/// The Ln variants follow the tag with the base writer's EmptyLine.
		/// </summary>
		public void StartTagLn(string TagName, string Options)
		{
			this.StartTag(TagName, Options);
			this.EmptyLine();
		}

		public void EndTagLn(string TagName)
		{
			this.EndTag(TagName);
			this.EmptyLine();
		}

		public void StartEndTagLn(string TagName, string Options)
		{
			this.StartEndTag(TagName, Options);
			this.EmptyLine();
		}
	}
}
