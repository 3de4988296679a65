using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleVia.QExport.Utils
{
	/// <summary>
	/// Reads and writes a Windows-style ini file ([Section] lines, Key=Value lines). Every write
	/// goes to the file at once, as the profile functions of Windows do. Section and key names
	/// are compared without regard to case.
	/// </summary>
	public class CIniFile
	{
		private string _fileName;

		public CIniFile(string FileName)
		{
			_fileName = FileName;
		}

		#region Private methods
		private List<string> ReadLines()
		{
			List<string> Lines = new List<string>();
			if (File.Exists(_fileName))
			{
				Lines.AddRange(File.ReadAllLines(_fileName, Encoding.UTF8));
			}
			return Lines;
		}

		private void WriteLines(List<string> Lines)
		{
			File.WriteAllLines(_fileName, Lines.ToArray(), Encoding.UTF8);
		}

		private static bool IsSection(string Line, out string Name)
		{
			string S = Line.Trim();
			Name = null;
			if (S.StartsWith("[") && S.EndsWith("]"))
			{
				Name = S.Substring(1, S.Length - 2).Trim();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Finds the line of the section header and the line after the section's last line.
		/// </summary>
		private static bool FindSection(List<string> Lines, string Section, out int Start, out int End)
		{
			Start = -1;
			End = Lines.Count;
			string Name;
			for (int i = 0; i < Lines.Count; i++)
			{
				if (IsSection(Lines[i], out Name))
				{
					if (Start > -1)
					{
						End = i;
						break;
					}
					if (string.Compare(Name, Section, true) == 0)
					{
						Start = i;
					}
				}
			}
			return Start > -1;
		}

		private static int FindKey(List<string> Lines, int Start, int End, string Key)
		{
			for (int i = Start + 1; i < End; i++)
			{
				int P = Lines[i].IndexOf('=');
				if ((P > -1) && (string.Compare(Lines[i].Substring(0, P).Trim(), Key, true) == 0))
				{
					return i;
				}
			}
			return -1;
		}
		#endregion

		#region Public methods
		public void WriteValue(string Section, string Key, string Value)
		{
			List<string> Lines = ReadLines();
			int Start, End;
			string Line = Key + "=" + Value;
			if (!FindSection(Lines, Section, out Start, out End))
			{
				Lines.Add("[" + Section + "]");
				Lines.Add(Line);
			}
			else
			{
				int Index = FindKey(Lines, Start, End, Key);
				if (Index > -1)
				{
					Lines[Index] = Line;
				}
				else
				{
					Lines.Insert(End, Line);
				}
			}
			WriteLines(Lines);
		}

		/// <summary>
		/// Returns the value stored under Key, or Default when the section or key is missing.
		/// </summary>
		public string ReadValue(string Section, string Key, string Default)
		{
			List<string> Lines = ReadLines();
			int Start, End;
			if (FindSection(Lines, Section, out Start, out End))
			{
				int Index = FindKey(Lines, Start, End, Key);
				if (Index > -1)
				{
					return Lines[Index].Substring(Lines[Index].IndexOf('=') + 1);
				}
			}
			return Default;
		}

		public void RemoveSection(string Section)
		{
			List<string> Lines = ReadLines();
			int Start, End;
			if (FindSection(Lines, Section, out Start, out End))
			{
				Lines.RemoveRange(Start, End - Start);
				WriteLines(Lines);
			}
		}

		/// <summary>
		/// Fills Keys with the key names of the section as a string array; null when the section
		/// is missing.
		/// </summary>
		public void ReadValues(string Section, ref Array Keys)
		{
			Keys = null;
			List<string> Lines = ReadLines();
			int Start, End;
			if (FindSection(Lines, Section, out Start, out End))
			{
				List<string> Result = new List<string>();
				for (int i = Start + 1; i < End; i++)
				{
					int P = Lines[i].IndexOf('=');
					if (P > -1)
					{
						Result.Add(Lines[i].Substring(0, P).Trim());
					}
				}
				Keys = Result.ToArray();
			}
		}

		/// <summary>
		/// Fills Sections with the section names of the file; null when it has none.
		/// </summary>
		public void ReadSections(ref Array Sections)
		{
			Sections = null;
			List<string> Result = new List<string>();
			string Name;
			foreach (string Line in ReadLines())
			{
				if (IsSection(Line, out Name))
				{
					Result.Add(Name);
				}
			}
			if (Result.Count > 0)
			{
				Sections = Result.ToArray();
			}
		}
		#endregion
	}
}
