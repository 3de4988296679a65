using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 数据库类型 (the server database dialect)
    /// </summary>
    public enum DB_TYPE
    {
        SQLSERVER = 0,
        DB2
    }
}
