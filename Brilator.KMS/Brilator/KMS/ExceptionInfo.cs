namespace Brilator.KMS
{
    /// <summary>
    /// 异常信息: the lexer's name for the exception texts, which ExceptionResource holds
    /// </summary>
    public class ExceptionInfo : ExceptionResource
    {
        internal ExceptionInfo()
        {
        }
    }
}
