/*
 * Which RTF color a setting targets: text, background or highlight.
 */
namespace ZalleVia.QExport.RTF
{
 public enum RtfColorType{ctText, ctBackground, ctHighlight}
}
