using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 系统日志
    /// </summary>
    public interface ISysLogDao
    {
        void Log_Add(SysLogItem item);
    }
}
