/*
 * Handler signature for data parameter requests, taking sender and GetDataParamsEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void GetDataParamsEvent(object Sender, GetDataParamsEventArgs e);
}
