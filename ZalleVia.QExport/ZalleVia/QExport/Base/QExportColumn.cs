using System.Collections;
using System.IO;

using ZalleVia.QExport.Common;

namespace ZalleVia.QExport.Base
{
 public class QExportColumn
 {
  private QExportColumns _columns;
  
  #region Runtime Properties

  /// <summary>
  /// A number of column descriptor.
  /// </summary>
  private int _number = -1;
  
  /// <summary>
  /// Data type of column.
  /// </summary>
  private QExportColType _colType = QExportColType.ectUnknown;

  /// <summary>
  /// A words width from table column in prefered font.
  /// </summary>
  private int _width; 

  /// <summary>
  /// Aligment of column data.
  /// </summary>
  private QExportColAlign _colAlign;
  
  #endregion
  
  #region SQL properies

  /// <summary>
  /// Name of column in table.
  /// </summary>
  private string _name = string.Empty;
  
  /// <summary>
  /// Caption of column in table.
  /// </summary>
  private string _caption = string.Empty;
  
  /// <summary>
  /// Default or user defined format of data column.
  /// </summary>
  private string _format = string.Empty;
  
  /// <summary>
  /// SQLServer, SQL Anywhere and Microsoft Access Data type of column. 
  /// </summary>
  private string _SQLType = string.Empty; 
  
  /// <summary>
  /// Length of column in characters.
  /// </summary>
  private int _length;
  
  #endregion
  
  #region File properties

  /// <summary>
  /// Size of column data in bytes.
  /// </summary>
  private long _size;
  
  #endregion
  
  #region Advanced properties

  /// <summary>
  /// User data property.
  /// </summary>
  private int _tag;

  /// <summary>
  /// Indicates if QExportColumn support data formatting.
  /// </summary>
  private bool _allowFormat;
  
  /// <summary>
  /// Indicates if QExportColumn contain numeric data.
  /// </summary>
  private bool _isNumeric;

  /// <summary>
  /// Indicates if QExportColumn contain character or binary string data.
  /// </summary>
  private bool _isString;

  /// <summary>
  /// Indicates if QExportColumn contain blob data.
  /// </summary>
  private bool _isBlob;

  /// <summary>
  /// Indicates if QExportColumn contain ntext or text memo data.
  /// </summary>
  private bool _isMemo;

  /// <summary>
  /// Indicates if QExportColumn should be exported.
  /// </summary>
  private bool _isExported;
  
  /// <summary>
  ///  Indicates if Data in the QExportColumn could be truncated.
  /// </summary>
  private bool _notTruncatable;

  #endregion

  /// <summary>
  /// Only a QExportColumns collection is kept; any other collection leaves Columns null, and format
  /// lookups then throw.
  /// </summary>
  public QExportColumn(CollectionBase Collection)
  {
   _tag = 0;
   if (Collection is QExportColumns)
   {
    _columns = Collection as QExportColumns;
   }   
  }

  /// <summary>
  /// Returns the owner's format for the column's type; other types, columns that don't allow
  /// formatting, or missing owner formats give an empty string.
  /// </summary>
  public string GetDefaultFormat()
  {
   if ((_allowFormat) && (_columns.OwnerFormats != null))
   {
    switch (_colType)
    {
     case QExportColType.ectInteger:
     // Integer and bigint share one format.
     case QExportColType.ectBigint:
      {
       return _columns.OwnerFormats.IntegerFormat;
      }
     case QExportColType.ectFloat:
      {
       return _columns.OwnerFormats.FloatFormat;
      }
     case QExportColType.ectDateTime:
      {
       return _columns.OwnerFormats.DateTimeFormat;
      }
     case QExportColType.ectTime:
      {
       return _columns.OwnerFormats.TimeFormat;
      }
     case QExportColType.ectCurrency:
      {
       return _columns.OwnerFormats.CurrencyFormat;
      }
     default:
      {
       return string.Empty;
      }
    }
   }
   else 
   {
    return string.Empty;
   }
  }

  public void SetDefaultFormat()
  {
   _format = GetDefaultFormat();
  }

  public QExportColumns Columns{get{return _columns;}}
  public int Number{set{_number = value;}get{return _number;}}
  public string Name{set{_name = value;} get{return _name;}}
  public string Caption{set{_caption = value;} get{return _caption;}}
  public int Width{set{_width = value;} get{return _width;}}
  public QExportColType ColType{set{_colType = value;} get{return _colType;}}
  public QExportColAlign ColAlign{set{_colAlign = value;} get{return _colAlign;}}
  public string Format{set{_format = value;} get{return _format;}}
  public string SQLType{set{_SQLType = value;} get{return _SQLType;}}
  public int Length{set{_length = value;} get{return _length;}}
  public long Size{set{_size = value;} get{return _size;}}
  public int Tag{set{_tag = value;} get{return _tag;}}

  public bool AllowFormat{set{_allowFormat = value;} get{return _allowFormat;}}
  public bool IsNumeric{set{_isNumeric = value;} get{return _isNumeric;}}
  public bool IsString{set{_isString = value;} get{return _isString;}}
  public bool IsBlob{set{_isBlob = value;} get{return _isBlob;}}
  public bool IsMemo{set{_isMemo = value;} get{return _isMemo;}}
  /// <summary>
  /// True only when the current format equals the owner's default for the column type; the empty
  /// default of other types never counts.
  /// </summary>
  public bool IsDefaultFormat
  {
   get
   {
    if ((_allowFormat) && (_columns.OwnerFormats != null))
    {
     switch (_colType)
     {
      case QExportColType.ectInteger:
      case QExportColType.ectBigint:
       {
        return (_format == _columns.OwnerFormats.IntegerFormat);
       }
      case QExportColType.ectFloat:
       {
        return (_format == _columns.OwnerFormats.FloatFormat);
       }
      case QExportColType.ectDateTime:
       {
        return (_format == _columns.OwnerFormats.DateTimeFormat);
       }
      case QExportColType.ectTime:
       {
        return (_format == _columns.OwnerFormats.TimeFormat);
       }
      case QExportColType.ectCurrency:
       {
        return (_format == _columns.OwnerFormats.CurrencyFormat);
       }
      default:
       {
        return false;
       }
     }
    }
    else 
    {
     return false;
    }
   }
  }

  public bool IsExported{set{_isExported = value;} get{return _isExported;}}
  public bool NotTruncatable{set{_notTruncatable = value;} get{return _notTruncatable;}}
 }
}
