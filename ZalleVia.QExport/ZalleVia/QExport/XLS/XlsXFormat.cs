/*
 * Describes Excel cell formats and turns them into binary XF records. XlsXFormat groups a font, a
 * number format, borders, fill, alignment, wrap and rotation. AssignToBinary packs these into the
 * Data fields of a BiffXF, starting from a default record. XlsXFormatList collects the formats,
 * and FormatIndexByFormat finds an existing entry with the same content so that its FormatIndex
 * can be reused. XlsTextFormat pairs a format string with its index and compares only by the
 * string.
 */
using System;
using System.Collections;
using System.Drawing;
using ZalleVia.Xls.File;
using ZalleVia.Xls.Common;
using ZalleVia.QExport.Localization;

namespace ZalleVia.QExport.XLS
{
	internal class XlsXFormatList : IEnumerable
	{
		private ArrayList _xlsXFormatList = new ArrayList();

		public XlsXFormatList() {
		}
		#region IEnumerable Members

		public IEnumerator GetEnumerator() {
			return _xlsXFormatList.GetEnumerator();
		}

		#endregion

		public int Add(XlsXFormat Item) {
			return _xlsXFormatList.Add(Item);
		}

		/// <summary>
		/// Returns the FormatIndex of the first entry equal in content to XFormat, or -1 when there
		/// is none.
		/// </summary>
		public int FormatIndexByFormat(XlsXFormat XFormat) {
			for (int i = 0; i < Count; i ++) {
				if (this[i].IsEqual(XFormat))
					return this[i].FormatIndex;
			} 
			return -1;
		}

		/// <summary>
		/// Returns the list position, not the format index, of the entry whose FormatIndex matches.
		/// </summary>
		public int ListIndexByFormatIndex(ushort Index) {
			for (int i = 0; i < Count; i ++) {
				if (this[i].FormatIndex == Index)
					return i;
			}
			return -1;
		}

		public XlsXFormat FormatByFormatIndex(ushort Index) {
			for (int i = 0; i < Count; i ++) {
				if (this[i].FormatIndex == Index)
					return this[i];
			}
			return null;
		}

		public XlsXFormat this[int Index] {
			get {
				if (Index < 0 || Index >= _xlsXFormatList.Count)
					throw new ArgumentOutOfRangeException(String.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Index));
				return _xlsXFormatList[Index] as XlsXFormat;
			}
			set {
				if (Index < 0 || Index >= _xlsXFormatList.Count)
					throw new ArgumentOutOfRangeException(String.Format(LngRes.GetResourceManager().GetString("sIndexOutOfBounds"), Index));
				_xlsXFormatList[Index] = value;
			}
		}

		public int Count {
			get { return _xlsXFormatList.Count; }
		}
	}

	internal class XlsXFormat
	{
		private ushort _formatIndex;
		private XlsFont _font;
		private XlsTextFormat _textFormat;
		private XlsBorders _borders = new XlsBorders();
		private XlsFill _fill = new XlsFill();
		private XlsAlignment _alignment = new XlsAlignment();
		private bool _wrap;
		private byte _rotation;

		public XlsXFormat(XlsFont Font, XlsTextFormat TextFormat) {
			_font = Font;
			_textFormat = TextFormat;
		}

		/// <summary>
		/// Copies default XF number 15 into XF, then overwrites each part. Every part that is
		/// written also sets a bit in Data3: 0x4000 for fill, 0x800 for font, 0x2000 for borders
		/// and 0x1000 for alignment.
		/// </summary>
		public void AssignToBinary(BiffXF XF) {
			XF.Clear();
			byte[] b = XF_DEFAULT.BiffXFArray[15].GetBytes();
			Array.Copy(b, XF.Data, b.Length);
			XF.Data3 |= 0x4000;
			// The background color index goes into the low 7 bits of Data7.
			XF.Data7 = (ushort)((XF.Data7 & 0xff80) | XlsCommon.COLOR_INDEX[(int)Fill.Background]); 
			// Data6 is assigned here, not ORed, so it is reset to just the pattern in its top 6
			// bits. The top, bottom and diagonal border bits must therefore be added after this
			// line.
			XF.Data6 = (int)((uint)(0xfc000000 & ((byte)Fill.Pattern << 26)));
			// The foreground color index goes into bits 7 to 13 of Data7. For example, index 8
			// gives 8 << 7 = 0x400.
			XF.Data7 = (ushort)((XF.Data7 & 0xc07f) | (XlsCommon.COLOR_INDEX[(int)Fill.Foreground] << 7));
			// set Font Index
			if (_font != null) {
				XF.Data3 |= 0x800;
				XF.FontIndex = (ushort)_font.FontIndex;
			}
			// set Format Index
			if (_textFormat != null)
				XF.FormatIndex = _textFormat.FormatIndex;
			// set Border Info
			if (Borders.Left.Style != XlsBorderStyle.bstNone || Borders.Right.Style != XlsBorderStyle.bstNone || 
				Borders.Top.Style != XlsBorderStyle.bstNone || Borders.Bottom.Style != XlsBorderStyle.bstNone || 
				Borders.DiagDown.Style != XlsBorderStyle.bstNone || Borders.DiagUp.Style != XlsBorderStyle.bstNone) {
				XF.Data3 |= 0x2000;
				XF.Data4 = 0;
				// Border styles fill the nibbles of Data4: left in bits 0 to 3, right in 4 to 7,
				// top in 8 to 11 and bottom in 12 to 15. For example, right style 2 gives 0x00f0 &
				// (2 << 4) = 0x20, because the shift binds tighter than the AND.
				if (Borders.Left.Style != XlsBorderStyle.bstNone) {
					XF.Data4 |= (ushort)(0x000f & (ushort)Borders.Left.Style);
					// Left and right colors go into bits 0 to 6 and 7 to 13 of Data5, and top and
					// bottom colors use the same bits of Data6.
					XF.Data5 |= (ushort)(0x007f & XlsCommon.COLOR_INDEX[(int)Borders.Left.Color]);
				}
				if (Borders.Right.Style != XlsBorderStyle.bstNone) {
					XF.Data4 |= (ushort)(0x00f0 & (ushort)Borders.Right.Style << 4);
					XF.Data5 |= (ushort)(0x3f80 & XlsCommon.COLOR_INDEX[(int)Borders.Right.Color] << 7);
				}
				if (Borders.Top.Style != XlsBorderStyle.bstNone) {
					XF.Data4 |= (ushort)(0x0f00 & (ushort)Borders.Top.Style << 8);
					XF.Data6 |= 0x007f & XlsCommon.COLOR_INDEX[(int)Borders.Top.Color];
				}
				if (Borders.Bottom.Style != XlsBorderStyle.bstNone) {
					XF.Data4 |= (ushort)(0xf000 & (ushort)Borders.Bottom.Style << 12);
					XF.Data6 |= 0x3f80 & XlsCommon.COLOR_INDEX[(int)Borders.Bottom.Color] << 7;
				}
				if (Borders.DiagDown.Style != XlsBorderStyle.bstNone || Borders.DiagUp.Style != XlsBorderStyle.bstNone) {
					if (Borders.DiagDown.Style != XlsBorderStyle.bstNone)
						XF.Data5 |= 0x4000;
					if (Borders.DiagUp.Style != XlsBorderStyle.bstNone)
						XF.Data5 |= 0x8000;
					// Only one diagonal style and color fit in Data6, in bits 21 to 24 and 14 to
					// 20. When both diagonals are set, DiagDown's values are used.
					if (Borders.DiagDown.Style != XlsBorderStyle.bstNone) {
						XF.Data6 |= 0x1e00000 & (ushort)Borders.DiagDown.Style << 21;
						XF.Data6 |= 0x1fc000 & XlsCommon.COLOR_INDEX[(int)Borders.DiagDown.Color] << 14;
					}
					else if (Borders.DiagUp.Style != XlsBorderStyle.bstNone) {
						XF.Data6 |= 0x1e00000 & (ushort)Borders.DiagUp.Style << 21;
						XF.Data6 |= 0x1fc000 & XlsCommon.COLOR_INDEX[(int)Borders.DiagUp.Color] << 14;
					}
				}
			}
			// set Alignment
			XF.Data2 = 0;
			XF.Data3 |= 0x1000;
			XF.Data2 |= (ushort)Alignment.Horizontal;
			XF.Data2 = (ushort)((XF.Data2 & 0xff8f) | ((byte)Alignment.Vertical << 4));
			XF.Data2 |= (ushort)(0x0008 & (byte)(Wrap ? 0x1 : 0x0) << 3);
			XF.Data2 = (ushort)((XF.Data2 & 0xff) | (ushort)Rotation << 8);
		}

		/// <summary>
		/// Compares content only, and FormatIndex is not part of it. A null font or text format
		/// matches only a null one.
		/// </summary>
		public bool IsEqual(XlsXFormat XFormat) {
			if (XFormat == null)
				return false;
			return (_textFormat == null && XFormat.TextFormat == null || _textFormat != null && _textFormat.IsEqual(XFormat.TextFormat)) &&
				(_font == null && XFormat.Font == null ||  _font != null && _font.IsEqual(XFormat.Font)) &&
				_borders.IsEqual(XFormat.Borders) && _fill.IsEqual(XFormat.Fill) && 
				_alignment.IsEqual(XFormat.Alignment) && _wrap == XFormat.Wrap && _rotation == XFormat.Rotation;
		}

		public ushort FormatIndex {
			get { return _formatIndex; }
			set { _formatIndex = value; }
		}

		public XlsFont Font {
			get { return _font; }
			set { _font = value; }
		}

		public XlsTextFormat TextFormat {
			get { return _textFormat; }
			// A null value is ignored here, so once set, the text format cannot be cleared back to
			// null. Borders, Fill and Alignment follow the same rule and therefore are never null,
			// while Font accepts null.
			set {
				if (value != null && value != _textFormat)
					_textFormat = value;
			}
		}

		public XlsBorders Borders {
			get { return _borders; }
			set {
				if (value != null && value != _borders)
					_borders = value;
			}
		}

		public XlsFill Fill {
			get { return _fill; }
			set {
				if (value != null && value != _fill)
					_fill = value;
			}
		}

		public XlsAlignment Alignment {
			get { return _alignment; }
			set {
				if (value != null && value != _alignment)
					_alignment = value;
			}
		}

		public bool Wrap {
			get { return _wrap; }
			set {
				if (value != _wrap)
					_wrap = value;
			}
		}

		public byte Rotation {
			get { return _rotation; }
			set {
				if (value != _rotation)
					_rotation = value;
			}
		}
	}

	internal class XlsTextFormat
	{
		private ushort _formatIndex;
		private string _formatString = "General";
		
		public XlsTextFormat() {
		}

		/// <summary>
		/// Equality depends only on the format string, compared case-sensitively, so two formats
		/// with different indexes but the same string count as equal.
		/// </summary>
		public bool IsEqual(XlsTextFormat TextFormat) {
			if (TextFormat == null)
				return false;
			return String.Compare(_formatString, TextFormat.FormatString) == 0;
		}

		public ushort FormatIndex {
			get { return _formatIndex; }
			set { _formatIndex = value; }
		}

		public string FormatString {
			get { return _formatString; }
			set { _formatString = value; }
		}
	}
}
