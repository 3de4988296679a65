/*
 * Handler signature for the export-text event, taking sender and GetExportTextEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void GetExportTextEvent(object Sender, GetExportTextEventArgs e);
}
