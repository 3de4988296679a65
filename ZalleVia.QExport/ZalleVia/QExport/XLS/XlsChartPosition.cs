namespace ZalleVia.QExport.XLS
{
	using System.ComponentModel;

	/// <summary>
	/// Where a chart goes: placed automatically beside or below the data (AutoPosition), or at
	/// fixed columns and rows (CustomPosition).
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class XlsChartPosition
	{
		private XlsChartPositionType _positionType = XlsChartPositionType.cptAuto;
		private XlsChartAutoPosition _autoPosition = new XlsChartAutoPosition();
		private XlsChartCustomPosition _customPosition = new XlsChartCustomPosition();

		[DefaultValue(XlsChartPositionType.cptAuto)]
		public XlsChartPositionType PositionType
		{
			get { return _positionType; }
			set { _positionType = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsChartAutoPosition AutoPosition
		{
			get { return _autoPosition; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public XlsChartCustomPosition CustomPosition
		{
			get { return _customPosition; }
		}
	}
}
