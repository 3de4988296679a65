using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using ZalleVia.Xls.Common;
using ZalleVia.Xls.IO;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The record writers of QExportXLS. The other part decides what goes where; these calls put
	/// it into the NPOI workbook of the output stream (WriteOleStream.Workbook), which NPOI saves
	/// as the .xls file when the stream is closed. Records the other part writes into the stream
	/// itself (column widths, page header and footer) are read back when a sheet is finished.
	/// </summary>
	public partial class QExportXLS
	{
		private ISheet _sheet;
		private HSSFPatriarch _patriarch;
		private Hashtable _cellStyles = new Hashtable();
		private Hashtable _fonts = new Hashtable();

		private HSSFWorkbook Workbook
		{
			get { return ((WriteOleStream)_stream).Workbook; }
		}

#region Cells
		internal void WriteLabelSST(ushort Row, ushort Col, ushort XF, string Value)
		{
			GetCell(Row, Col, XF).SetCellValue(Value);
		}

		internal void WriteNumber(ushort Row, ushort Col, ushort XF, double Value)
		{
			GetCell(Row, Col, XF).SetCellValue(Value);
		}

		internal void WriteBlank(ushort Row, ushort Col, ushort XF)
		{
			GetCell(Row, Col, XF).SetBlank();
		}

		internal void WriteBoolErr(ushort Row, ushort Col, ushort XF, bool Value)
		{
			GetCell(Row, Col, XF).SetCellValue(Value);
		}

		/// <summary>
		/// Writes at Row, Col the aggregate of the rows StartRow to EndRow of that column, as a
		/// formula (0-based rows and columns).
		/// </summary>
		internal void WriteAggregate(ushort Row, ushort Col, ushort StartRow, ushort EndRow, XlsAggregate Aggregate, ushort XF)
		{
			string function;
			switch (Aggregate)
			{
				case XlsAggregate.aggSum: function = "SUM"; break;
				case XlsAggregate.aggAvg: function = "AVERAGE"; break;
				case XlsAggregate.aggMin: function = "MIN"; break;
				case XlsAggregate.aggMax: function = "MAX"; break;
				default: return;
			}
			string column = CellReference.ConvertNumToColString(Col);
			GetCell(Row, Col, XF).SetCellFormula(String.Format("{0}({1}{2}:{1}{3})", function, column, StartRow + 1, EndRow + 1));
		}

		private ICell GetCell(ushort Row, ushort Col, ushort XF)
		{
			IRow row = _sheet.GetRow(Row) ?? _sheet.CreateRow(Row);
			ICell cell = row.GetCell(Col) ?? row.CreateCell(Col);
			ICellStyle style = GetCellStyle(XF);
			if (style != null)
				cell.CellStyle = style;
			return cell;
		}

		/// <summary>
		/// The workbook style of format XF (null for 15, the default cell format), made once.
		/// </summary>
		private ICellStyle GetCellStyle(ushort XF)
		{
			if (XF == 15)
				return null;
			ICellStyle style = (ICellStyle)_cellStyles[XF];
			if (style != null)
				return style;
			XlsXFormat format = _xFormatList.FormatByFormatIndex(XF);
			if (format == null)
				return null;
			style = Workbook.CreateCellStyle();
			if (format.TextFormat != null)
				style.DataFormat = Workbook.CreateDataFormat().GetFormat(ToSheetFormat(format.TextFormat.FormatString));
			if (format.Font != null)
				style.SetFont(CreateFont(format.Font));
			style.BorderLeft = (BorderStyle)(int)format.Borders.Left.Style;
			style.LeftBorderColor = Icv(format.Borders.Left.Color);
			style.BorderRight = (BorderStyle)(int)format.Borders.Right.Style;
			style.RightBorderColor = Icv(format.Borders.Right.Color);
			style.BorderTop = (BorderStyle)(int)format.Borders.Top.Style;
			style.TopBorderColor = Icv(format.Borders.Top.Color);
			style.BorderBottom = (BorderStyle)(int)format.Borders.Bottom.Style;
			style.BottomBorderColor = Icv(format.Borders.Bottom.Color);
			// One style and colour serve both diagonals; the downward one wins.
			XlsBorder diagonal = format.Borders.DiagDown.Style != XlsBorderStyle.bstNone ? format.Borders.DiagDown : format.Borders.DiagUp;
			if (diagonal.Style != XlsBorderStyle.bstNone)
			{
				style.BorderDiagonal = format.Borders.DiagDown.Style == XlsBorderStyle.bstNone ? BorderDiagonal.Forward :
					format.Borders.DiagUp.Style == XlsBorderStyle.bstNone ? BorderDiagonal.Backward : BorderDiagonal.Both;
				style.BorderDiagonalLineStyle = (BorderStyle)(int)diagonal.Style;
				style.BorderDiagonalColor = Icv(diagonal.Color);
			}
			// The fill's Background is the colour of the pattern (of the whole cell when solid),
			// its Foreground the colour between the pattern's dots.
			style.FillPattern = (FillPattern)(int)format.Fill.Pattern;
			style.FillForegroundColor = Icv(format.Fill.Background);
			style.FillBackgroundColor = Icv(format.Fill.Foreground);
			style.Alignment = (HorizontalAlignment)(int)format.Alignment.Horizontal;
			style.VerticalAlignment = (VerticalAlignment)(int)format.Alignment.Vertical;
			style.WrapText = format.Wrap;
			// Rotation: 1 to 90 turns the text up, 91 to 180 down by (value - 90), 255 stacks it.
			if (format.Rotation == 255)
				style.Rotation = 0xFF;
			else if (format.Rotation <= 90)
				style.Rotation = format.Rotation;
			else if (format.Rotation <= 180)
				style.Rotation = (short)(90 - format.Rotation);
			_cellStyles[XF] = style;
			return style;
		}

		/// <summary>
		/// The palette index of a colour.
		/// </summary>
		private static short Icv(XlsColor Color)
		{
			return (short)XlsCommon.COLOR_INDEX[(int)Color];
		}

		/// <summary>
		/// The workbook font of Font, made once.
		/// </summary>
		private IFont CreateFont(XlsFont Font)
		{
			IFont font = (IFont)_fonts[Font];
			if (font != null)
				return font;
			font = Workbook.CreateFont();
			_fonts[Font] = font;
			font.FontName = Font.Name;
			font.FontHeightInPoints = Font.Size;
			font.IsBold = Font.Bold;
			font.IsItalic = Font.Italic;
			font.IsStrikeout = Font.Strikeout;
			font.Color = Icv(Font.Color);
			font.Charset = Font.Charset;
			font.TypeOffset = (FontSuperScript)(int)Font.Script;
			switch (Font.Underline)
			{
				case XlsFontUnderline.fulSingle: font.Underline = FontUnderlineType.Single; break;
				case XlsFontUnderline.fulDouble: font.Underline = FontUnderlineType.Double; break;
				case XlsFontUnderline.fulSingleAccounting: font.Underline = FontUnderlineType.SingleAccounting; break;
				case XlsFontUnderline.fulDoubleAccounting: font.Underline = FontUnderlineType.DoubleAccounting; break;
			}
			return font;
		}

		/// <summary>
		/// The sheet's form of a format string. Date and time columns carry the .NET format the
		/// text was made with: a one-letter standard format ("G", "T" ...) becomes the export
		/// culture's pattern (its quoted parts in double quotes), and the .NET-only parts of a date
		/// pattern (the 24-hour "H", "tt") become the sheet's ("h" without AM/PM, "AM/PM"). Number
		/// formats stay as they are.
		/// </summary>
		private string ToSheetFormat(string Format)
		{
			if (Format.Length == 1 && "dDfFgGMmsTtuUyY".IndexOf(Format[0]) >= 0)
				Format = Culture.DateTimeFormat.GetAllDateTimePatterns(Format[0])[0].Replace('\'', '"');
			else if (Format.IndexOfAny(new char[] { '#', '0', '"' }) >= 0)
				return Format;
			return Format.Replace("tt", "AM/PM").Replace('H', 'h');
		}
#endregion

#region Workbook and sheet records
		/// <summary>
		/// The globals' BOF starts a new workbook, whose styles and fonts are made anew. A worksheet's BOF
		/// starts a new sheet, titled as its bound sheet entry. A chart substream needs neither.
		/// </summary>
		private void WriteBOF(ushort Type)
		{
			if (Type == 0x0005)
			{
				_cellStyles.Clear();
				_fonts.Clear();
			}
			if (Type != 0x0010)
				return;
			string title = WorkbookUtil.CreateSafeSheetName(_boundSheetList[_boundSheetList.Count - 1].Title);
			string name = title;
			for (int i = 2; Workbook.GetSheetIndex(name) >= 0; i++)
				name = String.Format("{0} ({1})", title.Length > 25 ? title.Substring(0, 25) : title, i);
			_sheet = Workbook.CreateSheet(name);
			_patriarch = null;
		}

		private void WriteDefColWidth(ushort Width)
		{
			_sheet.DefaultColumnWidth = Width;
		}

		private void WriteDefRowHeight(double Height)
		{
			_sheet.DefaultRowHeightInPoints = (float)Height;
		}

		/// <summary>
		/// The sheet's bounds; NPOI works them out from its cells.
		/// </summary>
		private void WriteDimensions(int FirstRow, int LastRow, int FirstCol, int LastCol)
		{
		}

		/// <summary>
		/// The workbook window; NPOI writes it with the first sheet active.
		/// </summary>
		private void WriteWindow1()
		{
		}

		/// <summary>
		/// Ends the sheet's cells: the column widths and page header and footer the other part
		/// wrote into the stream for this sheet, and the row heights it measured, go to the sheet.
		/// </summary>
		private void WriteWindow2()
		{
			XlsBoundSheet bs = _boundSheetList[_boundSheetList.Count - 1];
			foreach (DictionaryEntry record in _stream.ReadRecords(bs.BOFPos))
			{
				byte[] body = (byte[])record.Value;
				switch ((ushort)record.Key)
				{
					case XlsColInfoList.ColInfoID:
						_sheet.SetColumnWidth(BitConverter.ToUInt16(body, 0), Math.Min((int)BitConverter.ToUInt16(body, 4), 255 * 256));
						break;
					case 0x0014:
						if (body.Length > 3)
							_sheet.Header.Center = Encoding.ASCII.GetString(body, 3, body[0]);
						break;
					case 0x0015:
						if (body.Length > 3)
							_sheet.Footer.Center = Encoding.ASCII.GetString(body, 3, body[0]);
						break;
				}
			}
			foreach (DictionaryEntry height in _rowHeightList)
			{
				IRow row = _sheet.GetRow((int)height.Key) ?? _sheet.CreateRow((int)height.Key);
				row.Height = (short)Math.Min((int)height.Value, short.MaxValue);
			}
			_rowHeightList.Clear();
		}

		/// <summary>
		/// The selected cell; NPOI selects the first.
		/// </summary>
		private void WriteSelection()
		{
		}

		/// <summary>
		/// The merged ranges of the sheet (rows and columns counted from 1); a range of one cell
		/// or less merges nothing.
		/// </summary>
		private void WriteMergedCells(XlsMergedCellList MergedCells)
		{
			foreach (XlsMergedCells range in MergedCells)
			{
				if (range.FirstRow < 1 || range.FirstCol < 1 || range.LastRow < range.FirstRow || range.LastCol < range.FirstCol ||
					(range.LastRow == range.FirstRow && range.LastCol == range.FirstCol))
					continue;
				_sheet.AddMergedRegion(new CellRangeAddress(range.FirstRow - 1, range.LastRow - 1, range.FirstCol - 1, range.LastCol - 1));
			}
		}

		/// <summary>
		/// A sheet background picture: NPOI's HSSF model has none, so it is not written.
		/// </summary>
		private void WriteBackground(XlsGraphic Background)
		{
		}

		/// <summary>
		/// Completes the workbook: the 16 extended colours go to palette entries 48 to 63 (a
		/// colour from DefineExtendedColor is ARGB, its alpha byte set; a standard entry is the
		/// palette's red-first value), and the aggregates get their values.
		/// </summary>
		private void WriteGlobalInset()
		{
			HSSFPalette palette = Workbook.GetCustomPalette();
			for (int i = 0; i < _extendedPalette.Length; i++)
			{
				uint value = _extendedPalette[i];
				byte r, g, b;
				if ((value >> 24) != 0)
				{
					r = (byte)(value >> 16);
					g = (byte)(value >> 8);
					b = (byte)value;
				}
				else
				{
					r = (byte)value;
					g = (byte)(value >> 8);
					b = (byte)(value >> 16);
				}
				palette.SetColorAtIndex((short)(48 + i), r, g, b);
			}
			HSSFFormulaEvaluator.EvaluateAllFormulaCells(Workbook);
		}
#endregion

#region Records NPOI writes itself
		// The other part writes these records of the workbook globals and of a chart substream
		// (WriteXLSChart) through the calls below. NPOI writes the globals of the saved file, and
		// makes no charts (see WriteNotesChartsAndPictures), so these calls write nothing.
		private void WriteSetup() { }
		private void WriteSCL() { }
		private void WriteFontX(ushort Index) { }
		private void WriteSIIndex(ushort Index) { }
		private void WriteChart() { }
		private void WriteFBI(ushort Width, ushort Scale, ushort Index) { }
		private void WriteFrame(bool AutoSize, bool AutoPosition) { }
		private void WritePlotGrowth() { }
		private void WritePos(bool Legend, int X, int Y, int Width, int Height) { }
		private void WriteSeries() { }
		private void WriteSeriesText(byte[] Buffer, string Text, bool Title) { }
		private void WriteAI(byte LinkType, int SheetIndex, XlsDataRange DataRange) { }
		private void WriteDataFormat(int SeriesIndex) { }
		private void Write3d() { }
		private void WriteAreaFormat(uint Foreground, uint Background, ushort Pattern, ushort Options, ushort ForegroundIndex, ushort BackgroundIndex) { }
		private void WriteAxcExt() { }
		private void WriteAxesUsed() { }
		private void WriteAxis(ushort AxisType) { }
		private void WriteAxisLineFormat() { }
		private void WriteAxisParent() { }
		private void WriteCatSerRange() { }
		private void WriteChartFormat(XlsChartStyle Style) { }
		private void WriteDefaultText(ushort Id) { }
		private void WriteLegend(byte Placement) { }
		private void WriteLineFormat(uint Color, ushort Pattern, ushort Weight, ushort Options, ushort ColorIndex) { }
		private void WriteObjectLink() { }
		private void WriteSerToCRT() { }
		private void WriteShtProps() { }
		private void WriteText() { }
		private void WriteTick() { }
		private void WriteValueRange() { }
		private void WriteArea() { }
		private void WriteBar(bool Horizontal) { }
		private void WriteLine() { }
		private void WritePie() { }
		private void WriteRadar() { }
		private void WriteRadarArea() { }
		private void WriteSurface() { }
#endregion

#region Hyperlinks, notes, charts and pictures
		/// <summary>
		/// The sheet's links (their labels are already written), notes and images. Its charts are
		/// not written: NPOI 2.7.2's HSSF model cannot create a chart (HSSFChart has no public
		/// constructor, and its CreateBarChart works on a chart already read from a file).
		/// </summary>
		private void WriteNotesChartsAndPictures(XlsSheet Sheet)
		{
			foreach (XlsHyperlink link in Sheet.Hyperlinks)
				if (link.IsValid())
				{
					HSSFHyperlink hyperlink = new HSSFHyperlink(link.Style == XlsHyperlinkStyle.hlsURL ? HyperlinkType.Url : HyperlinkType.File);
					hyperlink.Address = link.Target;
					hyperlink.Label = link.Title;
					_sheet.GetRow(link.Row - 1).GetCell(link.Col - 1).Hyperlink = hyperlink;
				}
			foreach (XlsNote note in Sheet.Notes)
				if (note.IsValid())
					WriteNote(note);
			int index = 0;
			foreach (XlsImage image in Sheet.Images)
				if (Pictures.Find(image.PictureName, ref index))
					WriteImage(image, Pictures[index]);
		}

		private HSSFPatriarch Patriarch
		{
			get
			{
				if (_patriarch == null)
					_patriarch = (HSSFPatriarch)_sheet.CreateDrawingPatriarch();
				return _patriarch;
			}
		}

		private void WriteNote(XlsNote Note)
		{
			MSO_ANCHOR a = Note.GetAnchor();
			HSSFComment comment = (HSSFComment)Patriarch.CreateCellComment(
				new HSSFClientAnchor(a.Col1Offset, a.Row1Offset, a.Col2Offset, a.Row2Offset, a.Col1, a.Row1, a.Col2, a.Row2));
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < Note.Lines.Count; i++)
			{
				if (i > 0)
					text.Append('\n');
				text.Append(Note.Lines[i]);
			}
			HSSFRichTextString str = new HSSFRichTextString(text.ToString());
			str.ApplyFont(CreateFont(Note.Format.Font));
			comment.String = str;
			comment.HorizontalAlignment = (NPOI.HSSF.Record.HorizontalTextAlignment)Math.Max((int)Note.Format.Alignment.Horizontal, 1);
			comment.VerticalAlignment = (NPOI.HSSF.Record.VerticalTextAlignment)((int)Note.Format.Alignment.Vertical + 1);
			Color fill = Note.Format.BackgroundColor;
			comment.SetFillColor(fill.R, fill.G, fill.B);
			comment.Row = Note.Row - 1;
			comment.Column = Note.Col - 1;
		}

		/// <summary>
		/// Places picture Picture at the image's cell, in the picture's own size. JPEG and PNG
		/// files go in as they are, metafiles as metafiles, other images as PNG.
		/// </summary>
		private void WriteImage(XlsImage Image, XlsPicture Picture)
		{
			byte[] data;
			PictureType type;
			string extension = Path.GetExtension(Picture.FileName).ToLowerInvariant();
			switch (extension)
			{
				case ".jpg":
				case ".jpeg":
					data = File.ReadAllBytes(Picture.FileName);
					type = PictureType.JPEG;
					break;
				case ".png":
					data = File.ReadAllBytes(Picture.FileName);
					type = PictureType.PNG;
					break;
				case ".emf":
					data = File.ReadAllBytes(Picture.FileName);
					type = PictureType.EMF;
					break;
				case ".wmf":
					data = File.ReadAllBytes(Picture.FileName);
					type = PictureType.WMF;
					break;
				default:
					using (System.Drawing.Image bitmap = System.Drawing.Image.FromFile(Picture.FileName))
					using (MemoryStream png = new MemoryStream())
					{
						bitmap.Save(png, ImageFormat.Png);
						data = png.ToArray();
					}
					type = PictureType.PNG;
					break;
			}
			int pictureIndex = Workbook.AddPicture(data, type);
			HSSFClientAnchor anchor = new HSSFClientAnchor(0, 0, 0, 0, Image.Col - 1, Image.Row - 1, Image.Col, Image.Row);
			anchor.AnchorType = AnchorType.MoveDontResize;
			Patriarch.CreatePicture(anchor, pictureIndex).Resize();
		}
#endregion
	}
}
