/*
 * List of RTF font table entries backed by an ArrayList. It supports lookup by name, allocation of
 * the next font number and a length estimate for the table text. Callers find a font with
 * GetFontIndexByName and, on -1, can take a number from GetNextNumber and Add a new item. Size
 * adds the length of the opening control word to the Size of each item.
 */
using System;
using System.Collections;

namespace ZalleVia.QExport.RTF
{
    internal class RtfFontTable : IEnumerable
    {
        private ArrayList _rtfFontTable = new ArrayList();

        public RtfFontTable() { }
        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return this._rtfFontTable.GetEnumerator();
        }
        #endregion

        public int Add(RtfFontTableItem Item)
        {
            return this._rtfFontTable.Add(Item);
        }

        /// <summary>
        /// The comparison ignores case and returns the first matching position, which is a list
        /// index and not the font's FontNumber; -1 when nothing matches.
        /// </summary>
        public int GetFontIndexByName(string FontName)
        {
            for (int i = 0; i < this._rtfFontTable.Count; i++)
            {
                if (String.Compare(FontName, this[i].FontName, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the highest FontNumber plus one, e.g. numbers 0 and 3 give 4. An empty table, or
        /// one where no number exceeds -1, returns -1 rather than 0.
        /// </summary>
        public int GetNextNumber()
        {
            int number = -1;
            for (int i = 0; i < this._rtfFontTable.Count; i++)
            {
                if (this[i].FontNumber > number)
                {
                    number = this[i].FontNumber;
                }
            }
            if (number != -1)
            {
                number++;
            }
            return number;
        }

        public RtfFontTableItem this[int Index]
        {
            get
            {
                return this._rtfFontTable[Index] as RtfFontTableItem;
            }
            set
            {
                this._rtfFontTable[Index] = value;
            }
        }

        public int Count
        {
            get
            {
                return this._rtfFontTable.Count;
            }
        }

        public int Size
        {
            get
            {
                // "{\\fonttbl" is 9 characters, so an empty table gives 11, and two items of Size
                // 20 give 51.
                int size = "{\\fonttbl".Length + 2;
                for (int i = 0; i < this._rtfFontTable.Count; i++)
                {
                    size += this[i].Size;
                }
                return size;
            }
        }
    }
}
