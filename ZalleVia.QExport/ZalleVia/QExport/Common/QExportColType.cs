/*
 * Data type categories for export columns; ectUnknown is the type a new QExportColumn starts with.
 */
namespace ZalleVia.QExport.Common
{
 public enum QExportColType 
 {
  ectInteger, ectBigint, ectFloat, ectCurrency,
  ectDateTime, ectTime, ectString, ectBoolean,
  ectGuid, ectUnknown
 }
}
