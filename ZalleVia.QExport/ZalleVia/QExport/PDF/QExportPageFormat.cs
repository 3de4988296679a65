/*
 * Page format choices, nine in all, from pfLetter through pfUser.
 */
namespace ZalleVia.QExport.PDF
{
 public enum QExportPageFormat
 {
  pfLetter, pfLegal, pfA3, pfA4, 
  pfA5, pfB5_JIS, pfUS_Std_Fanfold, pfFanfold,
  pfUser
 }
}
