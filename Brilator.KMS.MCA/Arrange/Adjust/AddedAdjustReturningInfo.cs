namespace Brilator.KMS.MCA.Arrange.Adjust
{
    using System.Collections.Generic;
    using Brilator.KMS.Domain;

    /// <summary>
    /// 新增调整的结果 (what AttAdjustBusiness.addAdjustToDB stored, for noticeUserResults)
    /// </summary>
    public class AddedAdjustReturningInfo
    {
        private long result;
        private List<PeriodBase> addedAdjusts = new List<PeriodBase>();

        /// <summary>
        /// 服务器的返回值 (0 = saved, or nothing to save)
        /// </summary>
        public long Result
        {
            get { return this.result; }
            set { this.result = value; }
        }

        /// <summary>
        /// 已保存的调整 (with their PeriodID)
        /// </summary>
        public List<PeriodBase> AddedAdjusts
        {
            get { return this.addedAdjusts; }
            set { this.addedAdjusts = value; }
        }
    }
}
