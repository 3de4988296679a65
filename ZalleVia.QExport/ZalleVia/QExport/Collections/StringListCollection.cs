using System;
using System.Collections;
using System.Text;

namespace ZalleVia.QExport.Collections
{
	/// <summary>
	/// A list of strings. An entry may hold a "Name=Value" pair; the name lookups compare names
	/// without regard to case.
	/// </summary>
	public class StringListCollection : CollectionBase, ICloneable
	{
		#region Methods
		public int Add(string Value)
		{
			return List.Add(Value);
		}

		public int IndexOf(string Value)
		{
			return List.IndexOf(Value);
		}

		/// <summary>
		/// Replaces the entries by the given strings; a null array leaves the list empty.
		/// </summary>
		public void SetStrings(string[] Strings)
		{
			Clear();
			if (Strings != null)
			{
				foreach (string S in Strings)
				{
					Add(S);
				}
			}
		}

		/// <summary>
		/// Returns the index of the first "Name=Value" entry with the given name, or -1.
		/// </summary>
		public int IndexOfName(string Name)
		{
			for (int i = 0; i < Count; i++)
			{
				string S = this[i];
				int P = S.IndexOf('=');
				if ((P > -1) && (string.Compare(S.Substring(0, P).Trim(), Name, true) == 0))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns the part after the first '=' of the entry at Index.
		/// </summary>
		public string GetValueByIndex(int Index)
		{
			string S = this[Index];
			int P = S.IndexOf('=');
			return (P > -1) ? S.Substring(P + 1) : string.Empty;
		}

		/// <summary>
		/// Returns the value stored under Name, or an empty string when there is none.
		/// </summary>
		public string GetValue(string Name)
		{
			int Index = IndexOfName(Name);
			return (Index > -1) ? GetValueByIndex(Index) : string.Empty;
		}

		public object Clone()
		{
			StringListCollection Result = new StringListCollection();
			foreach (string S in List)
			{
				Result.Add(S);
			}
			return Result;
		}
		#endregion

		#region Properties
		public string this[int Index]
		{
			get { return (string)List[Index]; }
			set { List[Index] = value; }
		}

		/// <summary>
		/// All entries, one a line.
		/// </summary>
		public string Text
		{
			get
			{
				StringBuilder Result = new StringBuilder();
				foreach (string S in List)
				{
					Result.Append(S);
					Result.Append(Environment.NewLine);
				}
				return Result.ToString();
			}
			set
			{
				Clear();
				if (!string.IsNullOrEmpty(value))
				{
					string[] Lines = value.Replace("\r\n", "\n").Split('\n');
					int Last = Lines.Length;
					// A closing line break does not make an empty last entry.
					if (Lines[Last - 1].Length == 0)
					{
						Last--;
					}
					for (int i = 0; i < Last; i++)
					{
						Add(Lines[i]);
					}
				}
			}
		}
		#endregion
	}
}
