/*
 * A collection of XlsPicture items that can be looked up by name, ignoring case.
 */
using System;

namespace ZalleVia.QExport.XLS
{
	public class XlsPictures : ZalleVia.QExport.Collections.Collection
	{
		public XlsPictures(object Holder)
		{ 
			_holder = Holder;
		}
		public XlsPicture Add(XlsPicture Item)
		{
			base.Add(Item);
			return Item;
		}
		/// <summary>
		/// Sets Index to the first match and returns true; when there is no match, Index is left
		/// unchanged.
		/// </summary>
		public bool Find(string Name, ref int Index)
		{
			for (int i = 0 ; i < this.Count ; i++)
			{
				if (String.Compare(this[i].Name, Name, true) == 0)
				{
					Index = i;
					return true;
				}
			}
			return false;
		}
		#region Properties(s)
		public new XlsPicture this[int Index]
		{
			// Returns null for an item that is not an XlsPicture.
			get { return (base[Index] as XlsPicture); }
			set { base[Index] = value; }
		}
		#endregion
	}
}
