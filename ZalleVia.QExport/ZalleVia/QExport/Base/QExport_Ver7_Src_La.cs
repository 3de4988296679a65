/*
 * Holds export building blocks that other code fills in and drives. A column cell turns its stored
 * text into the exported value through its row. A database exporter checks and completes the
 * database path, then builds a writer by reflection, runs the export and disposes the writer. A
 * chart position keeps a placement and four sizes that it can copy and save to or load from an ini
 * section. A sheet record carries title, index, positions and a row and column range, and a PDF
 * writer attaches a PdfDocument to the stream its base class gets.
 */
namespace ZalleVia.QExport.Base
{
  using System;
  using ZalleVia.QExport.Common;

  /// <summary>
  ///   One Row Cell
  /// </summary>
  public class QExportCol
  {
    /// <summary>
    /// Supplies the column list, formats, culture and optional GetColData hook that
    /// GetExportedValue reads, so every cell needs the row it was built with.
    /// </summary>
    private QExportRow _row;
    private string _name = string.Empty;
    private string _value = string.Empty;
    /// <summary>
    /// -1 means no column yet; GetExportedValue indexes _row.Columns with it, so ColumnIndex must
    /// be set before a value is exported.
    /// </summary>
    private int _columnIndex = -1;

    /// <summary>
    ///   Constructor
    /// </summary>
    public QExportCol(QExportRow Row)
    {
      _row = Row;
    }

    /// <summary>
    ///   This method returns exported value.
    /// </summary>
    public string GetExportedValue(bool NeedFormat)
    {
      // The null test goes through the row's columns and the shared QExportCommon.DataReader; a
      // null cell gets the row's NullString, passed through RaiseNormalFunc, instead of its stored
      // text.
      if (_row.Columns.GetColumnIsNull(_columnIndex, QExportCommon.DataReader))
      {
        _value = _row.Columns.RaiseNormalFunc(_row.Formats.NullString);
      }
      else
      {
        // The formatted text overwrites _value, so after this call Value returns the formatted
        // form rather than the raw one.
        if (NeedFormat)
        {
          _value = QExportCommon.QExportFormatData(_value, _row.Columns[_columnIndex].Format,
            _row.Culture, _row.Columns[_columnIndex].ColType, _row.Columns.NormalFunc);
        }
      }
      // When the row has a GetColData callback, its result is returned in place of _value,
      // although _value has already been updated by the steps above.
      if (_row.GetColData != null)
      {
        return _row.GetColData(this);
      }
      return _value;
    }

    /// <summary>
    ///   Row
    /// </summary>
    public QExportRow Row
    {
      get{ return _row; }
    }

    /// <summary>
    ///   ColumnIndex
    /// </summary>
    public int ColumnIndex
    {
      get{ return _columnIndex; }
      set
      {
        if (value != _columnIndex)
        {
          _columnIndex = value;
        }
      }
    }

    /// <summary>
    ///   Name
    /// </summary>
    public string Name
    {
      get{ return _name; }
      set
      {
        if (value != _name)
        {
          _name = value;
        }
      }
    }

    /// <summary>
    ///   Value
    /// </summary>
    public string Value
    {
      get{ return _value; }
      set
      {
        if (value != _value)
        {
          _value = value;
        }
      }
    }
  }
}

namespace ZalleVia.QExport.Access
{
	using System;
  using System.IO;
  using System.ComponentModel;
  using ZalleVia.QExport.Localization;
  using ZalleVia.QExport.Base;

	/// <summary>
	/// Derived exporters set TableName and the auto-create flags and provide GetWriterClassType and
	/// DoExport, which Execute calls in that order.
	/// </summary>
	public abstract class QExportDatabase : QExportBase
	{
    private bool _autoCreateDatabase;
    private bool _autoCreateTable;
    private string _databaseName = string.Empty;
    private string _tableName = string.Empty;

    protected QExportDatabase(){}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void Execute()
    {
      // The base checks run first, so the database name is checked only after they pass.
      base.Execute();
      // An empty DatabaseName stops the export with a localized message before any writer exists.
      if (_databaseName.Length == 0)
      {
        throw new Exception(LngRes.GetResourceManager().GetString("sDatabaseNotPresent"));
      }
      // A bare file name is placed in the application's startup folder, e.g. "data.mdb" becomes
      // StartupPath + "\data.mdb"; a name with a folder is kept. The field is overwritten, so
      // DatabaseName reads back the full path afterwards.
      if (Path.GetDirectoryName(_databaseName).Length == 0)
      {
        string AppPath = System.Windows.Forms.Application.StartupPath;
        if (AppPath.Length > 0)
        {
          _databaseName = AppPath + '\\' + _databaseName;
        }
      }
      // The writer type must have a constructor taking this exporter and a second argument, which
      // is passed null; _writer is where DoExport finds it.
      _writer = (QExportWriter)Activator.CreateInstance(GetWriterClassType(), new object[]{this, null});
      // The finally block disposes the writer even when DoExport throws.
      try
      {
        DoExport();
      }
      finally
      {
        _writer.Dispose();
      }
    }

    protected string TableName
    {
      get{ return _tableName; }
      set
      {
        if (value != _tableName)
        {
          _tableName = value;
        }
      }
    }

    protected bool AutoCreateDatabase
    {
      get{ return _autoCreateDatabase; }
      set
      {
        if (value != _autoCreateDatabase)
        {
          _autoCreateDatabase = value;
        }
      }
    }

    protected bool AutoCreateTable
    {
      get{ return _autoCreateTable; }
      set
      {
        if (value != _autoCreateTable)
        {
          _autoCreateTable = value;
        }
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string DatabaseName
    {
      get{ return _databaseName; }
      set
      {
        if (value != _databaseName)
        {
          _databaseName = value;
        }
      }
    }
  }
}

namespace ZalleVia.QExport.XLS
{
	using System;
  using System.IO;
  using System.ComponentModel;
  using ZalleVia.QExport.Utils;

	/// <summary>
	/// Defaults are Left 0, Top 0, Height 10 and Width 5, the same values the ini loader falls back
	/// to.
	/// </summary>
	public class XlsChartAutoPosition : ICloneable
	{
    private XlsChartPlacement _placement;
    private int _left;
    private int _top;
    private int _height = 10;
    private int _width = 5;

    public XlsChartAutoPosition(){}

    /// <summary>
    /// Copies all five values into a new instance, so changing the copy leaves this one unchanged.
    /// </summary>
    public object Clone()
    {
      XlsChartAutoPosition Result = new XlsChartAutoPosition();
      Result.Placement = Placement;
      Result.Height = Height;
      Result.Left = Left;
      Result.Top = Top;
      Result.Width = Width;
      return Result;
    }

    /// <summary>
    /// Placement is written as its integer enum value and every size as plain integer text, under
    /// fixed key names in the given section.
    /// </summary>
    public void SaveToIniFile(CIniFile IniFile, string Section)
    {
      IniFile.WriteValue(Section,"ChartPlacement",((int)_placement).ToString());
      IniFile.WriteValue(Section,"ChartHeight",_height.ToString());
      IniFile.WriteValue(Section,"ChartLeft",_left.ToString());
      IniFile.WriteValue(Section,"ChartTop",_top.ToString());
      IniFile.WriteValue(Section,"ChartWidth",_width.ToString());
    }

    /// <summary>
    /// The defaults passed to ReadValue match the field initializers, and text that is not an
    /// integer makes Convert.ToInt32 throw FormatException.
    /// </summary>
    public void LoadFromIniFile(CIniFile IniFile, string Section)
    {
      _placement = (XlsChartPlacement)Convert.ToInt32
        (IniFile.ReadValue(Section,"ChartPlacement",0.ToString()));
      _height = Convert.ToInt32(IniFile.ReadValue(Section,"ChartHeight",10.ToString()));
      _left = Convert.ToInt32(IniFile.ReadValue(Section,"ChartLeft",0.ToString()));
      _top = Convert.ToInt32(IniFile.ReadValue(Section,"ChartTop",0.ToString()));
      _width = Convert.ToInt32(IniFile.ReadValue(Section,"ChartWidth",5.ToString()));
    }

    [DefaultValue(XlsChartPlacement.cpBottom)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public XlsChartPlacement Placement
    {
      get{ return _placement; }
      set{ _placement = value; }
    }

    [DefaultValue(10)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int Height
    {
      get{ return _height; }
      set{ _height = value; }
    }

    [DefaultValue(0)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int Left
    {
      get{ return _left; }
      set{ _left = value; }
    }

    [DefaultValue(0)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int Top
    {
      get{ return _top; }
      set{ _top = value; }
    }

    [DefaultValue(5)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int Width
    {
      get{ return _width; }
      set{ _width = value; }
    }
	}

  /// <summary>
  /// Service class used for sheet saving 
  /// </summary>
  internal class XlsBoundSheet
  {
    private int _index;
    private int _BofPos;
    private int _addPos;
    private int _dimensionPos;
    private string _title = string.Empty;
    /// <summary>
    /// -1 in the four range fields marks that no row or column has been recorded for the sheet.
    /// </summary>
    private int _firstRow = -1;
    private int _lastRow = -1;
    private int _firstCol = -1;
    private int _lastCol = -1;

    public XlsBoundSheet()
    {
    }

    public int Index
    {
      get{ return _index; }
      set{ _index = value; }
    }

    public string Title
    {
      get{ return _title; }
      set{ _title = value; }
    }

    public int BOFPos
    {
      get{ return _BofPos; }
      set{ _BofPos = value; }
    }

    public int AddPos
    {
      get{ return _addPos; }
      set{ _addPos = value; }
    }

    public int FirstRow
    {
      get{ return _firstRow; }
      set{ _firstRow = value; }
    }

    public int LastRow
    {
      get{ return _lastRow; }
      set{ _lastRow = value; }
    }

    public int FirstCol
    {
      get{ return _firstCol; }
      set{ _firstCol = value; }
    }

    public int LastCol
    {
      get{ return _lastCol; }
      set{ _lastCol = value; }
    }

    public int DimensionPos
    {
      get{ return _dimensionPos; }
      set{ _dimensionPos = value; }
    }
  }
}

namespace ZalleVia.QExport.PDF
{
  using System.IO;
  using ZalleVia.QExport.Base;

	/// <summary>
	/// This class exports data in pdf format.
	/// </summary>
	internal class QExportPdfWriter : QExportTxtWriter
	{
    private PdfDocument _pdfDocument;
    /// <summary>
    /// The constructor. Initializes the QExportPdfWriter class.
    /// </summary>
    /// <param name="Owner">The exporter object.</param>
    /// <param name="Stream">The stream.</param>
    /// <param name="Writer">The text writer.</param>
    public QExportPdfWriter(QExportBase Owner, Stream Stream, TextWriter Writer) :
      base(Owner, Stream, Writer)
    {
      // The PdfDocument gets the same owner and stream as the base writer, so both write into one
      // stream.
      _pdfDocument = new PdfDocument(Owner, Stream);
    }

    /// <summary>
    /// The PdfDocument property.
    /// </summary>
    public PdfDocument PdfDocument
    {
      get{ return _pdfDocument; }
    }
	}
}
