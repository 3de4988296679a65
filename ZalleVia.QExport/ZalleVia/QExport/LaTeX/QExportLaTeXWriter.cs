/*
 * Builds LaTeX commands as text and writes each one as its own line through the inherited WriteLn.
 * UsePackage, BeginEnv and EndEnv reuse the one builder field, and each empties it first.
 */
namespace ZalleVia.QExport.LaTeX
{
    using System;
    using System.IO;
    using System.Text;
    using ZalleVia.QExport.Collections;
    using ZalleVia.QExport.Base;


    internal class QExportLaTeXWriter : QExportTxtWriter
    {
        private StringBuilder _sb = new StringBuilder();
 
        public QExportLaTeXWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream, Writer)
        {
        }

        #region - LaTeX dependent methods -
        public void UsePackage(string Package, string Options)
        {
            _sb.Length = 0;

            _sb.Append(@"\usepackage[");
            _sb.Append(Options);
            _sb.Append(@"]{");
            _sb.Append(Package);
            _sb.Append('}');

            WriteLn(_sb.ToString());
        }

        public void NewLine()
        {
            WriteLn(@"\\");
        }

        public void HLine()
        {
            WriteLn(@"\hline");
        }

        public void BeginEnv(string Environment, string Params)
        {
            _sb.Length = 0;
            _sb.Append(@"\begin{");
            _sb.Append(Environment);
            _sb.Append('}');

            // Params must not be null. When it is empty only \begin{name} is written; otherwise
            // tabular with |l|r| gives \begin{tabular}{|l|r|}.
            if ( Params.Length > 0 )
            {
                _sb.Append('{');
                _sb.Append(Params);
                _sb.Append('}');
            }

            WriteLn(_sb.ToString());
        }

        public void EndEnv(string Environment)
        {
            _sb.Length = 0;
            _sb.Append(@"\end{");
            _sb.Append(Environment);
            _sb.Append('}');

            WriteLn(_sb.ToString());
        }
		#endregion

    }
}
