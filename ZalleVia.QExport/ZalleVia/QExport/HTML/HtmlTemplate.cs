/*
 * HTML style template choices: htCustom plus nine named presets.
 */
namespace ZalleVia.QExport.HTML
{
 public enum HtmlTemplate
 {
  htCustom, htBW, htClassic, htColorFul,
  htGray, htMS_Money, htMurky, htOlive,
  htPlain, htSimple
 }
}
