/*
 * Bit flags for HTML defaults: font name (0x01) and font size (0x02), combinable as 0x03.
 */
using System;

namespace ZalleVia.QExport.HTML
{
 [Flags]
 public enum DefaultOptions : byte
 {
  doFontName = 0x01,
  doFontSize = 0x02
 }
}
