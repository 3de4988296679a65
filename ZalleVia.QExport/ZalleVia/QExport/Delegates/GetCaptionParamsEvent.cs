/*
 * Handler signature for caption parameter requests, taking sender and GetCaptionParamsEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void GetCaptionParamsEvent(object Sender, GetCaptionParamsEventArgs e);
}
