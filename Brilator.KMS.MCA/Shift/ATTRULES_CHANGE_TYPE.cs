/*
 * Plain, non-flag codes for which part of the attendance rules changed, with NONE as zero.
 */
namespace Brilator.KMS.MCA.Shift
{
    /// <summary>
    /// 考勤规则变更类型
    /// </summary>
    public enum ATTRULES_CHANGE_TYPE
    {
        NONE = 0,
        BASIC = 1,
        SHIFT = 2,
        FESTA = 3,
        RATIO = 4,
        REPORT = 5,
        REPORTSIGN = 6
    }
}
