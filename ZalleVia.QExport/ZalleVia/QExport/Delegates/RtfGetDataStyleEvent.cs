/*
 * Handler signature for RTF data style requests, taking RtfGetDataStyleEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void RtfGetDataStyleEvent(object Sender, RtfGetDataStyleEventArgs e);
}
