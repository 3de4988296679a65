/*
 * Handler signature for header and footer parameter requests, taking
 * GetHeaderFooterParamsEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void GetHeaderFooterParamsEvent(object Sender, GetHeaderFooterParamsEventArgs e);
}
