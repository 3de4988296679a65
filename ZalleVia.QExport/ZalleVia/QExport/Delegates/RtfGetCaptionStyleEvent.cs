/*
 * Handler signature for RTF caption style requests, taking RtfGetCaptionStyleEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void RtfGetCaptionStyleEvent(object Sender, RtfGetCaptionStyleEventArgs e);
}
