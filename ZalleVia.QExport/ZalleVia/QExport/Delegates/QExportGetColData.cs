/*
 * Function type that returns a string for a given QExportCol instance.
 */
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.Delegates
{
 public delegate string QExportGetColData(QExportCol QExportCol);
}
