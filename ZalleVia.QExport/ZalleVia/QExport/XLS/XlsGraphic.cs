/*
 * Holds the file name of a sheet's background picture, never null because null is stored as the
 * empty string; ToString returns that name, which is what a property grid shows for the object.
 */
namespace ZalleVia.QExport.XLS
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using ZalleVia.QExport.PropEditors;

	/// <summary>
	/// A picture file shown behind a sheet's cells.
	/// </summary>
	public class XlsGraphic : IDisposable
	{
		private string _fileName = string.Empty;

		[DefaultValue("")]
		[Editor(typeof(PictureFileNameEditor), typeof(UITypeEditor))]
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = (value == null) ? string.Empty : value; }
		}

		public void Dispose()
		{
		}

		public override string ToString()
		{
			return _fileName;
		}
	}
}
