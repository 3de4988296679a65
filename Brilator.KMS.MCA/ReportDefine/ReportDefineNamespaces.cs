// The custom-report files (ReportDefine/**, Brilator/RCS/**) name these namespaces in their using directives and
// take no type from them; they are declared here, empty, so that those directives resolve.
namespace Brilator.KMS.Report
{
}

namespace Brilator.KMS.Common.Framwork
{
}

namespace Brilator.KMS.Common.DirFileMap
{
}

namespace Brilator.KMS.Ctrl
{
}

namespace Brilator.KMS.ReportDefine.Where
{
}

namespace Brilator.RCS.DBConnCtrl
{
}

namespace Brilator.RCS.Common.Enums
{
}

namespace Brilator.RCS.Common.Auth
{
}

namespace Brilator.KMS.Report.CoreDefine
{
}
