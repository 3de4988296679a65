/*
 * Records one picture file and the name under which the sheet images find it.
 */
namespace ZalleVia.QExport.XLS
{
	using System.ComponentModel;
	using System.Drawing.Design;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.PropEditors;
	using ZalleVia.QExport.TypeConverters;

	/// <summary>
	/// A picture file the workbook holds; the images of the sheets name it.
	/// </summary>
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XlsPicture : CollectionItem
	{
		private string _fileName = string.Empty;

		internal override void InitCollectionItem()
		{
		}

		[DefaultValue("")]
		[Description("The name the sheets' images refer to.")]
		public new string Name
		{
			get { return base.Name; }
			set { base.Name = (value == null) ? string.Empty : value; }
		}

		[DefaultValue("")]
		[Description("The picture file (bmp, jpg, png, gif, wmf, emf).")]
		[Editor(typeof(PictureFileNameEditor), typeof(UITypeEditor))]
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = (value == null) ? string.Empty : value; }
		}
	}
}
