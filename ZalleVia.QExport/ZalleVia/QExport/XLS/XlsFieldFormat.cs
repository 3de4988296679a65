namespace ZalleVia.QExport.XLS
{
	using System.ComponentModel;
	using ZalleVia.QExport.TypeConverters;

	/// <summary>
	/// The format of one source field (FieldName), and the aggregate written under its column.
	/// </summary>
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XlsFieldFormat : XlsFormat
	{
		private XlsAggregate _aggregate = XlsAggregate.aggNone;

		[DefaultValue(XlsAggregate.aggNone)]
		[Description("The aggregate function written under the column.")]
		public XlsAggregate Aggregate
		{
			get { return _aggregate; }
			set { _aggregate = value; }
		}

		public override XlsItemType ItemType
		{
			get { return XlsItemType.itFieldFormat; }
		}
	}
}
