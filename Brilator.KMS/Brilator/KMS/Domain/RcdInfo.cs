/*
 * Holds one punch: who made it, when, of which record type, on which device and with which image
 * id, as plain properties with no checks.
 */
using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 打卡记录 (one punch)
    /// </summary>
    [Serializable]
    public class RcdInfo
    {
        public long RcdID { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public string BrchName { get; set; }
        public DateTime RcdTime { get; set; }
        public RCD_TYPE RcdType { get; set; }
        public int DevID { get; set; }
        public int ImgID { get; set; }
    }
}
