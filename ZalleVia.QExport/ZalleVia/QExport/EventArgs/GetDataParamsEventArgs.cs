namespace ZalleVia.QExport.EventArgs
{
 using System;
 using ZalleVia.QExport.XLS;

 /// <summary>
 /// The GetDataParamsEventArgs class is an argument of the GetXlsDataParams event.
 /// </summary>
 public class GetDataParamsEventArgs : System.EventArgs
 {
  /// <summary>
  /// The GetDataParamsEventArgs class constructor
  /// </summary>
  /// <param name="Sheet">Provided for sheet number (0..255).</param>
  /// <param name="Col">Provided for column number (0..255).</param>
  /// <param name="Row">Provided for row number (0..65535).</param>
  /// <param name="Format">Provided for format code.</param>
  /// <param name="FormatText">Provided for format string.</param>
  public GetDataParamsEventArgs(int Sheet, int Col, int Row, XlsFormat Format, string FormatText)
  {
   // The documented ranges are not checked here.
   _sheet =  Sheet;
   _col =  Col;
   _row =  Row;
   _format =  Format;
   _formatText =  FormatText;
  }

  private int _sheet;
  private int _col;
  private int _row;
  private XlsFormat _format;
  /// <summary>
  /// This initializer is overwritten by the constructor, so FormatText holds whatever was passed,
  /// including null.
  /// </summary>
  private string _formatText = string.Empty;

  /// <summary>
  /// Sheet number
  /// </summary>
  public int Sheet
  {
   get { return _sheet; }
  }

  /// <summary>
  /// Column number
  /// </summary>
  public int Col
  {
   get { return _col; }
  }

  /// <summary>
  /// Row number
  /// </summary>
  public int Row
  {
   get { return _row; }
  }

  /// <summary>
  /// Format code
  /// </summary>
  public XlsFormat Format
  {
   get { return _format; }
  }

  /// <summary>
  /// Format string
  /// </summary>
  public string FormatText
  {
   get { return _formatText; }
   // FormatText is the only settable member, letting an event handler supply a format string while
   // the cell position and format code stay read-only.
   set { _formatText = value; }
  }
 }
}
