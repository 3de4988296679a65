/*
 * Holds an RTF color table as an ordered list of RtfColorTableItem entries, where an entry's
 * position is its color index. GetColorIndex finds a color's index by ARGB value, and Size adds
 * each entry's Size to the length of the table's opening keyword.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Security.Permissions;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.EventArgs;
using ZalleVia.QExport.Collections;
using ZalleVia.QExport.TypeConverters;
using ZalleVia.QExport.Utils;

namespace ZalleVia.QExport {
	namespace RTF {
		#region RtfColorTable class

		internal class RtfColorTable : IEnumerable {
			private ArrayList _rtfColorTable = new ArrayList();
			
			//===============================================================================
			public RtfColorTable() {
			}
			
			//===============================================================================
			public IEnumerator GetEnumerator() {
				return _rtfColorTable.GetEnumerator();
			}
			
			//===============================================================================
			public int Add(RtfColorTableItem Item) {
				return _rtfColorTable.Add(Item);
			}
			
			//===============================================================================
			public int GetColorIndex(Color Color) {
				// Compares ARGB integers, so a named color matches an unnamed one with the same
				// value; with duplicates the first index wins, and -1 means not found.
				for (int i = 0; i < _rtfColorTable.Count; i++) {
					if (this[i].Color.ToArgb() == Color.ToArgb()) {
						return i;
					}
				}
				return -1;
			}
			
			//===============================================================================
			public int GetNextNumber() {
				// Returns Count - 1, the index of the most recently added entry: 2 after three
				// Adds, and -1 for an empty table.
				return _rtfColorTable.Count - 1;
			}

			#region Published properties
			//===============================================================================
			public  RtfColorTableItem this[int Index] {
				// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the
				// underlying ArrayList.
				get {return _rtfColorTable[Index] as RtfColorTableItem;}
				set {_rtfColorTable[Index] = value;}
			}
			
			//===============================================================================
			public int Count {
				get {return _rtfColorTable.Count; }
			}
							
			//===============================================================================
			public int Size {
				get {
					// The opening keyword is 10 characters, so the start is 12; three entries of
					// Size 20 would give 12 + 60 = 72.
					int SizeOfColors = "{\\colortbl".Length + 2;
		
					for(int i = 0; i < _rtfColorTable.Count; i++) {
						SizeOfColors += this[i].Size;
					}

					return SizeOfColors;
				}
			}
			
			#endregion
		}

		#endregion
	}
}
