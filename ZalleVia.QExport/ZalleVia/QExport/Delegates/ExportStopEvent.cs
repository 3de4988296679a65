/*
 * Handler signature for the export-stop event, taking sender and ExportStopEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void ExportStopEvent(object Sender, ExportStopEventArgs e);
}
