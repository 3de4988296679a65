using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using NPOI.DDF;
using NPOI.HSSF.Model;
using NPOI.HSSF.Record;
using NPOI.HSSF.Record.Chart;
using NPOI.HSSF.UserModel;
using NPOI.SS.Formula;
using NPOI.SS.Formula.PTG;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using ZalleVia.Xls.Common;
using ZalleVia.Xls.File;
using ZalleVia.Xls.IO;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// The record writers of QExportXLS. The other part decides what goes where; these calls put
	/// it into the NPOI workbook of the output stream (WriteOleStream.Workbook), which NPOI saves
	/// as the .xls file when the stream is closed. Records the other part writes into the stream
	/// itself (column widths, page header and footer) are read back when a sheet is finished; a
	/// chart's records are gathered from it and bound to the chart's drawing shape.
	/// </summary>
	public partial class QExportXLS
	{
		private ISheet _sheet;
		private HSSFPatriarch _patriarch;
		private Hashtable _cellStyles = new Hashtable();
		private Hashtable _fonts = new Hashtable();
		// Where the records of the chart being written start in the stream (-1 outside a chart),
		// and the records that are completed once later records are known.
		private long _chartPos = -1;
		private XlsChartStyle _chartStyle;
		private SeriesRecord _series;
		private long _seriesPos;
		private LinkedDataRecord _ai;
		private long _aiPos;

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
		/// starts a new sheet, titled as its bound sheet entry. A chart's BOF starts its substream.
		/// </summary>
		private void WriteBOF(ushort Type)
		{
			if (Type == 0x0005)
			{
				_cellStyles.Clear();
				_fonts.Clear();
			}
			if (Type == 0x0020)
			{
				BOFRecord bof = new BOFRecord();
				bof.Version = 0x0600;
				bof.Type = BOFRecordType.Chart;
				bof.Build = 0x1CFE;
				bof.BuildYear = 1997;
				bof.HistoryBitMask = 0x40C9;
				bof.RequiredVersion = 0x0106;
				WriteRecord(bof);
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
		/// The bounds of a chart's data; a sheet's bounds NPOI works out from its cells.
		/// </summary>
		private void WriteDimensions(int FirstRow, int LastRow, int FirstCol, int LastCol)
		{
			if (_chartPos < 0)
				return;
			DimensionsRecord dimensions = new DimensionsRecord();
			dimensions.FirstRow = FirstRow;
			dimensions.LastRow = LastRow;
			dimensions.FirstCol = FirstCol;
			dimensions.LastCol = LastCol;
			WriteRecord(dimensions);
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

#region Chart records
		// The records of a chart substream (WriteXLSChart), made by NPOI's record classes and
		// written into the record stream between the other part's own records.

		/// <summary>
		/// Writes Record at the stream's position and returns that position.
		/// </summary>
		private long WriteRecord(Record Record)
		{
			long pos = _stream.Position;
			byte[] data = Record.Serialize();
			_stream.Write(data, data.Length);
			return pos;
		}

		/// <summary>
		/// Writes Record again over the one written at Pos.
		/// </summary>
		private void RewriteRecord(long Pos, Record Record)
		{
			long end = _stream.Position;
			_stream.Seek(Pos, SeekOrigin.Begin);
			WriteRecord(Record);
			_stream.Seek(end, SeekOrigin.Begin);
		}

		private void WriteSetup()
		{
			PrintSetupRecord setup = new PrintSetupRecord();
			setup.PaperSize = 9;
			setup.Scale = 100;
			setup.PageStart = 1;
			setup.FitWidth = 1;
			setup.FitHeight = 1;
			setup.Options = 0x0002;
			setup.HResolution = 300;
			setup.VResolution = 300;
			setup.HeaderMargin = 0.5;
			setup.FooterMargin = 0.5;
			setup.Copies = 1;
			WriteRecord(setup);
		}

		private void WriteSCL()
		{
			SCLRecord scl = new SCLRecord();
			scl.Numerator = 1;
			scl.Denominator = 1;
			WriteRecord(scl);
		}

		/// <summary>
		/// The chart text's font: font Index of the workbook (4 is never used), made when the
		/// workbook has fewer.
		/// </summary>
		private void WriteFontX(ushort Index)
		{
			while (Workbook.NumberOfFonts < Index)
				Workbook.CreateFont();
			FontIndexRecord font = new FontIndexRecord();
			font.FontIndex = (short)Index;
			WriteRecord(font);
		}

		private void WriteSIIndex(ushort Index)
		{
			SeriesIndexRecord index = new SeriesIndexRecord();
			index.Index = (short)Index;
			WriteRecord(index);
		}

		/// <summary>
		/// The chart's size in points (16.16 fixed point); the drawing anchor places it.
		/// </summary>
		private void WriteChart()
		{
			ChartRecord chart = new ChartRecord();
			chart.Width = 464 << 16;
			chart.Height = 290 << 16;
			WriteRecord(chart);
		}

		/// <summary>
		/// The font scaling of font Index: Height is the font height the chart was made with
		/// (in twips), Scale 1 scales the font with the chart.
		/// </summary>
		private void WriteFBI(ushort Height, ushort Scale, ushort Index)
		{
			while (Workbook.NumberOfFonts < Index)
				Workbook.CreateFont();
			FbiRecord fbi = new FbiRecord();
			fbi.XBasis = 0x1DC4;
			fbi.YBasis = 0x1230;
			fbi.HeightBasis = (short)Height;
			fbi.Scale = (short)Scale;
			fbi.IndexToFontTable = (short)Index;
			WriteRecord(fbi);
		}

		private void WriteFrame(bool AutoSize, bool AutoPosition)
		{
			FrameRecord frame = new FrameRecord();
			frame.BorderType = 0;
			frame.IsAutoSize = AutoSize;
			frame.IsAutoPosition = AutoPosition;
			WriteRecord(frame);
		}

		private void WritePlotGrowth()
		{
			PlotGrowthRecord growth = new PlotGrowthRecord();
			growth.HorizontalScale = 0x10000;
			growth.VerticalScale = 0x10000;
			WriteRecord(growth);
		}

		/// <summary>
		/// The position of a legend (in the chart, its corner at X, Y) or of a text (against its
		/// default place), in 1/4000 of the chart.
		/// </summary>
		private void WritePos(bool Legend, int X, int Y, int Width, int Height)
		{
			PosRecord pos = new PosRecord();
			pos.MDTopLt = Legend ? PositionMode.MDCHART : PositionMode.MDPARENT;
			pos.MdBotRt = Legend ? PositionMode.MDABS : PositionMode.MDPARENT;
			pos.X1 = (short)X;
			pos.Y1 = (short)Y;
			pos.X2 = (short)Width;
			pos.Y2 = (short)Height;
			WriteRecord(pos);
		}

		/// <summary>
		/// A series; its value and category counts are filled in by WriteAI.
		/// </summary>
		private void WriteSeries()
		{
			_series = new SeriesRecord();
			_series.CategoryDataType = 1;
			_series.ValuesDataType = 1;
			_series.BubbleSeriesType = 1;
			_seriesPos = WriteRecord(_series);
		}

		/// <summary>
		/// The text of a series or of the chart title; the link before it is made to point at it.
		/// </summary>
		private void WriteSeriesText(byte[] Buffer, string Text, bool Title)
		{
			SeriesTextRecord text = new SeriesTextRecord();
			text.Id = 0;
			text.Text = Text.Length > 255 ? Text.Substring(0, 255) : Text;
			WriteRecord(text);
			if (Title && _ai != null)
			{
				_ai.ReferenceType = 1;
				RewriteRecord(_aiPos, _ai);
			}
		}

		/// <summary>
		/// A link of a series or text: 0 its name, 1 its values, 2 its categories, 3 bubble sizes.
		/// DataRange (rows and columns counted from 1) on the current sheet; without a range the
		/// link is automatic. The series record gets the count of values and categories.
		/// </summary>
		private void WriteAI(byte LinkType, int SheetIndex, XlsDataRange DataRange)
		{
			_ai = new LinkedDataRecord();
			_ai.LinkType = LinkType;
			_ai.ReferenceType = 0;
			_ai.FormulaOfLink = new Ptg[0];
			if (SheetIndex >= 0 && DataRange != null && DataRange.Col1 > 0 && DataRange.Row1 > 0)
			{
				_ai.ReferenceType = 2;
				_ai.FormulaOfLink = HSSFFormulaParser.Parse(String.Format("'{0}'!{1}:{2}", _sheet.SheetName.Replace("'", "''"),
					new CellReference(DataRange.Row1 - 1, DataRange.Col1 - 1, true, true).FormatAsString(),
					new CellReference(DataRange.Row2 - 1, DataRange.Col2 - 1, true, true).FormatAsString()),
					Workbook, FormulaType.Cell, Workbook.GetSheetIndex(_sheet));
				short count = (short)Math.Max(DataRange.Row2 - DataRange.Row1 + 1, DataRange.Col2 - DataRange.Col1 + 1);
				if (LinkType == 1)
					_series.NumValues = count;
				else if (LinkType == 2)
					_series.NumCategories = count;
				RewriteRecord(_seriesPos, _series);
			}
			_aiPos = WriteRecord(_ai);
		}

		private void WriteDataFormat(int SeriesIndex)
		{
			DataFormatRecord format = new DataFormatRecord();
			format.PointNumber = -1;
			format.SeriesIndex = (short)SeriesIndex;
			format.SeriesNumber = (short)SeriesIndex;
			WriteRecord(format);
		}

		private void Write3d()
		{
			Chart3dRecord chart3d = new Chart3dRecord();
			chart3d.Rotation = 20;
			chart3d.Elev = 15;
			chart3d.Dist = 30;
			chart3d.Height = 100;
			chart3d.Depth = 100;
			chart3d.Gap = 150;
			chart3d.IsNotPieChart = _chartStyle != XlsChartStyle.xcsPie3d;
			chart3d.Is3DScaling = chart3d.IsNotPieChart;
			WriteRecord(chart3d);
		}

		/// <summary>
		/// A fill: colours as RGB (red in the low byte) and as palette index; Options 1 is
		/// the automatic fill.
		/// </summary>
		private void WriteAreaFormat(uint Foreground, uint Background, ushort Pattern, ushort Options, ushort ForegroundIndex, ushort BackgroundIndex)
		{
			AreaFormatRecord area = new AreaFormatRecord();
			area.ForegroundColor = (int)Foreground;
			area.BackgroundColor = (int)Background;
			area.Pattern = (short)Pattern;
			area.FormatFlags = (short)Options;
			area.ForecolorIndex = (short)ForegroundIndex;
			area.BackcolorIndex = (short)BackgroundIndex;
			WriteRecord(area);
		}

		private void WriteAxcExt()
		{
			AxcExtRecord axis = new AxcExtRecord();
			axis.MajorInterval = 1;
			axis.MinorInterval = 1;
			axis.IsAutoMin = true;
			axis.IsAutoMax = true;
			axis.IsAutoMajor = true;
			axis.IsAutoMinor = true;
			axis.IsAutoBase = true;
			axis.IsAutoCross = true;
			axis.IsAutoDate = true;
			WriteRecord(axis);
		}

		private void WriteAxesUsed()
		{
			AxesUsedRecord axes = new AxesUsedRecord();
			axes.NumAxis = 1;
			WriteRecord(axes);
		}

		/// <summary>
		/// An axis: 0 categories, 1 values, 2 series.
		/// </summary>
		private void WriteAxis(ushort AxisType)
		{
			AxisRecord axis = new AxisRecord();
			axis.AxisType = (short)AxisType;
			WriteRecord(axis);
		}

		/// <summary>
		/// The line after this is the value axis' major gridlines.
		/// </summary>
		private void WriteAxisLineFormat()
		{
			AxisLineFormatRecord line = new AxisLineFormatRecord();
			line.AxisType = 1;
			WriteRecord(line);
		}

		private void WriteAxisParent()
		{
			AxisParentRecord axes = new AxisParentRecord();
			axes.AxisType = 0;
			axes.X = 0x021;
			axes.Y = 0x0DD;
			axes.Width = 0xB64;
			axes.Height = 0xB9B;
			WriteRecord(axes);
		}

		private void WriteCatSerRange()
		{
			CatSerRangeRecord range = new CatSerRangeRecord();
			range.CrossPoint = 1;
			range.LabelInterval = 1;
			range.MarkInterval = 1;
			range.IsBetween = true;
			WriteRecord(range);
		}

		/// <summary>
		/// Opens the chart group; a pie varies its colours by point.
		/// </summary>
		private void WriteChartFormat(XlsChartStyle Style)
		{
			_chartStyle = Style;
			ChartFormatRecord format = new ChartFormatRecord();
			format.VaryDisplayPattern = Style == XlsChartStyle.xcsPie || Style == XlsChartStyle.xcsPie3d;
			WriteRecord(format);
		}

		private void WriteDefaultText(ushort Id)
		{
			DefaultTextRecord text = new DefaultTextRecord();
			text.FormatType = (TextFormatInfo)Id;
			WriteRecord(text);
		}

		/// <summary>
		/// The legend, placed as XlsChartLegendPlacement says (bottom, corner, top, right, left).
		/// </summary>
		private void WriteLegend(byte Placement)
		{
			LegendRecord legend = new LegendRecord();
			legend.XAxisUpperLeft = 0xDA8;
			legend.YAxisUpperLeft = 0x6C5;
			legend.XSize = 0x2D8;
			legend.YSize = 0x1B1;
			legend.Type = Placement;
			legend.Spacing = 1;
			legend.IsAutoPosition = true;
			legend.IsAutoSeries = true;
			legend.IsAutoXPositioning = true;
			legend.IsAutoYPositioning = true;
			legend.IsVertical = Placement == 3 || Placement == 4;
			WriteRecord(legend);
		}

		/// <summary>
		/// A line: colour as RGB and as palette index, Weight 0xFFFF hairline, Options 1
		/// automatic, 8 with tick marks.
		/// </summary>
		private void WriteLineFormat(uint Color, ushort Pattern, ushort Weight, ushort Options, ushort ColorIndex)
		{
			LineFormatRecord line = new LineFormatRecord();
			line.LineColor = (int)Color;
			line.LinePattern = (short)Pattern;
			line.Weight = (short)Weight;
			line.Format = (short)Options;
			line.ColourPaletteIndex = (short)ColorIndex;
			WriteRecord(line);
		}

		/// <summary>
		/// The text before this is the chart's title.
		/// </summary>
		private void WriteObjectLink()
		{
			ObjectLinkRecord link = new ObjectLinkRecord();
			link.AnchorId = 1;
			WriteRecord(link);
		}

		private void WriteSerToCRT()
		{
			WriteRecord(new SerToCrtRecord());
		}

		private void WriteShtProps()
		{
			ShtPropsRecord props = new ShtPropsRecord();
			props.IsPlotVisibleOnly = true;
			props.IsManPlotArea = true;
			WriteRecord(props);
		}

		/// <summary>
		/// A text of the chart, centred, in automatic colours.
		/// </summary>
		private void WriteText()
		{
			TextRecord text = new TextRecord();
			text.HorizontalAlignment = 2;
			text.VerticalAlignment = 2;
			text.DisplayMode = 1;
			text.X = -37;
			text.Y = -60;
			text.IsAutoColor = true;
			text.IsAutoGeneratedText = true;
			text.IsGenerated = true;
			text.IsAutoBackground = true;
			text.IndexOfColorValue = 77;
			WriteRecord(text);
		}

		private void WriteTick()
		{
			TickRecord tick = new TickRecord();
			tick.MajorTickType = 2;
			tick.LabelPosition = 3;
			tick.Background = 1;
			tick.IsAutoTextColor = true;
			tick.IsAutoTextBackground = true;
			tick.IsAutorotate = true;
			tick.TickColor = 77;
			WriteRecord(tick);
		}

		private void WriteValueRange()
		{
			ValueRangeRecord range = new ValueRangeRecord();
			range.IsAutomaticMinimum = true;
			range.IsAutomaticMaximum = true;
			range.IsAutomaticMajor = true;
			range.IsAutomaticMinor = true;
			range.IsAutomaticCategoryCrossing = true;
			WriteRecord(range);
		}

		private void WriteArea()
		{
			WriteRecord(new AreaRecord());
		}

		private void WriteBar(bool Horizontal)
		{
			BarRecord bar = new BarRecord();
			bar.CategorySpace = 150;
			bar.IsHorizontal = Horizontal;
			WriteRecord(bar);
		}

		// NPOI has no classes for the line, radar and surface groups (nor constructors that take
		// no record to read); their flags are all clear.
		private void WriteLine()
		{
			WriteRecord(new UnknownRecord(0x1018, new byte[2]));
		}

		private void WritePie()
		{
			WriteRecord(new PieRecord());
		}

		private void WriteRadar()
		{
			WriteRecord(new UnknownRecord(0x103E, new byte[4]));
		}

		private void WriteRadarArea()
		{
			WriteRecord(new UnknownRecord(0x1040, new byte[4]));
		}

		private void WriteSurface()
		{
			WriteRecord(new UnknownRecord(0x103F, new byte[2]));
		}
#endregion

#region Hyperlinks, notes, charts and pictures
		/// <summary>
		/// The sheet's links (their labels are already written), notes, charts and images.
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
			foreach (XlsChart chart in Sheet.Charts)
				WriteChartShape(Sheet, chart);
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

		/// <summary>
		/// A chart: a shape of the sheet's drawing, whose OBJ record (WriteChartObj) and chart
		/// substream (WriteXLSChart) are gathered from the stream and bound to the shape.
		/// </summary>
		private void WriteChartShape(XlsSheet Sheet, XlsChart Chart)
		{
			HSSFSimpleShape shape = Patriarch.CreateSimpleShape(GetChartAnchor(Chart));
			shape.ShapeType = 201;		// a host control, as charts are
			shape.IsNoFill = true;
			shape.LineStyle = LineStyle.None;
			EscherAggregate drawing = (EscherAggregate)((HSSFSheet)_sheet).Sheet.FindFirstRecordBySid(EscherAggregate.sid);
			IList<EscherContainerRecord> shapes = drawing.GetEscherContainer().ChildContainers[0].ChildContainers;
			EscherContainerRecord chartShape = shapes[shapes.Count - 1];
			EscherRecord clientData = chartShape.GetChildById(EscherClientDataRecord.RECORD_ID);
			// A chart holds no text box.
			EscherRecord textBox = chartShape.GetChildById(EscherTextboxRecord.RECORD_ID);
			chartShape.RemoveChildRecord(textBox);
			drawing.RemoveShapeToObjRecord(textBox);
			_chartPos = _stream.Position;
			WriteChartObj((ushort)(shape.ShapeId % 1024));
			WriteXLSChart(Sheet.Index, Chart);
			List<Record> records = new List<Record>();
			foreach (DictionaryEntry record in _stream.ReadRecords(_chartPos))
				records.Add(new UnknownRecord((ushort)record.Key, (byte[])record.Value));
			_chartPos = -1;
			drawing.RemoveShapeToObjRecord(clientData);
			drawing.AssociateShapeToObjRecord(clientData, new ChartObjRecord(records));
		}

		/// <summary>
		/// Where a chart goes: at its custom columns and rows (counted from 1), or its size
		/// (columns, rows) below or right of the sheet's cells, moved by its Left and Top.
		/// </summary>
		private HSSFClientAnchor GetChartAnchor(XlsChart Chart)
		{
			int col1, row1, col2, row2;
			if (Chart.Position.PositionType == XlsChartPositionType.cptCustom)
			{
				XlsChartCustomPosition custom = Chart.Position.CustomPosition;
				col1 = Math.Max(custom.X1 - 1, 0);
				row1 = Math.Max(custom.Y1 - 1, 0);
				col2 = Math.Max(custom.X2 - 1, col1 + 1);
				row2 = Math.Max(custom.Y2 - 1, row1 + 1);
			}
			else
			{
				XlsBoundSheet cells = _boundSheetList[_boundSheetList.Count - 1];
				XlsChartAutoPosition auto = Chart.Position.AutoPosition;
				if (auto.Placement == XlsChartPlacement.cpRight)
				{
					col1 = cells.LastCol + 2 + auto.Left;
					row1 = Math.Max(cells.FirstRow, 0) + auto.Top;
				}
				else
				{
					col1 = Math.Max(cells.FirstCol, 0) + auto.Left;
					row1 = cells.LastRow + 2 + auto.Top;
				}
				col2 = col1 + Math.Max(auto.Width, 1);
				row2 = row1 + Math.Max(auto.Height, 1);
			}
			return new HSSFClientAnchor(0, 0, 0, 0, col1, row1, col2, row2);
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
