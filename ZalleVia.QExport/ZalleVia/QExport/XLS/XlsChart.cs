/*
 * Holds one chart's settings for the XLS exporter: its title and style, the series that supply its
 * values, its position and legend, and where its category labels come from. Each private field's
 * initializer is the default that the property's DefaultValue attribute repeats, so change both
 * together. Series and Position are read-only and serialized by content, so callers and the
 * designer edit those objects rather than replace them.
 */
namespace ZalleVia.QExport.XLS
{
	using System.ComponentModel;
	using ZalleVia.QExport.TypeConverters;

	/// <summary>
	/// A chart of the sheet's data: its series, category labels, legend and position.
	/// </summary>
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XlsChart : XlsCustomItem
	{
		private string _title = string.Empty;
		private XlsChartStyle _style = XlsChartStyle.xcsColumn;
		private XlsChartSeriesList _series;
		private XlsChartPosition _position = new XlsChartPosition();
		private XlsChartLegendPlacement _legendPlacement = XlsChartLegendPlacement.clpRight;
		private bool _showLegend = true;
		private bool _autoColor = true;
		private XlsDataRange _categoryLabels = new XlsDataRange();
		private string _categoryLabelsColumn = string.Empty;
		private XlsRangeType _categoryLabelsType = XlsRangeType.rtColumn;

		public XlsChart()
		{
			// The list is handed its owning chart here because a field initializer cannot refer to
			// this, so each chart builds its own list in the constructor.
			_series = new XlsChartSeriesList(this);
		}

		internal override void InitCollectionItem()
		{
		}

		public override XlsItemType ItemType
		{
			get { return XlsItemType.itChart; }
		}

		[DefaultValue("")]
		public string Title
		{
			get { return _title; }
			// Null is stored as the empty string, which matches the DefaultValue of "", so a null
			// title is treated as the default and not serialized.
			set { _title = (value == null) ? string.Empty : value; }
		}

		[DefaultValue(XlsChartStyle.xcsColumn)]
		public XlsChartStyle Style
		{
			get { return _style; }
			set { _style = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XlsChartSeriesList Series
		{
			get { return _series; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsChartPosition Position
		{
			get { return _position; }
		}

		[DefaultValue(XlsChartLegendPlacement.clpRight)]
		public XlsChartLegendPlacement LegendPlacement
		{
			get { return _legendPlacement; }
			set { _legendPlacement = value; }
		}

		[DefaultValue(true)]
		public bool ShowLegend
		{
			get { return _showLegend; }
			set { _showLegend = value; }
		}

		[DefaultValue(true)]
		public bool AutoColor
		{
			get { return _autoColor; }
			set { _autoColor = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsDataRange CategoryLabels
		{
			get { return _categoryLabels; }
			set
			{
				// A null is ignored, so CategoryLabels always holds an XlsDataRange, the one made
				// at construction until a non-null one is set.
				if (value != null)
					_categoryLabels = value;
			}
		}

		[DefaultValue("")]
		public string CategoryLabelsColumn
		{
			get { return _categoryLabelsColumn; }
			set { _categoryLabelsColumn = (value == null) ? string.Empty : value; }
		}

		[DefaultValue(XlsRangeType.rtColumn)]
		public XlsRangeType CategoryLabelsType
		{
			get { return _categoryLabelsType; }
			set { _categoryLabelsType = value; }
		}
	}
}
