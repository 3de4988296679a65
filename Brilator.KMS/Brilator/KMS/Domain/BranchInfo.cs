using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 部门信息 (a branch of the organisation tree)
    /// </summary>
    [Serializable]
    public class BranchInfo
    {
        public long BrchID { get; set; }
        public string BrchName { get; set; }
        public long PID { get; set; }
        public short BrchOrder { get; set; }

        /// <summary>
        /// 顶层部门的父编号 (parent id of the top branch)
        /// </summary>
        public const long Special_PID = 0;
        /// <summary>
        /// 顶层部门 (the company)
        /// </summary>
        public const long TOP_BRCH_ID = 1;
        /// <summary>
        /// 未分类部门 (employees without a branch)
        /// </summary>
        public const long UNCLASSED_ID = 2;
        /// <summary>
        /// 离职人员 (the leavers' branch)
        /// </summary>
        public const long RECYCLE_ID = 3;
        /// <summary>
        /// 未保存部门的编号
        /// </summary>
        public const long NEW_BRCH_ID = -1;
    }
}
