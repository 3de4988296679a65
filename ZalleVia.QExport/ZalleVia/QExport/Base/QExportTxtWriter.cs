/*
 * Writes plain-text export output through a wrapped TextWriter and adds fixed-width string
 * helpers. Write, WriteLn, EmptyLine and CharLine all send text to the current Writer. PadL, PadR
 * and PadC only build strings of an exact width, which callers then pass to those methods.
 */
namespace ZalleVia.QExport.Base
{
    using System;
    using System.IO;
    using ZalleVia.QExport.Common;
    using ZalleVia.QExport.Collections;

    internal class QExportTxtWriter : QExportWriter
    {
        private TextWriter _writer;
       
        #region - Constructors -
        public QExportTxtWriter(QExportBase Owner, Stream Stream, TextWriter Writer) : base(Owner, Stream)
        {
            _writer = Writer;

            // A StreamWriter is set to flush after every write, so text reaches the underlying
            // stream at once instead of waiting in its buffer.
            if (_writer is StreamWriter)
            {
                (_writer as StreamWriter).AutoFlush = true;
            }
        }
        #endregion

        public void Write(string S)
        {
            _writer.Write(S);
        }

        public void WriteLn(string S)
        {
            _writer.WriteLine(S);
        }

        public void EmptyLine()
        {
            WriteLn(string.Empty);
        }

        public void CharLine(char Char, int Count)
        {
            WriteLn(new String(Char, Count));
        }

        public string PadL(string S, char Char, int Count)
        {
            // Text at or over the width is cut to its first Count characters, so the result has
            // exactly Count characters; PadR and PadC do the same.
            if ( S.Length >= Count )
            {
                return S.Substring(0, Count);
            }

            return S.PadLeft(Count, Char);
        }

        public string PadR(string S, char Char, int Count)
        {
            if ( S.Length >= Count )
            {
                return S.Substring(0, Count);
            }

            return S.PadRight(Count, Char);
        }

        public string PadC(string S, char Char, int Count)
        {
            if ( S.Length >= Count )
            {
                return S.Substring(0, Count);
            }

            // Any odd padding character goes to the right: for "abc" at width 6, Left is 1 and
            // Right is 2, giving one fill character before the text and two after it.
            int Left =  (Count - S.Length) / 2;
            int Right = Count - S.Length - Left;

            string s = PadL(S, Char, S.Length + Left);

            return PadR(s, Char, s.Length + Right);
        }

        public virtual string AlignToStr(QExportColAlign Value)
        {
            switch (Value)
            {
                case QExportColAlign.ecaLeft: 
                    return "Left alignment";
                case QExportColAlign.ecaCenter: 
                    return "Center alignment";
                case  QExportColAlign.ecaRight:  
                    return "Right alignment";
            }

            // Any value not matched above yields an empty string.
            return string.Empty;
        }

        #region - public properties -
        public TextWriter Writer
        {
            get { return _writer; }
            set { _writer = value; }
        }
        #endregion

    }
}
