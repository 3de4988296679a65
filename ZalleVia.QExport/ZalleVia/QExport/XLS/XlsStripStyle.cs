/*
 * Format whose field name never renames the item, because SetName does nothing here; it is shown
 * through the collection type converter.
 */
using System.Windows.Forms;
using System.ComponentModel;
using ZalleVia.QExport.TypeConverters;

namespace ZalleVia.QExport.XLS
{
	[TypeConverter(typeof(CollectionTypeConverter))]
	public class XlsStripStyle : XlsFormat
	{
		#region Constructor...
		public XlsStripStyle() : base()
		{

		}
		#endregion

		#region Protected methods
		protected override void SetName(string Name)
		{

		}
		#endregion
	}
}
