/*
 * Text encoding choices for DBF export: ASCII, OEM or UTF-8.
 */
namespace ZalleVia.QExport.DBF
{
 public enum DbfEncodingType{etASCII, etOEM, etUTF8}
}
