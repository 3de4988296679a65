/*
 * Handler signature that reports an exported record by its number, RecNo.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void ExportedRecordEvent(object Sender, int RecNo);
}
