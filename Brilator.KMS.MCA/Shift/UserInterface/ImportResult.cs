/*
 * Import choices, each applied once or to ALL: replace, ignore or rename, plus cancel; numbered
 * from zero.
 */
namespace Brilator.KMS.MCA.Shift.UserInterface
{
    /// <summary>
    /// 导入结果
    /// </summary>
    public enum ImportResult
    {
        REPLACE = 0,
        REPLACEALL = 1,
        IGNORE = 2,
        IGNOREALL = 3,
        RENAME = 4,
        RENAMEALL = 5,
        CANCEL = 6
    }
}
