using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using ComTypes = System.Runtime.InteropServices.ComTypes;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.CollectionEditors {
	/// <summary>
	/// This class allows to edit a collection XlsSheets.
	/// </summary>
	internal class XlsSheetsCollectionEditor : CollectionEditor {
		#region Constructors
		/// <summary>
		/// It is a consructor of the XlsSheetsCollectionEditor class.
		/// </summary>
		/// <param name="Type"> Specifies a class type. </param>
		public XlsSheetsCollectionEditor(Type Type):base(Type) {
		}
		#endregion

		#region Overridden methods
		/// <summary>
		/// Creates a new form to display and edit the strings currently in the QExportXLS component.
		/// </summary>
		/// <param name="itemType"> Specifies a type of the XlsSheet class. </param>
		/// <returns> The XlsSheets created. </returns>
		protected override object CreateInstance(Type itemType) {
			XlsSheet xRet = base.CreateInstance(itemType) as XlsSheet;
			if ((Context != null) &&
				(Context.Instance != null) &&
				(Context.Instance is QExportXLS)) {
				// Links the sheet to its owning component before it is titled.
				xRet.QExportXLS = (Context.Instance as QExportXLS);
				// Count covers sheets already on the component, so with two present the new one
				// gets the title and name "Sheet 3". Outside a QExportXLS context neither is set.
				xRet.Title = String.Format("Sheet {0}", (Context.Instance as QExportXLS).Sheets.Count + 1);
				xRet.Name = xRet.Title;
			}
			return xRet;
		}
		#endregion
	}
}
