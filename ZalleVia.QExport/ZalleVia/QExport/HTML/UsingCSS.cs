/*
 * Whether HTML export uses internal or external CSS.
 */
namespace ZalleVia.QExport.HTML
{
 public enum UsingCSS { usInternal, usExternal }
}
