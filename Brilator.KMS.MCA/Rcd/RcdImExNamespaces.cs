// The record import/export files (RcdImExport, ExcelImExport, NcImExport) name these namespaces in their using
// directives and take no type from them; they are declared here, empty, so that those directives resolve.
namespace Brilator.KMS.Model.UserManager
{
}

namespace Brilator.KMS.ResourceManager
{
}
