/*
 * Callback that receives a single XlsSheet on each call.
 */
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Delegates
{
 public delegate void XlsSheetEvent(XlsSheet Sheet);
}
