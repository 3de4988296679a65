/*
 * Handler signature for aggregate parameter requests, taking sender and
 * GetAggregateParamsEventArgs.
 */
using ZalleVia.QExport.EventArgs;

namespace ZalleVia.QExport.Delegates
{
 public delegate void GetAggregateParamsEvent(object Sender, GetAggregateParamsEventArgs e);
}
