using System;
using System.Runtime.Serialization;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 报表定义的错误 (shown to the user by its message)
    /// </summary>
    [Serializable]
    public class RCSException : Exception
    {
        public RCSException(string message)
            : base(message)
        {
        }

        protected RCSException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
