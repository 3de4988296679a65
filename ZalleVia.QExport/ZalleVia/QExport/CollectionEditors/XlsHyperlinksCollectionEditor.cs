namespace ZalleVia.QExport.CollectionEditors
{
	using System;
	using System.ComponentModel.Design;

	/// <summary>
	/// The designer's editor of a hyperlink collection (QExportXLS.Hyperlinks, XlsSheet.Hyperlinks).
	/// </summary>
	internal class XlsHyperlinksCollectionEditor : CollectionEditor
	{
		public XlsHyperlinksCollectionEditor(Type Type) : base(Type)
		{
		}
	}
}
