// Stand-in for the PDF export of DevExpress.XtraPrinting: writes a table of texts as a plain PDF, landscape A4
// pages of lines with the columns side by side, in the reader's built-in Chinese font (STSong-Light, not embedded).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    internal static class PdfTableWriter
    {
        private const float PageWidth = 842, PageHeight = 595, Margin = 30, MaxChars = 30;

        internal static void Write(string path, List<string> headers, List<string[]> rows)
        {
            List<string[]> lines = new List<string[]>();
            lines.Add(headers.ToArray());
            lines.AddRange(rows);
            // Column widths in character cells (every character is one em wide in this font).
            int columns = headers.Count;
            float[] widths = new float[columns];
            foreach (string[] line in lines)
            {
                for (int c = 0; c < columns && c < line.Length; c++)
                    widths[c] = Math.Max(widths[c], Math.Min(MaxChars, (line[c] ?? string.Empty).Length) + 1);
            }
            float totalEms = 0;
            foreach (float w in widths)
                totalEms += w;
            float fontSize = totalEms > 0 ? Math.Min(9f, (PageWidth - 2 * Margin) / totalEms) : 9f;
            float lineHeight = fontSize * 1.4f;
            int perPage = Math.Max(1, (int)((PageHeight - 2 * Margin) / lineHeight));

            List<string> pages = new List<string>();
            for (int start = 0; start < lines.Count; start += perPage)
            {
                StringBuilder content = new StringBuilder();
                content.Append("BT\n/F1 ").Append(Num(fontSize)).Append(" Tf\n");
                for (int i = start; i < lines.Count && i < start + perPage; i++)
                {
                    float y = PageHeight - Margin - (i - start + 1) * lineHeight;
                    float x = Margin;
                    for (int c = 0; c < columns; c++)
                    {
                        string text = c < lines[i].Length ? lines[i][c] ?? string.Empty : string.Empty;
                        // Cell texts are cut to 30 characters here, while the library's export
                        // keeps the full text.
                        if (text.Length > MaxChars)
                            text = text.Substring(0, (int)MaxChars);
                        content.Append("1 0 0 1 ").Append(Num(x)).Append(' ').Append(Num(y)).Append(" Tm <").Append(Hex(text)).Append("> Tj\n");
                        x += widths[c] * fontSize;
                    }
                }
                content.Append("ET\n");
                pages.Add(content.ToString());
            }
            if (pages.Count == 0)
                pages.Add("BT ET\n");

            // Objects: 1 catalog, 2 pages, 3 font, 4 CID font, then a page and its content per page.
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages.Count; p++)
                kids.Append(5 + 2 * p).Append(" 0 R ");
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [4 0 R] >>");
            objects.Add("<< /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light /CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 2 >> /FontDescriptor << /Type /FontDescriptor /FontName /STSong-Light /Flags 6 /FontBBox [0 -200 1000 900] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 880 /StemV 80 >> /DW 1000 >>");
            for (int p = 0; p < pages.Count; p++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(PageWidth) + " " + Num(PageHeight) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (6 + 2 * p) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(pages[p]) + " >>\nstream\n" + pages[p] + "endstream");
            }

            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                List<long> offsets = new List<long>();
                WriteAscii(stream, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    WriteAscii(stream, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = stream.Position;
                StringBuilder tail = new StringBuilder();
                tail.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                    tail.Append(offset.ToString("D10")).Append(" 00000 n \n");
                tail.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
                WriteAscii(stream, tail.ToString());
            }
        }

        private static string Hex(string text)
        {
            StringBuilder hex = new StringBuilder();
            foreach (char ch in text)
                hex.Append(((int)ch).ToString("X4"));
            return hex.ToString();
        }

        private static string Num(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static void WriteAscii(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
