/*
 * Handler signature for the before-export-row event, taking sender and BeforeExportRowEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void BeforeExportRowEvent(object Sender, BeforeExportRowEventArgs e);
}
