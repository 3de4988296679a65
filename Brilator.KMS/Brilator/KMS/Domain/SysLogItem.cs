using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 系统日志项 (one entry of the operation log)
    /// </summary>
    [Serializable]
    public class SysLogItem
    {
        public SysLogType LogType { get; set; }
        public string LogText { get; set; }
        public string AdminName { get; set; }
        public DateTime LogTime { get; set; }

        public SysLogItem(SysLogType type, string text, string adminName)
        {
            LogType = type;
            LogText = text;
            AdminName = adminName;
            LogTime = DateTime.Now;
        }

        /// <summary>
        /// 不带操作员的日志 (the operator is left for the server to fill)
        /// </summary>
        public SysLogItem(SysLogType type, string text)
            : this(type, text, null)
        {
        }
    }
}
