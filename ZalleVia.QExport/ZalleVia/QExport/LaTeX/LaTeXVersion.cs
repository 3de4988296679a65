/*
 * LaTeX version choice: LaTeX209, or LaTeX2e, which is the default used by LaTeXOptions.
 */
namespace ZalleVia.QExport.LaTeX
{
 public enum LaTeXVersion{LaTeX209, LaTeX2e}
}
