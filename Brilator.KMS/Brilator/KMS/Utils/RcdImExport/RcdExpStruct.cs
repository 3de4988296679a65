using System;

namespace Brilator.KMS.Utils.RcdImExport
{
    /// <summary>
    /// 导出的打卡记录 (a punch as the record files write it)
    /// </summary>
    [Serializable]
    public class RcdExpStruct
    {
        public string EmployeeCode;
        public string RealEmployeeCode;
        public string EmployeeName;
        public string BrchName;
        public string RcdTime;
        public string RcdTypeId;
        public string DevID;
        public string ImgId;
    }
}
