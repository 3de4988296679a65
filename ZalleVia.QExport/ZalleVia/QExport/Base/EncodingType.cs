/*
 * Four text encoding choices: ASCII, OEM, UTF-8 and UTF-16.
 */
namespace ZalleVia.QExport.Base
{
 public enum EncodingType{etASCII, etOEM, etUTF8, etUTF16}
}
