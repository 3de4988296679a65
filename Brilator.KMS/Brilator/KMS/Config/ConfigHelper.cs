/*
 * Loads and stores the automatic clock-sync settings as one XML file in the configuration folder,
 * using XmlSerializer on DevAutoSynTimeConfs. Reading never creates the file; only SaveConfig
 * does, and it replaces the whole file each time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Brilator.KMS.Config
{
    /// <summary>
    /// 本地配置的读写 (the clock-sync schedule, as XML in the configuration folder)
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// 配置文件名
        /// </summary>
        private const string DevAutoSynTimeFileName = "DevAutoSynTime.xml";

        /// <summary>
        /// Computed on each use from the folder that DefaultConfigManager.GetMapPath returns for
        /// "config", plus the fixed file name.
        /// </summary>
        private static string DevAutoSynTimePath
        {
            get { return Path.Combine(DefaultConfigManager.GetMapPath("config"), DevAutoSynTimeFileName); }
        }

        /// <summary>
        /// 读取自动校时设置: an empty set when the file is not there yet
        /// </summary>
        public static DevAutoSynTimeConfs GetDevAutoSynTimeConfsConfig()
        {
            string path = DevAutoSynTimePath;
            if (!File.Exists(path))
            {
                return new DevAutoSynTimeConfs();
            }
            using (FileStream stream = File.OpenRead(path))
            {
                DevAutoSynTimeConfs confs = (DevAutoSynTimeConfs)new XmlSerializer(typeof(DevAutoSynTimeConfs)).Deserialize(stream);
                // Guarantees callers a non-null list even when the stored XML yields none. A
                // malformed file makes Deserialize throw instead.
                if (confs.DevSynTimeList == null)
                {
                    confs.DevSynTimeList = new List<DevAutoSynTimeConf>();
                }
                return confs;
            }
        }

        /// <summary>
        /// 保存自动校时设置
        /// </summary>
        public static void SaveConfig(DevAutoSynTimeConfs confs)
        {
            string path = DevAutoSynTimePath;
            // Creates the folder if it is missing, so the first save works; File.Create then
            // truncates any existing file.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(DevAutoSynTimeConfs)).Serialize(stream, confs);
            }
        }
    }
}
