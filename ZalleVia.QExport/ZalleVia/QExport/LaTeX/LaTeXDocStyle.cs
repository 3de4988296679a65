/*
 * LaTeX document style choice, either article or book.
 */
namespace ZalleVia.QExport.LaTeX
{
 public enum LaTeXDocStyle{dsArticle, dsBook}
}
