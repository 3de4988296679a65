/*
 * Typed collection of XlsNote items that keeps the holder object given at construction. Add
 * returns its argument, and the indexer yields null for items that are not an XlsNote.
 */
namespace ZalleVia.QExport.XLS {
	using System;
	using System.ComponentModel.Design.Serialization;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Common;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.PropEditors;
	using ZalleVia.QExport.CollectionEditors;

	public class XlsNotes : Collection {
		#region Methods

		public XlsNotes(object Holder) {
			_holder = Holder;
		}

		public XlsNote Add(XlsNote Item) {
			base.Add(Item);
			return Item;
		}

		public new XlsNote this[int Index] {
			get {
				return base[Index] as XlsNote;
			}
			set {
				base[Index] = value;
			}
		}
		#endregion Methods
	}
}
