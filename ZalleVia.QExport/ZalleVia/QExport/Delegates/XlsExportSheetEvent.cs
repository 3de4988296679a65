/*
 * Handler signature that identifies an XLS sheet by its SheetIndex.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void XlsExportSheetEvent(object Sender, int SheetIndex);
}
