namespace Brilator.KMS.MCA.Arrange.Adjust
{
    /// <summary>
    /// 新增调整的结果 (placeholder, see AttAdjustBusiness): the attendance adjustment screen
    /// (issue 12) gives it its members
    /// </summary>
    public class AddedAdjustReturningInfo
    {
    }
}
