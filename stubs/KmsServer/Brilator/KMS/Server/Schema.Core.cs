// Stand-in for the product's attendance server (not in this repository): tables of branches, employees, admins, devices, records and logs.
namespace Brilator.KMS.Server
{
    internal static partial class Schema
    {
        internal static readonly string[] CoreTables = new string[0];
    }
}
