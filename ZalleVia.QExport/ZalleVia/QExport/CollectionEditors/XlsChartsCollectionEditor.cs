/*
 * Collection editor for XlsCharts that copies ExportSource, Command, DataTable and ListView from
 * the object being edited onto each chart. That object may be a QExportXLS or an XlsSheet. The
 * copy is made for newly created charts and again for existing charts each time the items are
 * listed, so charts follow the owner's current source.
 */
namespace ZalleVia.QExport.CollectionEditors {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using ZalleVia.QExport.XLS;

	internal class XlsChartsCollectionEditor : CollectionEditor {
		#region Methods

		public XlsChartsCollectionEditor(Type Type)
			:
			base(Type) {
		}

		private void SetSourceProps(ITypeDescriptorContext Context, XlsChart Chart) {
			// With no context, or with an owner of any other type, the chart is left unchanged.
			if(Context != null && Context.Instance != null) {
				if(Context.Instance is QExportXLS) {
					Chart.ExportSource = (Context.Instance as QExportXLS).ExportSource;
					Chart.Command = (Context.Instance as QExportXLS).Command;
					Chart.DataTable = (Context.Instance as QExportXLS).DataTable;
					Chart.ListView = (Context.Instance as QExportXLS).ListView;
				}
				else {
					if(Context.Instance is XlsSheet) {
						Chart.ExportSource = (Context.Instance as XlsSheet).ExportSource;
						Chart.Command = (Context.Instance as XlsSheet).Command;
						Chart.DataTable = (Context.Instance as XlsSheet).DataTable;
						Chart.ListView = (Context.Instance as XlsSheet).ListView;
					}
				}
			}
		}

		protected override object CreateInstance(Type itemType) {
			XlsChart x = base.CreateInstance(itemType) as XlsChart;
			SetSourceProps(this.Context,x);
			return x;
		}

		protected override object[] GetItems(object editValue) {
			// Existing charts are refreshed before the base class hands the items to the editor.
			if(editValue != null && editValue is XlsCharts) {
				foreach(XlsChart x in (editValue as XlsCharts)) {
					SetSourceProps(this.Context,x);
				}
			}
			return base.GetItems(editValue);
		}
		#endregion Methods
	}
}
