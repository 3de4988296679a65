/*
 * A two-value choice between add and modify, for code that serves both.
 */
namespace Brilator.KMS.MCA.Employee.UserControls
{
    /// <summary>
    /// 操作参数
    /// </summary>
    public enum OperateParameter
    {
        ADD,
        MODIFY
    }
}
