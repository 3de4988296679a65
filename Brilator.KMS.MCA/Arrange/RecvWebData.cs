/*
 * Calls the progress callback once with fixed values when one is supplied, then returns 0 without
 * reading either date.
 */
using System;

using Brilator.KMS.Types;

namespace Brilator.KMS.MCA.Arrange
{
    public class RecvWebData
    {
        public static int RecvData(DateTime beginDate, DateTime endDate, OperationProgress funcProgress)
        {
            if (funcProgress != null)
            {
                funcProgress(100u, 24u, "example");
            }
            return 0;
        }

        public RecvWebData()
        {
        }
    }
}
