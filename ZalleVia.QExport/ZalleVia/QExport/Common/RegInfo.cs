/*
 * Holds a registry name and key as a mutable value type; the constructor sets both fields.
 */
namespace ZalleVia.QExport.Common
{
	public struct RegInfo
	{
		/// <summary>
		/// REGISTRY utility
		/// </summary>
		public string RegName;
		public string RegKey;

		public RegInfo(string RegName, string RegKey)
		{
			this.RegName = RegName;
			this.RegKey = RegKey;
		}
	}
}
