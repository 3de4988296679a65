using System;
using Brilator.KMS.Types;

namespace Brilator.KMS.Config
{
    /// <summary>
    /// 设备自动校时设置 (one terminal's clock-sync schedule)
    /// </summary>
    [Serializable]
    public class DevAutoSynTimeConf
    {
        public long DevID { get; set; }
        public bool AutoSynTime { get; set; }
        public SynTimeStyle IntervalStyle { get; set; }
        // 每周: 星期序号 (0 = first item of the combo); 每月: 日序号
        public int Index { get; set; }
        // 校时的时刻 (time of day)
        public DateTime SynTime { get; set; }

        public DevAutoSynTimeConf()
        {
        }

        public DevAutoSynTimeConf(DevInfoEx di)
        {
            DevID = di.DevID;
        }
    }
}
