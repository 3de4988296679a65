/*
 * Handler signature for the XLS before-export-row event, taking XlsBeforeExportRowEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void XlsBeforeExportRowEvent(object Sender, XlsBeforeExportRowEventArgs e);
}
