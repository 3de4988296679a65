/*
 * Page orientation choice for exports, either portrait or landscape.
 */
namespace ZalleVia.QExport.Base
{
 public enum QExportPageOrientation{poPortrait, poLandscape}
}
