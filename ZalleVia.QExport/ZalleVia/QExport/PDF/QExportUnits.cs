/*
 * Measurement units for page settings: inches, millimeters or dots.
 */
namespace ZalleVia.QExport.PDF
{
 public enum QExportUnits{unInch, unMillimeter, unDot}
}
