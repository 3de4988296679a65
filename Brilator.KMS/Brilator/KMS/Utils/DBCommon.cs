using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 公用方法: date texts, the error log and password hashes
    /// </summary>
    public static class DBCommon
    {
        /// <summary>
        /// 错误日志文件名 (in the data folder)
        /// </summary>
        private const string LogFileName = "err.log";

        private static readonly object logLock = new object();

        /// <summary>
        /// 日期时间文本 (DATE: yyyy-MM-dd, which Convert.ToDateTime reads back)
        /// </summary>
        public static string GetDateTimeStr(DateTime time, TIME_TYPE type)
        {
            switch (type)
            {
                case TIME_TYPE.DATE:
                    return time.ToString("yyyy-MM-dd");
                default:
                    return time.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 写错误日志: one entry with the time, where it comes from and the text
        /// </summary>
        public static void writeLog(string source, string text)
        {
            lock (logLock)
            {
                File.AppendAllText(Path.Combine(DefaultConfigManager.GetMapPath(""), LogFileName),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}{2}", DateTime.Now, source, Environment.NewLine, text),
                    Encoding.UTF8);
            }
        }

        /// <summary>
        /// MD5 摘要: 32 lower-case hex digits of the UTF-8 bytes of the text
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                StringBuilder sb = new StringBuilder(data.Length * 2);
                foreach (byte b in data)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
