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
		/// <summary>
		/// Day 0 of spreadsheet dates: 1899-12-30, so 1900-03-01 is day 61.
		/// </summary>
		public static readonly System.DateTime MinDate = new System.DateTime(1899, 12, 30);
	}
}
