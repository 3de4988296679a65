using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using ZalleVia.QExport.Forms;

namespace ZalleVia.QExport.PropEditors {
	/// <summary>
	/// This class is used to show the details about of the class.
	/// </summary>
	internal class AboutEditor : UITypeEditor {
		#region Overridden methods
		/// <summary>
		/// The method returns an editing style of UITypeEditor, which is used by the EditValue method.
		/// </summary>
		/// <param name="context"> An ITypeDescriptorContext interface that provides a format context. </param>
		/// <returns> Returns an editing style of the UITypeEditor. </returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			// The ellipsis button shows only when a component instance is being edited. Otherwise
			// the base style applies, which for UITypeEditor is None.
			if ((context != null) && (context.Instance != null)) {
				return UITypeEditorEditStyle.Modal;
			}
			return base.GetEditStyle(context);
		}
		/// <summary>
		/// The method edits the specified object's value using the editor style.
		/// </summary>
		/// <param name="context"> An ITypeDescriptorContext that can be used to gain additional context information. </param>
		/// <param name="provider"> A service provider object through which editing services may be obtained. </param>
		/// <param name="value"> An instance of the value being edited. </param>
		/// <returns> The new value of the object. If the value of the object has not changed, the original value is returned.  </returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			if ((context != null) && (context.Instance != null)) {
				// Opens the about box for the edited component's full type name. The value is
				// always returned unchanged.
				QExportAbout.ShowAbout(context.Instance.GetType().ToString());
			}
			return value;
		}
		#endregion
	}
}
