using System;

namespace Brilator.KMS.Types
{
    /// <summary>
    /// 进度回调: value of max done, and a line telling what is being done
    /// </summary>
    public delegate void OperationProgress(uint max, uint value, string text);
}
