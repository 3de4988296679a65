namespace ZalleVia.QExport.XML
{
	using System.ComponentModel;

	/// <summary>
	/// Parameters of the XML declaration that QExportXML writes.
	/// </summary>
	public class XmlOptions
	{
		private string _version = "1.0";
		private string _encoding = "UTF-8";
		private bool _standAlone = true;

		[DefaultValue("1.0")]
		[Description("The XML version written in the declaration.")]
		public string Version
		{
			get { return _version; }
			set { _version = value; }
		}

		/// <summary>
		/// An empty value leaves the encoding attribute out.
		/// </summary>
		[DefaultValue("UTF-8")]
		[Description("The encoding named in the declaration.")]
		public string Encoding
		{
			get { return _encoding; }
			set { _encoding = (value == null) ? string.Empty : value; }
		}

		[DefaultValue(true)]
		[Description("The standalone attribute of the declaration.")]
		public bool StandAlone
		{
			get { return _standAlone; }
			set { _standAlone = value; }
		}
	}
}
