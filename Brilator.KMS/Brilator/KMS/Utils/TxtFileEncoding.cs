/*
 * Chooses the encoding for reading a text file by looking at its whole content;
 * HdcpParser.ReadLines uses it before reading the lines.
 */
using System;
using System.IO;
using System.Text;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 文本文件的编码: read from its byte-order mark, else UTF-8 when the bytes are valid UTF-8,
    /// else the given default
    /// </summary>
    public static class TxtFileEncoding
    {
        public static Encoding GetEncoding(string fileName, Encoding defaultEncoding)
        {
            byte[] data = File.ReadAllBytes(fileName);
            // The byte-order marks are checked before any decoding, the three-byte UTF-8 mark
            // first.
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF)
            {
                return Encoding.UTF8;
            }
            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE)
            {
                return Encoding.Unicode;
            }
            if (data.Length >= 2 && data[0] == 0xFE && data[1] == 0xFF)
            {
                return Encoding.BigEndianUnicode;
            }
            try
            {
                // The strict decoder throws at the first invalid byte sequence, so success means
                // the whole file is valid UTF-8; plain ASCII and an empty file both pass and give
                // UTF-8.
                new UTF8Encoding(false, true).GetString(data);
                return Encoding.UTF8;
            }
            catch (DecoderFallbackException)
            {
                return defaultEncoding;
            }
        }
    }
}
