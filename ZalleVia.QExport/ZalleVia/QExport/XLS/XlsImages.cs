/*
 * Collection of images for a holder object, with a typed Add and indexer and a title lookup that
 * ignores case.
 */
using System;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.PropEditors;

namespace ZalleVia.QExport.XLS
{
	public class XlsImages : Collection
	{
		#region Constructor...
		public XlsImages(object Holder)
		{
			this._holder = Holder;
		}
		#endregion
		#region Public methods
		public XlsImage Add(XlsImage Item)
		{
			base.Add(Item);
			return Item;
		}

		public bool Find(string Title, ref int Index)
		{
			for(int i = 0; i < this.Count; i++)
			{
				// "image_1" matches "Image_1". The first match wins, and Index is left untouched
				// when nothing matches.
				if(string.Compare(this[i].Title, Title, true) == 0)
				{
					Index = i;
					return true;
				}
			}
			return false;
		}
	
		#endregion

		#region Properties
		public new XlsImage this[int Index]
		{
			get
			{
				// Entries that are not XlsImage come back as null rather than causing a cast
				// error.
				return base[Index] as XlsImage;
			}
			set
			{
				base[Index] = value;
			}
		}
		#endregion
	}
}
