/*
 * Handler signature for the XLS export-text event, taking XlsGetExportTextEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void XlsGetExportTextEvent(object Sender, XlsGetExportTextEventArgs e);
}
