/*
 * Holds XlsMergedCells items in a collection tied to a holder object, with a typed Add and a typed
 * indexer.
 */
namespace ZalleVia.QExport.XLS
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using ZalleVia.QExport.Base;
    using ZalleVia.QExport.Common;
    using ZalleVia.QExport.Collections;
    using ZalleVia.QExport.TypeConverters;

    public class XlsMergedCellList : Collection
	{
		public XlsMergedCellList(object Holder) : base()
		{
            this._holder = Holder;
		}

        public XlsMergedCells Add(XlsMergedCells Item)
        {
            base.Add(Item);

            return Item;
        }

        public XlsMergedCells this[int Index]
        {
            // The as cast returns null for any stored item that is not an XlsMergedCells.
            get { return base[Index] as XlsMergedCells; }
            set { base[Index] = value; }
        }
	}
}
