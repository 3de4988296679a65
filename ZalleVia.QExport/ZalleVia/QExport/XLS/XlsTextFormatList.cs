/*
 * Holds XlsTextFormat entries in insertion order and looks them up by format string.
 * FormatIndexByString returns the matching entry's own FormatIndex, while ListIndexByString
 * returns its position in the list. Both return the first match when strings repeat and -1 when
 * none matches.
 */
namespace ZalleVia.QExport.XLS
{
	using System;
	using System.Collections;

	internal class XlsTextFormatList:IEnumerable
	{
		private ArrayList _formatList=new ArrayList();

		public XlsTextFormatList()
		{
		}
		
		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return _formatList.GetEnumerator();
		}

		#endregion

		#region properties

		public int Add(XlsTextFormat Item)
		{
			return _formatList.Add(Item);
		}

		public int FormatIndexByString(string FormatString)
		{
			foreach (XlsTextFormat format in this)
			{
				// string.Compare without options is case-sensitive and culture-sensitive, so
				// "0.00" and "0.00 " are different entries.
				if (string.Compare(format.FormatString,FormatString)==0)
				{
					return format.FormatIndex;
				}
			}
			return -1;
		}

		public int ListIndexByString(string FormatString)
		{
			for (int i=0;i<this.Count;i++)
			{
				if (string.Compare(this[i].FormatString,FormatString)==0)
				{
					return i;
				}
			}
			return -1;
		}

		public int Count
		{
			get {return _formatList.Count;}
		}		

		public XlsTextFormat this[int Index]
		{
			get {return _formatList[Index] as XlsTextFormat;}
			set {_formatList[Index]=value;}
		}

		#endregion
	}
}
