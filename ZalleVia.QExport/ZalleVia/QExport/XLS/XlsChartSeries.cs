/*
 * Holds one chart series' settings: its title, the source column or range its values come from,
 * how that range runs, and its colour. As in XlsChart, each field initializer is the default that
 * its DefaultValue attribute names, and the string setters turn null into the empty string.
 */
namespace ZalleVia.QExport.XLS
{
	using System.ComponentModel;
	using ZalleVia.QExport.TypeConverters;
	using ZalleVia.Xls.Common;

	/// <summary>
	/// One series of a chart: the values of a source column (DataColumn) or of a fixed range.
	/// </summary>
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XlsChartSeries : XlsCustomItem
	{
		private string _title = string.Empty;
		private string _dataColumn = string.Empty;
		private XlsDataRange _dataRange = new XlsDataRange();
		private XlsRangeType _dataRangeType = XlsRangeType.rtColumn;
		private XlsColor _color = XlsColor.FC_BLUE;

		internal override void InitCollectionItem()
		{
		}

		public override XlsItemType ItemType
		{
			get { return XlsItemType.itSeries; }
		}

		[DefaultValue("")]
		public string Title
		{
			get { return _title; }
			set { _title = (value == null) ? string.Empty : value; }
		}

		[DefaultValue("")]
		public string DataColumn
		{
			get { return _dataColumn; }
			set { _dataColumn = (value == null) ? string.Empty : value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsDataRange DataRange
		{
			get { return _dataRange; }
			set
			{
				// Null is ignored, so DataRange always returns an XlsDataRange, the one made at
				// construction until a non-null one is set.
				if (value != null)
					_dataRange = value;
			}
		}

		[DefaultValue(XlsRangeType.rtColumn)]
		public XlsRangeType DataRangeType
		{
			get { return _dataRangeType; }
			set { _dataRangeType = value; }
		}

		[DefaultValue(XlsColor.FC_BLUE)]
		public XlsColor Color
		{
			get { return _color; }
			set { _color = value; }
		}
	}
}
