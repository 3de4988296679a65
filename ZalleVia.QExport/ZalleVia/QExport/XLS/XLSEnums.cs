using System;

namespace ZalleVia.QExport.XLS
{
	#region XlsBorderStyle
	/// <summary>
	/// Defines border line style
	/// </summary>
	public enum XlsBorderStyle : int 
	{
		/// <summary>
		/// No border
		/// </summary>
		bstNone = 0,
		
		/// <summary>
		/// Thin border
		/// </summary>
		bstThin,

		/// <summary>
		/// Medium border
		/// </summary>
		bstMedium,

		/// <summary>
		/// Dashed border
		/// </summary>
		bstDashed,

		/// <summary>
		/// Dotted boder
		/// </summary>
		bstDotted,

		/// <summary>
		/// Thick border
		/// </summary>
		bstThick,

		/// <summary>
		/// Double border
		/// </summary>
		bstDouble,

		/// <summary>
		/// Hair border
		/// </summary>
		bstHair,

		/// <summary>
		/// Medium dashed border
		/// </summary>
		bstMediumDashed,
		
		/// <summary>
		/// Dash-Dot border
		/// </summary>
		bstDashDot,

		/// <summary>
		/// Medium Dash-Dot border
		/// </summary>
		bstMediumDashDot,

		/// <summary>
		/// Dash-Dot-Dot border
		/// </summary>
		bstDashDotDot,

		/// <summary>
		/// Medium Dash-Dot-Dot border
		/// </summary>
		bstMediumDashDotDot,

		/// <summary>
		/// Slanted Dash-Dot border
		/// </summary>
		bstSlantedDashDot
	}
	#endregion

	#region XlsChartLegendPlacement
	/// <summary>
	/// Specifies Chart Legend placement
	/// </summary>
	public enum XlsChartLegendPlacement : int
	{
		/// <summary>
		/// Chart legend is placed below plot area
		/// </summary>
		clpBottom = 0,

		/// <summary>
		/// Chart legend is placed outside plot area in right-bottom corner
		/// </summary>
		clpCorner,

		/// <summary>
		/// Chart legend is placed above plot area
		/// </summary>
		clpTop,

		/// <summary>
		/// Chart legend is placed right to plot area
		/// </summary>
		clpRight,

		/// <summary>
		/// Chart legend is placed left to plot area
		/// </summary>
		clpLeft
	}
	#endregion

	#region XlsChartPlacement
	/// <summary>
	/// Specifies chart placement and size
	/// </summary>
	public enum XlsChartPlacement : int
	{
		/// <summary>
		/// Chart is placed below data
		/// </summary>
		cpBottom = 0,
		
		/// <summary>
		/// Chart is placed right to data
		/// </summary>
		cpRight
	}
	#endregion

	#region XlsChartPositionType
	/// <summary>
	/// Specifies, how exporter should position chart
	/// </summary>
	public enum XlsChartPositionType : int
	{
		/// <summary>
		/// Chart is positioned by using Placement property
		/// </summary>
		cptAuto = 0,

		/// <summary>
		/// Chart is positioned by using location and size properties
		/// </summary>
		cptCustom
	}
	#endregion

	#region XlsChartStyle
	/// <summary>
	/// Specifies Chart style
	/// </summary>
	public enum XlsChartStyle : int
	{
		/// <summary>
		/// Column type chart
		/// </summary>
		xcsColumn = 0,

		/// <summary>
		/// Column 3D type chart
		/// </summary>
		xcsColumn3d,

		/// <summary>
		/// Bar type chart
		/// </summary>
		xcsBar,

		/// <summary>
		/// Bar 3D type chart
		/// </summary>
		xcsBar3d,

		/// <summary>
		/// Line type chart
		/// </summary>
		xcsLine,

		/// <summary>
		/// Line with Markers type chart
		/// </summary>
		xcsLineMark,

		/// <summary>
		/// Line 3D type chart
		/// </summary>
		xcsLine3d,

		/// <summary>
		/// Pie type chart
		/// </summary>
		xcsPie,

		/// <summary>
		/// Pie 3D type chart
		/// </summary>
		xcsPie3d,

		/// <summary>
		/// Area type chart
		/// </summary>
		xcsArea,

		/// <summary>
		/// Area 3D type chart
		/// </summary>
		xcsArea3d,

		/// <summary>
		/// Surface type chart
		/// </summary>
		xcsSurface,

		/// <summary>
		/// Surface 3D type chart
		/// </summary>
		xcsSurface3d,
		
		/// <summary>
		/// Radar type chart
		/// </summary>
		xcsRadar,

		/// <summary>
		/// Radar 3D type chart
		/// </summary>
		xcsRadarArea
	}
	#endregion

	#region XlsExportStage
	/// <summary>
	/// Represents a current export stage
	/// </summary>
	public enum XlsExportStage : int 
	{
		/// <summary>
		/// No stage - workbook is initialized
		/// </summary>
		esNone = 0,
		
		/// <summary>
		/// Header stage
		/// </summary>
		esHeader,

		/// <summary>
		/// Caption stage
		/// </summary>
		esCaption,

		/// <summary>
		/// Data stage
		/// </summary>
		esData,

		/// <summary>
		/// Aggregate stage
		/// </summary>
		esAggregate,

		/// <summary>
		/// Footer stage
		/// </summary>
		esFooter
	}
	#endregion

	#region XlsFontScript
	/// <summary>
	/// Defines text script type
	/// </summary>
	public enum XlsFontScript : int 
	{
		/// <summary>
		/// Normal script type
		/// </summary>
		fscNone = 0,

		/// <summary>
		/// Superscript - small top-positioned characters
		/// </summary>
		fscSuperscript = 1,

		/// <summary>
		/// Subscript - small bottom-positioned characters
		/// </summary>
		fscSubscript = 2
	}
	#endregion

	#region XlsFontStyle
	/// <summary>
	/// Specifies additional font style
	/// </summary>
	public enum XlsFontStyle : int
	{
		/// <summary>
		/// Bold text
		/// </summary>
		xfsBold = 0,
		
		/// <summary>
		/// Italic text
		/// </summary>
		xfsItalic = 1,

		/// <summary>
		/// Strikethrough text
		/// </summary>
		xfsStrikeOut = 2
	}
	#endregion

	#region XlsFontUnderline
	/// <summary>
	/// Defines underline style
	/// </summary>
	public enum XlsFontUnderline : int
	{
		/// <summary>
		/// No underline
		/// </summary>
		fulNone = 0,
		
		/// <summary>
		/// Single underline
		/// </summary>
		fulSingle = 1,

		/// <summary>
		/// Double underline
		/// </summary>
		fulDouble = 2,

		/// <summary>
		/// Single accounting underline
		/// </summary>
		fulSingleAccounting = 3,

		/// <summary>
		/// Double accounting underline
		/// </summary>
		fulDoubleAccounting = 4
	}
	#endregion
 
	#region XlsGraphicType
	/// <summary>
	/// Represents a specifed image type
	/// </summary>
	public enum XlsGraphicType : int
	{
		/// <summary>
		/// Unknown type
		/// </summary>
		gtUnknown = 0,


		/// <summary>
		/// Windows metafile
		/// </summary>
		gtWMF,


		/// <summary>
		/// Enhanced metafile
		/// </summary>
		gtEMF,


		/// <summary>
		/// Jpeg image
		/// </summary>
		gtJPG,


		/// <summary>
		/// Png image
		/// </summary>
		gtPNG,


		/// <summary>
		/// Gif image
		/// </summary>
		gtGIF,


		/// <summary>
		/// Bmp image
		/// </summary>
		gtBMP,


		/// <summary>
		/// Icon
		/// </summary>
		gtICO
	}
	#endregion

	#region XlsHorizontalAlignment
	/// <summary>
	/// Defines a horizontal text alignment
	/// </summary>
	public enum XlsHorizontalAlignment : int 
	{
		/// <summary>
		/// Excel decide how to align the cell
		/// </summary>
		halGeneral = 0,

		/// <summary>
		/// Text is aligned to left border
		/// </summary>
		halLeft = 1,

		/// <summary>
		/// Text is aligned to center
		/// </summary>
		halCenter = 2,

		/// <summary>
		/// Text is aligned to right border
		/// </summary>
		halRight = 3,

		/// <summary>
		/// Text is stretched to whole cell/range width
		/// </summary>
		halFill = 4
	}
	#endregion
	
	#region XlsHyperlinkStyle
	/// <summary>
	/// Defines a type of a cell hyperlink
	/// </summary>
	public enum XlsHyperlinkStyle : int
	{
		/// <summary>
		/// URL type hyperlink
		/// </summary>
		hlsURL = 0,
		
		/// <summary>
		/// Local file type hyperlink
		/// </summary>
		hlsLocalFile = 1
	}
	#endregion

	#region XlsNoteFillType
	/// <summary>
	/// Defines note drawing object fill type
	/// </summary>
	public enum XlsNoteFillType : int
	{
		/// <summary>
		/// Solid fill type
		/// </summary>
		nftSolid = 0,

		/// <summary>
		/// Gradient fill type
		/// </summary>
		nftGradient = 1
	}
	#endregion

	#region XlsNoteGradient
	/// <summary>
	/// Defines note drawing object gradient fill type
	/// </summary>
	public enum XlsNoteGradient : int
	{
		/// <summary>
		/// Horizontal gradient
		/// </summary>
		ngrHorizontal = 0,

		/// <summary>
		/// Vertical gradient
		/// </summary>
		ngrVertical = 1,

		/// <summary>
		/// Diagonal up gradient - from left-bottom corner to right-top corner
		/// </summary>
		ngrDiagonalUp = 2,

		/// <summary>
		/// Diaognal down gradient - from left-top corner to right-bottom corner
		/// </summary>
		ngrDiagonalDown = 3,

		/// <summary>
		/// Gradient from corner
		/// </summary>
		ngrFromCorner = 4,

		/// <summary>
		/// Gradient from center
		/// </summary>
		ngrFromCenter = 5
	}
	#endregion

	#region XlsOrientation
	/// <summary>
	/// Defines text rotation
	/// </summary>
	public enum XlsOrientation : int 
	{
		/// <summary>
		/// No rotation
		/// </summary>
		xrtNoRotation = 0,

		/// <summary>
		/// Vertical text
		/// </summary>
		xlrTopToBottom = 1,

		/// <summary>
		/// Text rotated by 90 degrees to left
		/// </summary>
		xlrCounterClockWise = 2,

		/// <summary>
		/// Text rotated by 90 degrees to right
		/// </summary>
		xlrClockWise = 3
	}
	#endregion

	#region XlsPattern
	/// <summary>
	/// Defines a fill line type
	/// </summary>
	public enum XlsPattern : int 
	{	
		/// <summary>
		/// No fill
		/// </summary>
		ptNone = 0,


		/// <summary>
		/// Solid fill
		/// </summary>
		ptSolid,
		
		
		/// <summary>
		/// Chess pattern fill
		/// </summary>
		ptChess,


		/// <summary>
		/// White spots on black
		/// </summary>
		ptWhiteSpots,


		/// <summary>
		/// Black spots on white
		/// </summary>
		ptBlackSpots,


		/// <summary>
		/// Bold horizontal line pattern
		/// </summary>
		ptBoldHorizontal,


		/// <summary>
		/// Bold vertical line pattern
		/// </summary>
		ptBoldVertical,


		/// <summary>
		/// Bold diagonal line from left to right pattern
		/// </summary>
		ptBoldDiagRight,


		/// <summary>
		/// Bold diagonal line from right to left pattern
		/// </summary>
		ptBoldDiagLeft,


		/// <summary>
		/// Bold chess pattern
		/// </summary>
		ptBoldChess,


		/// <summary>
		/// Ring mult pattern
		/// </summary>
		ptRingMail,


		/// <summary>
		/// Thin horizontal line pattern
		/// </summary>
		ptThinGorizontal,


		/// <summary>
		/// Thin vertical line pattern
		/// </summary>
		ptThinVertical,


		/// <summary>
		/// Thin diagonal line from left to right pattern
		/// </summary>
		ptThinDiagLeft,


		/// <summary>
		/// Thin diagonal line from right to left pattern
		/// </summary>
		ptThinDiagRight,


		/// <summary>
		/// Cells pattern
		/// </summary>
		ptCells,


		/// <summary>
		/// CrissCross pattern
		/// </summary>
		ptCrissCross,


		/// <summary>
		/// Thin spots pattern
		/// </summary>
		ptThinSpots,


		/// <summary>
		/// Thin thin spots pattern
		/// </summary>
		ptThinThinSpots
	}
	#endregion

	#region XlsRangeType
	/// <summary>
	/// Specifies a how GlueRange or GlueColumn affect dataset column format
	/// </summary>
	public enum XlsRangeType : int
	{
		/// <summary>
		/// All cells/fields within column range will have specific formatting
		/// </summary>
		rtColumn = 0,

		/// <summary>
		/// Only cells/fields defined by FieldName (or ColumnName) property will have specified formatting
		/// if you specify both, column and range names, only the range name is used
		/// </summary>
		rtCustom
	}
	#endregion

	#region XlsStripType
	/// <summary>
	/// Specifies position for strip label
	/// </summary>
	public enum XlsStripType : int
	{
		/// <summary>
		/// No strip
		/// </summary>
		ssNone = 0,

		/// <summary>
		/// Strip on columns
		/// </summary>
		ssCol = 1,

		/// <summary>
		/// Strip on rows
		/// </summary>
		ssRow = 2
	}
	#endregion

	#region XlsVerticalAlignment
	/// <summary>
	/// Represents a vertical text alignment
	/// </summary>
	public enum XlsVerticalAlignment : int 
	{
		/// <summary>
		/// Text is aligned to the top of the cell
		/// </summary>
		valTop = 0,

		/// <summary>
		/// Text is aligned to cell center
		/// </summary>
		valCenter = 1,

		/// <summary>
		/// Text is aligned to bottom of the cell
		/// </summary>
		valBottom = 2,

		/// <summary>
		/// Text is stretched to whole cell/range height
		/// </summary>
		valJustify = 3
	}
	#endregion
	
	#region XlsCellType
	/// <summary>
	/// Specifies XLS cell type
	/// </summary>
	public enum XlsCellType : int
	{
		/// <summary>
		/// Boolean cell
		/// </summary>
		ctBoolean = 0,

		/// <summary>
		/// DateTime cell
		/// </summary>
		ctDateTime = 1,

		/// <summary>
		/// Numeric cell
		/// </summary>
		ctNumeric = 2,

		/// <summary>
		/// String cell
		/// </summary>
		ctString = 3
	}
	#endregion 

	#region XlsAggregate
	/// <summary>
	/// Specifies XLS aggregation type
	/// </summary>
	public enum XlsAggregate : int
	{
		/// <summary>
		/// No aggreagtion
		/// </summary>
		aggNone = 0,

		/// <summary>
		/// Sum aggregation
		/// </summary>
		aggSum = 1,

		/// <summary>
		/// Avarage aggregation
		/// </summary>
		aggAvg = 2,

		/// <summary>
		/// Min aggregation
		/// </summary>
		aggMin = 3,

		/// <summary>
		/// Max aggregation
		/// </summary>
		aggMax = 4
	}
	#endregion 

	#region XlsItemType
	/// <summary>
	/// Defines a global format type
	/// </summary>
	public enum XlsItemType : int
	{
		/// <summary>
		/// Cell
		/// </summary>
		itFormat = 0,

		/// <summary>
		/// Dataset column
		/// </summary>
		itFieldFormat,

		/// <summary>
		/// Cell comment
		/// </summary>
		itNoteFormat,

		/// <summary>
		/// Cell hyperlink
		/// </summary>
		itHyperlink,

		/// <summary>
		/// Cell comment
		/// </summary>
		itNote,

		/// <summary>
		/// Chart
		/// </summary>
		itChart,

		/// <summary>
		/// Chart serie
		/// </summary>
		itSeries,

		/// <summary>
		/// Picture exported from binary field
		/// </summary>
		itPicture,

		/// <summary>
		/// Image cell
		/// </summary>
		itImage,

		/// <summary>
		/// Image drawn by graphics object
		/// </summary>
		itGraphic,

		/// <summary>
		/// Cell
		/// </summary>
		itCell,

		/// <summary>
		/// Cell range
		/// </summary>
		itMergedCells
	}
	#endregion 
}
