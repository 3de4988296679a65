using System;
using System.ComponentModel;
using System.Drawing.Design;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.XLS
{
	/// <summary>
	/// Cell fill settings.
	/// </summary>
	public class XlsFill : ICloneable
	{
		private XlsPattern _pattern;
		/// <summary>
		/// The initialiser is overwritten by SetDefault in the constructor; both give the same
		/// background.
		/// </summary>
		private XlsColor _background = XlsColor.clIcvWindowBackground;
		private XlsColor _foreground;

		/// <summary>
		/// Constructor
		/// </summary>
		public XlsFill()
		{
			SetDefault();
		}

		/// <summary>
		/// Clone current fill to new one
		/// </summary>
		/// <returns>New fill object</returns>
		public object Clone()
		{
			// Only the three value fields exist, so copying them through the properties gives a
			// fully independent fill.
			XlsFill retval = new XlsFill();
			retval.Background = this.Background;
			retval.Foreground = this.Foreground;
			retval.Pattern = this.Pattern;
			return retval;
		}

		/// <summary>
		/// Compares current XlsFill with another
		/// </summary>
		/// <param name="Fill">XlsFill to compare</param>
		/// <returns>True if fills are identical</returns>
		public bool IsEqual(XlsFill Fill)
		{
			// A null fill never counts as equal.
			if (Fill == null)
				return false;
			// Two fills are equal when background, pattern and foreground all match.
			return _background == Fill.Background &&
				_pattern == Fill.Pattern &&
				_foreground == Fill.Foreground;
		}

		/// <summary>
		/// Sets default values
		/// </summary>
		public void SetDefault()
		{
			// These values must match the DefaultValue attributes below, or the designer will
			// serialise or skip the wrong properties.
			_background = XlsColor.clIcvWindowBackground;
			_pattern = XlsPattern.ptNone;
			_foreground = XlsColor.clIcvAutomatic;
		}

		/// <summary>
		/// Background color
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		DefaultValue(XlsColor.clIcvWindowBackground),
		Editor(typeof(ZalleVia.QExport.PropEditors.XlsColorEditor), typeof(UITypeEditor))]
		public XlsColor Background
		{
			get { return _background; }
			set
			{
				// Assigning the same value does nothing.
				if (value != _background)
				{
					_background = value;
				}
			}
		}
		/// <summary>
		/// Pattern
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(XlsPattern.ptNone)]
		public XlsPattern Pattern
		{
			get { return _pattern; }
			set
			{
				if (value != _pattern)
				{
					_pattern = value;
				}
			}
		}
		/// <summary>
		/// Foreground color
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		DefaultValue(XlsColor.clIcvAutomatic),
		Editor(typeof(ZalleVia.QExport.PropEditors.XlsColorEditor), typeof(UITypeEditor))]
		public XlsColor Foreground
		{
			get { return _foreground; }
			set
			{
				if (value != _foreground)
				{
					_foreground = value;
				}
			}
		}
	}
}
