/*
 * Abstract base for items kept in a Collection. It holds the item's name and its owning
 * collection, and it moves the item within that collection when Index is set. Subclasses supply
 * InitCollectionItem and may override SetName to change how a name is applied.
 */
using System;
using System.Windows.Forms;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.TypeConverters;

namespace ZalleVia.QExport.Collections
{
	public abstract class CollectionItem : DisposabledObject
	{
		#region Private fields
		private string _name = string.Empty;
		private Collection _collection; 
		#endregion

		#region Constructor. Destructor...
		protected CollectionItem()
		{

		}

		#endregion

		#region Protected methods
		/// <summary>
		/// This is the hook that derived setters call to rename the item. XlsFormat.FieldName calls
		/// it, and XlsStripStyle overrides it to do nothing.
		/// </summary>
		protected virtual void SetName(string Name)
		{
			this.Name = Name;
		}
		#endregion

		#region Properties
		internal Collection Collection
		{
			get
			{
				return this._collection;
			}
			set
			{
				this._collection = value;
			}
		}

		internal string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		/// <summary>
		/// The getter returns -1 when the item has no collection.
		/// </summary>
		internal int Index
		{
			get
			{
				if(this._collection != null)
				{
					return this._collection.IndexOf(this);
				}
				else
				{
					return -1;
				}
			}
			set
			{
				// The move is ignored when there is no collection, when the index is unchanged or
				// when it is out of range. For example, in a three-item collection, setting Index
				// to 2 on the item at 0 removes it and reinserts it at 2, so it ends up last.
				int Idx = this.Index;
				if((Idx > -1)&&(value != Idx)&&(value >= 0)&&(value < this._collection.Count))
				{
					Collection Coll = this._collection;

					CollectionItem Item = Coll[Idx];
					Coll.RemoveAt(Idx);
					Coll.Insert(value, Item);
				}
			}
		}
		#endregion

		#region Virtual methods
		internal abstract void InitCollectionItem();
		#endregion

	}
}
