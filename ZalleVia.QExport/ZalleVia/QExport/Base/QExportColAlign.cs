namespace ZalleVia.QExport.Base
{
 /// <summary>
 /// QExport column width and size aligment.
 /// </summary>
 /// <remarks></remarks>
 public enum QExportColAlign{ecaLeft, ecaCenter, ecaRight}
}
