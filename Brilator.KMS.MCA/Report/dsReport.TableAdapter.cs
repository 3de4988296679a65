/*
 * Declares an empty dsReport class holding only a parameterless constructor.
 */
namespace Brilator.KMS.MCA.Report
{
    namespace Brilator.KMS.MCA.dsReportTableAdapters 
    {
        public class dsReport
        {
            public dsReport()
            {
            }
        }
    }
}
