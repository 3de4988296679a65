/*
 * Handler signature that passes the sender and the RtfStyle involved.
 */
using ZalleVia.QExport.RTF;

namespace ZalleVia.QExport.Delegates
{
 public delegate void RtfGetStyleEvent(object Sender, RtfStyle Style);
}
