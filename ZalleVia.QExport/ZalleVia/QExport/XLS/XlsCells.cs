using System;
using System.Xml.Serialization;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Base;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Represents a collection of the XlsCell objects. 
	/// </summary>
	[Editor(typeof(QExport.CollectionEditors.XlsCellsCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public class XlsCells : ZalleVia.QExport.Collections.Collection
	{
		/// <summary>
		/// Creates a new instance of the XlsCells class.
		/// </summary>
		/// <param name="Holder">Owner object (XlsSheet or QExportXls).</param>
		public XlsCells(object Holder)
		{
			// Any owner is accepted without a type check.
			_holder = Holder;
		}

		/// <summary>
		/// Adds a new item to the current collection.
		/// </summary>
		/// <param name="Item">Reference to XlsCell object.</param>
		/// <returns>Reference to cell item.</returns>
		public XlsCell Add(XlsCell Item)
		{
			// Returns the same reference passed in, so the caller can keep configuring the cell
			// after adding it.
			base.Add(Item);
			return Item;
		}

		/// <summary>
		/// Gets of sets an item at the specified position, in the
		/// current collection. 
		/// </summary>
		public XlsCell this[int Index]
		{
			get
			{
				// Casting through object with "as" returns null for an item that is not an XlsCell
				// instead of throwing.
				return (object)base[Index] as XlsCell;
			}
			set
			{
				base[Index] = value;
			}
		}
	}
}
