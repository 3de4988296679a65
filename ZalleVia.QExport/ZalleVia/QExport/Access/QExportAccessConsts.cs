/*
 * Holds format strings for OLE DB connections to Jet or ACE databases, an optional password
 * suffix, and create-table and insert statements filled through String.Format placeholders.
 */
namespace ZalleVia.QExport.Access
{
	internal abstract class QExportAccessConsts
	{
		public const string JetConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}";
		public const string AceConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0}";
		public const string PasswordString = ";Jet OLEDB:Database Password={0}";

		public const string CreateTableDDL = "create table [{0}] ({1})";
		public const string InsertDML = "insert into [{0}]({1}) values({2})";
		public const string TableNameDef = "ExportResult";
	}
}
