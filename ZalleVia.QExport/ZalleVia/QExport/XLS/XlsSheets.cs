/*
 * Wraps the base collection with sheet-typed add, lookup and indexing, and records the exporter
 * passed to the constructor.
 */
using System;

namespace ZalleVia.QExport.XLS
{
    public class XlsSheets : Collections.Collection
    {
        public XlsSheets(QExportXLS QExportXLS)
        {
            _holder = QExportXLS;
        }
        
 
        
        public XlsSheet Add(XlsSheet Item)
        {
            base.Add(Item);
            return Item;
        }
        public int IndexOf(XlsSheet Item)
        {
            return InnerList.IndexOf(Item);
        }
        public new XlsSheet this[int Index]
        {
            get
            {
                // The as cast makes an entry that is not a sheet read as null instead of throwing.
                return base[Index] as XlsSheet;
            }
            set
            {
                base[Index] = value;
            }
        }
    }
}
