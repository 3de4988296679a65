using System;
using System.Collections;

namespace ZalleVia.QExport.Collections
{
	/// <summary>
	/// Base of the typed collections of CollectionItem; each item knows the collection that holds
	/// it.
	/// </summary>
	public abstract class Collection : CollectionBase
	{
		/// <summary>
		/// The object that owns the collection (the exporter or one of its sheets).
		/// </summary>
		protected object _holder;

		internal object Holder
		{
			get { return _holder; }
		}

		public int Add(CollectionItem Item)
		{
			return List.Add(Item);
		}

		/// <summary>
		/// The items as an array of ItemType, in their order.
		/// </summary>
		public Array ToArray(Type ItemType)
		{
			Array result = Array.CreateInstance(ItemType, Count);
			InnerList.CopyTo(result);
			return result;
		}

		public bool Contains(CollectionItem Item)
		{
			return List.Contains(Item);
		}

		public void Remove(CollectionItem Item)
		{
			List.Remove(Item);
		}

		public int IndexOf(CollectionItem Item)
		{
			return List.IndexOf(Item);
		}

		public void Insert(int Index, CollectionItem Item)
		{
			List.Insert(Index, Item);
		}

		public CollectionItem this[int Index]
		{
			get { return (CollectionItem)List[Index]; }
			set { List[Index] = value; }
		}

		protected override void OnInsertComplete(int Index, object Value)
		{
			((CollectionItem)Value).Collection = this;
			((CollectionItem)Value).InitCollectionItem();
		}
	}
}
