/*
 * Keeps XlsBoundSheet entries in list order and records, for each sheet, the bounding range of
 * cells reported to CheckCell. Entries are found by their Index property, not by list position.
 * IndexOfSheetIndex performs that lookup, returning the first match or -1.
 */
namespace ZalleVia.QExport.XLS
{
	using System;
	using System.Collections;

	internal class XlsBoundSheetList:IEnumerable
	{
		private ArrayList _xlsBoundSheetList=new ArrayList();

		public XlsBoundSheetList()
		{
		}
		
		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return _xlsBoundSheetList.GetEnumerator();
		}

		#endregion
		
		#region public methods	
		
		public int Add(XlsBoundSheet Item)
		{
			return _xlsBoundSheetList.Add(Item);
		}
		
		/// <summary>
		/// A bound of -1 means nothing recorded yet, so the first cell sets all four. For example,
		/// cells (row 2, col 5) then (row 0, col 7) give rows 0..2 and cols 5..7. An unknown sheet
		/// index is ignored.
		/// </summary>
		public void CheckCell(int SheetIndex,int Row,int Col)		
		{
			int ind = IndexOfSheetIndex(SheetIndex);
			if (ind > -1)
			{
				if ((Row<this[ind].FirstRow) || (this[ind].FirstRow == -1))
				{
					this[ind].FirstRow = Row;
				}
				if ((Row>this[ind].LastRow) || (this[ind].LastRow == -1))
				{
					this[ind].LastRow = Row;
				}				
				if ((Col<this[ind].FirstCol) || (this[ind].FirstCol == -1))
				{
					this[ind].FirstCol = Col;
				}				
				if ((Col>this[ind].LastCol) || (this[ind].LastCol == -1))
				{
					this[ind].LastCol = Col;
				}
			}
		}
		
		public void Delete(int Index)
		{
			_xlsBoundSheetList.RemoveAt(Index);
		}

		public int IndexOfSheetIndex(int SheetIndex)
		{
			for (int idx=0;idx<Count;idx++)
			{
				if (this[idx].Index == SheetIndex)
				{
					return idx;
				}
			}
			return -1;
		}
		#endregion

		#region properties
		
		public XlsBoundSheet this[int Index]
		{
			// The "as" cast yields null for an entry that is not an XlsBoundSheet.
			get {return _xlsBoundSheetList[Index] as XlsBoundSheet;}
			set {_xlsBoundSheetList[Index]=value;}
		}
		
		public int Count
		{
			get {return _xlsBoundSheetList.Count;}
		}
		#endregion
	}
}
