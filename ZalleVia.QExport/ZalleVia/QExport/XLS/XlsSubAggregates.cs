using System;
using System.Collections;
using System.Xml.Serialization;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Represents a collection of the XlsSubAggregate objects. 
	/// </summary>
	internal class XlsSubAggregates : IEnumerable
	{
		/// <summary>
		/// Items are kept in an untyped ArrayList. Add and the indexer only accept XlsSubAggregate,
		/// so the getter's cast only returns null for a null entry.
		/// </summary>
		private System.Collections.ArrayList _xlsSubAggregates = new System.Collections.ArrayList();

		/// <summary>
		/// Creates a new instance of XlsSubAggregates.
		/// </summary>
		public XlsSubAggregates()
		{}

		/// <summary>
		/// Provides support for the XML serialization. Returns the list
		/// of items in current collection.
		/// </summary>
		/// <returns>IEnumerator object, <see cref="IEnumerator"/> which is supported by this collection.</returns>
		public IEnumerator GetEnumerator()
		{
			// The ArrayList enumerator throws InvalidOperationException if Add, Clear or the
			// setter runs during enumeration.
			return _xlsSubAggregates.GetEnumerator();
		}

		/// <summary>
		/// Adds a new Item to the current collection.
		/// </summary>
		/// <param name="Item">Reference to XlsSubAggregate object.</param>
		/// <returns>Current index of the item.</returns>
		public int Add(XlsSubAggregate Item)
		{
			// Returns the index the item now has, which is the old Count (0 for the first item).
			return _xlsSubAggregates.Add(Item);
		}

		/// <summary>
		/// Removes all the items in the current collection.
		/// </summary>
		public void Clear()
		{
			_xlsSubAggregates.Clear();
		}

		/// <summary>
		/// Gets or sets an item at the specified index, in the current collection.
		/// </summary>
		public XlsSubAggregate this[int Index]
		{
			get
			{
				return _xlsSubAggregates[Index] as XlsSubAggregate;
			}
			set
			{
				// Only replaces an existing slot. The index must be below Count; this never
				// appends.
				_xlsSubAggregates[Index] = value;
			}
		}

		/// <summary>
		/// Gets the number of items in the internal
		/// storage of the current collection.
		/// </summary>
		public int Count
		{
			get
			{
				return _xlsSubAggregates.Count;
			}
		}
	}
}
