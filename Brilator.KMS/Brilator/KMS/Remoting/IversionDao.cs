using System;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 版本/锁定检查
    /// </summary>
    public interface IversionDao
    {
        /// <summary>
        /// 检查服务器是否允许修改: throws, with the reason as its message, when it does not
        /// </summary>
        void Get_LockStatus();
    }
}
