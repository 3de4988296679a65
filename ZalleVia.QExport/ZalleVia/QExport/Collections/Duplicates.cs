/*
 * How a duplicate entry is treated: ignored, accepted or reported as an error.
 */
namespace ZalleVia.QExport.Collections
{
 public enum Duplicates{dupIgnore, dupAccept, dupError}
}
