// Stand-in for the product's attendance server (not in this repository): tables of periods, shifts, arrangements, adjustments, rules and report definitions.
namespace Brilator.KMS.Server
{
    internal static partial class Schema
    {
        internal static readonly string[] AttendanceTables = new string[0];
    }
}
