namespace ZalleVia.QExport.RTF
{
	using System;
	using System.Drawing;
	using System.IO;
	using ZalleVia.QExport.Base;

	/// <summary>
	/// Writes the RTF document: the header, the font and colour tables, and the control words
	/// for fonts, colours and paragraphs. Fonts and colours first asked for after the tables are
	/// written are added to them, and WriteEOF then writes the tables again in place.
	/// </summary>
	internal class QExportRtfWriter : QExportTxtWriter
	{
		#region Vars
		private RtfHeader _header = new RtfHeader();
		private RtfFontTable _fontTable = new RtfFontTable();
		private RtfColorTable _colorTable = new RtfColorTable();
		private long _tablesStart = -1;
		private long _tablesEnd = -1;
		private int _writtenFonts;
		private int _writtenColors;
		#endregion Vars

		#region Constructors
		public QExportRtfWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream, Writer)
		{
		}
		#endregion Constructors

		#region Methods
		public void WriteBOF()
		{
			Write("{");
		}

		public void WriteEOF()
		{
			WriteLn("}");
			// Tables that grew after they were written are written again in their place.
			if ((_tablesEnd > -1) && ((_fontTable.Count != _writtenFonts) || (_colorTable.Count != _writtenColors)))
			{
				RewriteTables();
			}
		}

		public void WriteHeader()
		{
			WriteLn(string.Format("\\rtf{0}\\{1}\\deff{2}\\deftab{3}", _header.Version, _header.Code,
				_header.DefaultFont, _header.DefaultTab));
		}

		public void WritePara()
		{
			WriteLn("\\par");
		}

		public void AddFont(RtfFontTableItem Item)
		{
			_fontTable.Add(Item);
		}

		public void AddColor(RtfColorTableItem Item)
		{
			_colorTable.Add(Item);
		}

		public void WriteFontTable()
		{
			if (_tablesStart < 0)
			{
				_tablesStart = Stream.Position;
			}
			WriteLn(FontTableText());
			_writtenFonts = _fontTable.Count;
			_tablesEnd = Stream.Position;
		}

		public void WriteColorTable()
		{
			if (_tablesStart < 0)
			{
				_tablesStart = Stream.Position;
			}
			WriteLn(ColorTableText());
			_writtenColors = _colorTable.Count;
			_tablesEnd = Stream.Position;
		}

		/// <summary>
		/// Gives the font control words (\fN\fsN, the size in half points) in FontStr and, when
		/// Write is set, writes them. A font not in the table is added to it.
		/// </summary>
		public void SetFont(Font Font, bool Write, ref string FontStr)
		{
			int Index = _fontTable.GetFontIndexByName(Font.Name);
			int Number;
			if (Index > -1)
			{
				Number = _fontTable[Index].FontNumber;
			}
			else
			{
				Number = Math.Max(_fontTable.GetNextNumber(), 0);
				_fontTable.Add(new RtfFontTableItem(Number, "nil", Font.Name));
			}
			FontStr = string.Format("\\f{0}\\fs{1}", Number, (int)Math.Round(Font.SizeInPoints * 2));
			if (Write)
			{
				WriteLn(FontStr);
			}
		}

		/// <summary>
		/// Gives the control word that selects Color as text colour (\cf), paragraph shading
		/// (\cbpat) or highlight (\highlight). Colour 0 of the table is the automatic colour, so
		/// the entries count from 1.
		/// </summary>
		public string GetColorText(Color Color, RtfColorType ColorType)
		{
			int Index = _colorTable.GetColorIndex(Color);
			if (Index < 0)
			{
				Index = _colorTable.Add(new RtfColorTableItem(Color));
			}
			switch (ColorType)
			{
				case RtfColorType.ctBackground:
					return "\\cbpat" + (Index + 1).ToString();
				case RtfColorType.ctHighlight:
					return "\\highlight" + (Index + 1).ToString();
				default:
					return "\\cf" + (Index + 1).ToString();
			}
		}

		public override string AlignToStr(QExportColAlign Value)
		{
			switch (Value)
			{
				case QExportColAlign.ecaCenter:
					return "\\qc";
				case QExportColAlign.ecaRight:
					return "\\qr";
				default:
					return "\\ql";
			}
		}

		private string FontTableText()
		{
			System.Text.StringBuilder Result = new System.Text.StringBuilder("{\\fonttbl");
			foreach (RtfFontTableItem Item in _fontTable)
			{
				Result.Append(Item.AsText);
			}
			return Result.Append('}').ToString();
		}

		private string ColorTableText()
		{
			System.Text.StringBuilder Result = new System.Text.StringBuilder("{\\colortbl;");
			foreach (RtfColorTableItem Item in _colorTable)
			{
				Result.Append(Item.AsText);
			}
			return Result.Append('}').ToString();
		}

		/// <summary>
		/// Moves the document after the tables and writes the full tables before it.
		/// </summary>
		private void RewriteTables()
		{
			Writer.Flush();
			byte[] Rest = new byte[Stream.Length - _tablesEnd];
			Stream.Position = _tablesEnd;
			Stream.Read(Rest, 0, Rest.Length);
			Stream.Position = _tablesStart;
			string Tables = FontTableText() + Writer.NewLine + ColorTableText() + Writer.NewLine;
			byte[] Bytes = Writer.Encoding.GetBytes(Tables);
			Stream.Write(Bytes, 0, Bytes.Length);
			Stream.Write(Rest, 0, Rest.Length);
			Stream.SetLength(Stream.Position);
			_writtenFonts = _fontTable.Count;
			_writtenColors = _colorTable.Count;
		}
		#endregion Methods
	}
}
