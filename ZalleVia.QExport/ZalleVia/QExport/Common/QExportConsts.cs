using Microsoft.Win32;

namespace ZalleVia.QExport.Common
{
	/// <summary>
	/// Default values shared by the export components.
	/// </summary>
	internal abstract class QExportConsts
	{
		public const string DefaultCultureName = "en-US";
		public const string DefaultDateTimeFormat = "G";
		public const string DefaultTimeFormat = "T";
		public const string DefaultListSeparator = ",";
		/// <summary>
		/// Excel-style currency mask used for spreadsheet owners.
		/// </summary>
		public const string XlsCurrencyFormat = "\"$\"#,##0.00";
		/// <summary>
		/// Root key under which the licence information is looked up.
		/// </summary>
		public static readonly RegistryKey REGISTRY_KEY = Registry.CurrentUser;
	}
}
