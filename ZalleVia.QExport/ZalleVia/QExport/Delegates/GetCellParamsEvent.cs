/*
 * Handler signature for cell parameter requests, taking sender and GetCellParamsEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void GetCellParamsEvent(object Sender, GetCellParamsEventArgs e);
}
