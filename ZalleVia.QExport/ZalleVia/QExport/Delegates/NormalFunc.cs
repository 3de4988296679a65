/*
 * Function type that maps one string to another string.
 */
namespace ZalleVia.QExport.Delegates
{
 public delegate string NormalFunc(string Str);
}
