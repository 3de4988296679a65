namespace ZalleVia.QExport.PropEditors
{
	/// <summary>
	/// The property editor of a palette colour (XlsFont, XlsFill, XlsBorder). Its colour dialog
	/// (QExportXLSColorEditor) comes with the XLS editor forms; until then the colour is edited as
	/// its name.
	/// </summary>
	public class XlsColorEditor : System.Drawing.Design.UITypeEditor
	{
	}
}
