/*
 * Keeps an ordered list of XlsStripStyle items and persists it to an INI file, one section per
 * item. SaveToIniFile names the sections by prefix plus position. LoadFromIniFile rebuilds the
 * list from every section whose name begins with that prefix.
 */
using System;

using ZalleVia.QExport.Collections;
using ZalleVia.QExport.Utils;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.XLS
{
	public class XlsStripStyles : Collection
	{
		public XlsStripStyles(object Holder) {
			_holder = Holder;
		}

		public XlsStripStyle Add(XlsStripStyle Item) {
			base.Add(Item);
			return Item;
		}

		/// <summary>
		/// Lists are equal only with the same count and pairwise equal items in the same order.
		/// </summary>
		public bool IsEqual(XlsStripStyles Styles) {
			bool isEqual = Count == Styles.Count;
			if (!isEqual)
				return isEqual;
			for (int i = 0; i < Count; i ++) {
				isEqual &= this[i].IsEqual(Styles[i]);
				if (!isEqual)
					break;
			}
			return isEqual;
		}

		public void SaveToIniFile(CIniFile IniFile, string SectionPrefix) {
			for (int i = 0; i < Count; i ++) {
				// With prefix "Strip" and three items, this writes the sections Strip0, Strip1 and
				// Strip2.
				this[i].SaveToIniFile(IniFile, SectionPrefix + i.ToString());
			}
		}

		public void LoadFromIniFile(CIniFile IniFile, string SectionPrefix) {
			Array AElements = null;
			string[] Elements = null;

			// The list is cleared first, so loading replaces the current items rather than adding
			// to them.
			Clear();
			IniFile.ReadSections(ref AElements);
			if (AElements != null) {
				Elements = AElements as string[];
				string str;
				foreach (string s in Elements) {
					// Any section that begins with the prefix is loaded, case-sensitively and in
					// the order ReadSections returns the sections.
					if (s.Length >= SectionPrefix.Length) {
						str = s.Substring(0, SectionPrefix.Length);
						if (String.Compare(str, SectionPrefix) == 0)
							Add(new XlsStripStyle()).LoadFromIniFile(IniFile, s);
					}
				}
			}
		}

		public XlsStripStyle this[int Index] {
			get { return base[Index] as XlsStripStyle; }
			set { base[Index] = value; }
		}		
	}
}
