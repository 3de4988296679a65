/*
 * Designer collection editor for image lists owned by a QExportXLS or by an XlsSheet. Before items
 * are shown and when a new image is created, each image is linked to its QExportXLS, either
 * directly or through the sheet. A new image also gets a title and a name of the form Image_N,
 * which must not already be in the owner's list.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel.Design;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.CollectionEditors
{
	internal class XlsImagesCollectionEditor : CollectionEditor
	{
		#region Constructor...
		public XlsImagesCollectionEditor(Type Type) : base(Type)
		{

		}
		#endregion

		#region Private methods
		/// <summary>
		/// If the instance is a sheet whose QExportXLS is null, or is neither a sheet nor a
		/// QExportXLS, the image keeps whatever owner it had.
		/// </summary>
		private void SetSourceProps(ITypeDescriptorContext Context, XlsImage Image)
		{
			if(Context != null && Context.Instance != null)
			{
				if(Context.Instance is QExportXLS)
				{
					Image.QExportXLS = Context.Instance as QExportXLS;
				}
				else if(Context.Instance is XlsSheet)
				{
					if((Context.Instance as XlsSheet).QExportXLS != null)
						Image.QExportXLS = (Context.Instance as XlsSheet).QExportXLS;
				}
			}

		}
		#endregion

		#region Protected methods
		protected override object CreateInstance(Type itemType)
		{
			XlsImage Image = base.CreateInstance (itemType) as XlsImage;
			this.SetSourceProps(this.Context, Image);
			if(this.Context != null && this.Context.Instance != null)
			{
				// q counts up from 0 until Find misses. For example, with Image_0 and Image_2
				// present, the loop stops at 1, so the new image is Image_1. w only receives the
				// index of a match and is not used.
				int q = 0;
				int w = 0;
				if(this.Context.Instance is QExportXLS)
				{
					while ((this.Context.Instance as QExportXLS).Images.Find(string.Format("Image_{0}",q),ref w))
					{
						q++;
					}
				}								
				else if(this.Context.Instance is XlsSheet)
				{
					while ((this.Context.Instance as XlsSheet).Images.Find(string.Format("Image_{0}",q),ref w))
					{
						q++;
					}
				}								
				// If the instance is neither a QExportXLS nor a sheet, no loop runs and the title
				// is Image_0. Without a context, Title and Name stay as the base created them.
				Image.Title = string.Format("Image_{0}",q);
				Image.Name = Image.Title;
			}
			return Image;
		}

		protected override object[] GetItems(object editValue)
		{
			if(editValue != null && editValue is XlsImages)
			{
				// Links every existing image to its owner each time the editor reads the items,
				// before the base builds the list it edits.
				foreach(XlsImage Image in editValue as XlsImages)
				{
					this.SetSourceProps(this.Context, Image);
				}
			}
			return base.GetItems (editValue);
		}
		#endregion
	}
}
