/*
 * Fills the list with the picture names of the QExportXLS that owns the XlsImage being edited. The
 * base list-box editor then shows the list and returns the choice.
 */
namespace ZalleVia.QExport.PropEditors {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms.Design;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using ZalleVia.QExport.XLS;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Localization;

	internal class PictureNameEditor : ListBoxBasedEditor {
		#region Methods

		public override void AdditionalSettings() {
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			if(context != null && context.Instance != null && context.Instance is XlsImage &&
				(context.Instance as XlsImage).QExportXLS != null && (context.Instance as XlsImage).QExportXLS.Pictures != null) {
				foreach(XlsPicture p in (context.Instance as XlsImage).QExportXLS.Pictures) {
					// The list is not cleared between calls. This check adds each name only once,
					// but names from earlier calls remain.
					if(_listBox.Items.IndexOf(p.Name) == -1) {
						_listBox.Items.Add(p.Name);
					}
				}
			}
			return base.EditValue(context,provider,value);
		}

		#endregion Methods
	}
}
