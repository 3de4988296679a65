using System.Collections;

namespace ZalleVia.QExport.Collections
{
	/// <summary>
	/// Base of the typed collections of CollectionItem; each item knows the collection that holds
	/// it.
	/// </summary>
	public abstract class Collection : CollectionBase
	{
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
		}

		protected override void OnInsertComplete(int Index, object Value)
		{
			((CollectionItem)Value).Collection = this;
		}
	}
}
