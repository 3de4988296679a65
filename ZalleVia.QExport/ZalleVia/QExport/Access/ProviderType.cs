/*
 * Names the two provider choices, ptJet and ptAce, for Access export.
 */
namespace ZalleVia.QExport.Access
{
 public enum ProviderType{ptJet, ptAce}
}
