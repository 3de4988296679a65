using System;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 考勤服务器 (the remote object the client holds: every DAO of the server in one)
    /// </summary>
    public interface IRemoteServer : IEmployeeDao, IDevDao, IRcdDao, IShiftDao, IArrangeDao, ISysLogDao, IversionDao, ICommonDao, IReportDefineDao
    {
    }
}
