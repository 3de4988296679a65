/*
 * Fourteen named PDF base fonts: the Helvetica, Courier and Times families plus Symbol and
 * ZapfDingbats.
 */
namespace ZalleVia.QExport.PDF
{
 public enum PdfFontName 
 {
  poHelvetica, poHelveticaBold, poHelveticaOblique, poHelveticaBoldOblique,
  poCourier, poCourierBold, poCourierOblique, poCourierBoldOblique,
  poTimesRoman, poTimesBold, poTimesItalic, poTimesBoldItalic,
  poSymbol, poZapfDingbats
 }
}
