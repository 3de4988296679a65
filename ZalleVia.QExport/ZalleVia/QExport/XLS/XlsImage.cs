/*
 * Stores an image's place on a sheet as plain values: the PictureName text, a title, and Col and
 * Row, which default to 1 and are taken as given with no range check. The string setters turn null
 * into the empty string.
 */
namespace ZalleVia.QExport.XLS
{
	using System.ComponentModel;
	using System.Drawing.Design;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.PropEditors;
	using ZalleVia.QExport.TypeConverters;

	/// <summary>
	/// One of the exporter's pictures (PictureName) shown on a sheet, its top-left corner at Col
	/// and Row (counted from 1), in its own size.
	/// </summary>
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XlsImage : CollectionItem
	{
		private string _title = string.Empty;
		private string _pictureName = string.Empty;
		private int _col = 1;
		private int _row = 1;
		private QExportXLS _qexportXLS;

		internal override void InitCollectionItem()
		{
		}

		[DefaultValue("")]
		public string Title
		{
			get { return _title; }
			set { _title = (value == null) ? string.Empty : value; }
		}

		[DefaultValue("")]
		[Editor(typeof(PictureNameEditor), typeof(UITypeEditor))]
		public string PictureName
		{
			get { return _pictureName; }
			set { _pictureName = (value == null) ? string.Empty : value; }
		}

		[DefaultValue(1)]
		public int Col
		{
			get { return _col; }
			set { _col = value; }
		}

		[DefaultValue(1)]
		public int Row
		{
			get { return _row; }
			set { _row = value; }
		}

		/// <summary>
		/// Browsable(false) and Hidden keep this link out of the property grid and out of
		/// designer-generated code, so only code assigns it; nothing in this class sets it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public QExportXLS QExportXLS
		{
			get { return _qexportXLS; }
			set { _qexportXLS = value; }
		}
	}
}
