using System;
using System.IO;

namespace Brilator.KMS.Config
{
    /// <summary>
    /// 本地数据目录 (where the client keeps its own files)
    /// </summary>
    public static class DefaultConfigManager
    {
        /// <summary>
        /// 根目录: the KMS folder under the user's application data
        /// </summary>
        public static string RootPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Path.Combine("Brilator", "KMS")); }
        }

        /// <summary>
        /// 子目录的路径 ("" = the root; "\security\" style names are taken as relative). The folder is
        /// made when it is not there.
        /// </summary>
        public static string GetMapPath(string subPath)
        {
            string relative = (subPath ?? "").Replace('\\', Path.DirectorySeparatorChar).Trim(Path.DirectorySeparatorChar);
            string path = relative.Length == 0 ? RootPath : Path.Combine(RootPath, relative);
            Directory.CreateDirectory(path);
            if (subPath != null && (subPath.EndsWith("\\") || subPath.EndsWith("/")))
            {
                path += Path.DirectorySeparatorChar;
            }
            return path;
        }
    }
}
