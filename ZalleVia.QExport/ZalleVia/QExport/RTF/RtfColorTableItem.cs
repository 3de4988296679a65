using System.Drawing;

namespace ZalleVia.QExport.RTF
{
	/// <summary>
	/// One entry of the RTF colour table.
	/// </summary>
	internal class RtfColorTableItem
	{
		private Color _color;

		public RtfColorTableItem(Color Color)
		{
			_color = Color;
		}

		public Color Color
		{
			get { return _color; }
			set { _color = value; }
		}

		/// <summary>
		/// The entry as the colour table holds it, e.g. \red255\green0\blue0;
		/// </summary>
		public string AsText
		{
			get { return string.Format("\\red{0}\\green{1}\\blue{2};", _color.R, _color.G, _color.B); }
		}

		public int Size
		{
			get { return AsText.Length; }
		}
	}
}
