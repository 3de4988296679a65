/*
 * Callback that receives a single XlsCustomItem on each call.
 */
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.Delegates
{
 public delegate void XlsCustomItemProc(XlsCustomItem Item);
}
