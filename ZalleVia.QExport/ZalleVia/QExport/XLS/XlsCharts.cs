/*
 * Typed collection of XlsChart items that keeps a holder object given at construction. Add returns
 * its argument, and the indexer yields null for any item that is not an XlsChart.
 */
namespace ZalleVia.QExport.XLS {
	using System;
	using System.ComponentModel.Design.Serialization;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Common;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.PropEditors;
	using ZalleVia.QExport.CollectionEditors;

	public class XlsCharts : Collection {
		#region Methods

		public XlsCharts(object Holder) {
			_holder = Holder;
		}

		public XlsChart Add(XlsChart Item) {
			base.Add(Item);
			return Item;
		}

		public new XlsChart this[int Index] {
			get {
				return base[Index] as XlsChart;
			}
			set {
				base[Index] = value;
			}
		}

		#endregion Methods
	}
}
