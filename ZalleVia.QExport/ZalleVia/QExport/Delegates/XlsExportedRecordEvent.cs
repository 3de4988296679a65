/*
 * Handler signature for the XLS exported-record event, taking XlsExportedRecordEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void XlsExportedRecordEvent(object Sender, XlsExportedRecordEventArgs e);
}
