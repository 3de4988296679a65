/*
 * Holds one terminal's identity, network settings, communication type and state as plain
 * properties. DevInfoEx copies these fields one by one, so a property added here must also be
 * added to its CopyFrom.
 */
using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 设备信息 (a terminal as the server stores it)
    /// </summary>
    [Serializable]
    public class DevInfo
    {
        public long DevID { get; set; }
        public string DevName { get; set; }
        public string DevType { get; set; }
        public string DevPwd { get; set; }
        public string IPAddress { get; set; }
        public string Mask { get; set; }
        public string Gateway { get; set; }
        public string Mac { get; set; }
        public string Serial { get; set; }
        public string Edition { get; set; }
        public COMMUNICATE_TYPE CommType { get; set; }
        public int State { get; set; }
        public DateTime LastRcdTime { get; set; }
    }
}
