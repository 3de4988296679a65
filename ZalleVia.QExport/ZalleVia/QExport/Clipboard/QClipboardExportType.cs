/*
 * Clipboard export layout, either etSeparated or etFixed.
 */
namespace ZalleVia.QExport.Clipboard
{
 public enum QClipboardExportType{etSeparated, etFixed}
}
