using System;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Typed collection of XlsHyperlink items owned by the holder given at construction.
	/// </summary>
	public class XlsHyperlinks : Collection
	{
		public XlsHyperlinks(object Holder)
		{
			_holder = Holder;
		}
		/// <summary>
		/// Returns the same item it adds, so a caller can create, add and keep a reference in one
		/// expression.
		/// </summary>
		public XlsHyperlink Add(XlsHyperlink Item)
		{
			base.Add(Item);
			return Item;
		}
		
		public new XlsHyperlink this[int Index] 
		{ 
			get 
			{ 
				return base[Index] as XlsHyperlink; 
			} 
			set 
			{
				base[Index] = value;
			}
		}
	}
}
