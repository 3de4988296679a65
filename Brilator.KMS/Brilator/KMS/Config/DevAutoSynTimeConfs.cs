/*
 * Holds the clock-sync setting of every device in one list, which XmlSerializer fills, and finds a
 * device's entry by its id.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Types;

namespace Brilator.KMS.Config
{
    /// <summary>
    /// 所有设备的自动校时设置 (kept in a local file by ConfigHelper)
    /// </summary>
    [Serializable]
    public class DevAutoSynTimeConfs
    {
        public List<DevAutoSynTimeConf> DevSynTimeList { get; set; }

        public DevAutoSynTimeConfs()
        {
            DevSynTimeList = new List<DevAutoSynTimeConf>();
        }

        /// <summary>
        /// 设备的设置在列表中的位置 (-1 = none)
        /// </summary>
        public int IndexOf(DevInfoEx di)
        {
            if (DevSynTimeList == null)
            {
                return -1;
            }
            // Matches on DevID only and returns the first hit, so with duplicate ids the later
            // entries are never found. A device with no entry gives -1.
            return DevSynTimeList.FindIndex(delegate(DevAutoSynTimeConf conf) { return conf.DevID == di.DevID; });
        }
    }
}
