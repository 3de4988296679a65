/*
 * Holds the six border sides of a cell format as separate XlsBorder objects and applies
 * comparison, cloning and reset to each side in turn. The properties are read-only, so callers
 * change a border by editing the object a property returns.
 */
namespace ZalleVia.QExport.XLS
{
	using System.ComponentModel;

	/// <summary>
	/// The six borders of a cell format.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class XlsBorders : System.ICloneable
	{
		/// <summary>
		/// Each side is created here and replaced only inside Clone, so a property never returns
		/// null.
		/// </summary>
		private XlsBorder _left = new XlsBorder();
		private XlsBorder _right = new XlsBorder();
		private XlsBorder _top = new XlsBorder();
		private XlsBorder _bottom = new XlsBorder();
		private XlsBorder _diagUp = new XlsBorder();
		private XlsBorder _diagDown = new XlsBorder();

		public bool IsEqual(XlsBorders Borders)
		{
			// A null argument counts as unequal. Otherwise all six sides must match, and && stops
			// at the first side that differs.
			if (Borders == null)
				return false;
			return _left.IsEqual(Borders.Left) && _right.IsEqual(Borders.Right) &&
				_top.IsEqual(Borders.Top) && _bottom.IsEqual(Borders.Bottom) &&
				_diagUp.IsEqual(Borders.DiagUp) && _diagDown.IsEqual(Borders.DiagDown);
		}

		public object Clone()
		{
			// Each side of the copy is the result of that side's own Clone, not the original
			// instance, so editing the copy leaves this object's references untouched.
			XlsBorders result = new XlsBorders();
			result._left = (XlsBorder)_left.Clone();
			result._right = (XlsBorder)_right.Clone();
			result._top = (XlsBorder)_top.Clone();
			result._bottom = (XlsBorder)_bottom.Clone();
			result._diagUp = (XlsBorder)_diagUp.Clone();
			result._diagDown = (XlsBorder)_diagDown.Clone();
			return result;
		}

		public void SetDefault()
		{
			// Sides are reset in place, so any reference a caller holds to a side sees the reset.
			_left.SetDefault();
			_right.SetDefault();
			_top.SetDefault();
			_bottom.SetDefault();
			_diagUp.SetDefault();
			_diagDown.SetDefault();
		}

		/// <summary>
		/// Content serialization makes the designer write the border's own properties, because this
		/// read-only property cannot accept a new instance.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsBorder Left
		{
			get { return _left; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsBorder Right
		{
			get { return _right; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsBorder Top
		{
			get { return _top; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsBorder Bottom
		{
			get { return _bottom; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsBorder DiagUp
		{
			get { return _diagUp; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsBorder DiagDown
		{
			get { return _diagDown; }
		}
	}
}
