namespace Brilator.KMS.MCA.Arrange.Adjust
{
    using System;
    using System.Collections.Generic;
    using Brilator.KMS.Domain;

    /// <summary>
    /// 考勤调整的保存 (placeholder): ArrangeAndAdjustInfoGrid names it for the day adjustments of its
    /// attendance mode, which the attendance adjustment screen (issue 12) brings with the server
    /// call that stores adjustments. Until then it saves nothing and says so.
    /// </summary>
    public class AttAdjustBusiness
    {
        public AddedAdjustReturningInfo addAdjustToDB(List<PeriodBase> adjusts)
        {
            throw new NotImplementedException("Adding attendance adjustments comes with the attendance adjustment screen.");
        }

        public void noticeUserResults(AddedAdjustReturningInfo returningInfo)
        {
            throw new NotImplementedException("Adding attendance adjustments comes with the attendance adjustment screen.");
        }
    }
}
