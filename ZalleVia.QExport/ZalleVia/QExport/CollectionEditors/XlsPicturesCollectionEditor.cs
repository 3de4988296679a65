using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using ComTypes = System.Runtime.InteropServices.ComTypes;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.CollectionEditors {
	/// <summary>
	/// This class allows to edit a collection XlsPictures.
	/// </summary>
	internal class XlsPicturesCollectionEditor : CollectionEditor {
		#region Constructors
		/// <summary>
		/// It is a consructor of the XlsPicturesCollectionEditor class.
		/// </summary>
		/// <param name="Type"> Specifies a class type. </param>
		public XlsPicturesCollectionEditor(Type Type): base(Type) {
		}
		#endregion

		#region Overridden methods
		/// <summary>
		/// The method creates a new form to display and edit the strings currently in the XlsPictures.
		/// </summary>
		/// <param name="itemType"> Specifies a class type. </param>
		/// <returns> The XlsPictures created. </returns>
		protected override object CreateInstance(Type itemType) {
			XlsPicture xRet = base.CreateInstance(itemType) as XlsPicture;
			// Outside a QExportXLS context the picture keeps the name it was created with.
			if ((Context != null) &&
				(Context.Instance != null) &&
				(Context.Instance is QExportXLS)) {
				int xIndex = 0;
				int xPos = 0;
				// This takes the lowest free index, so with Picture_0 and Picture_2 present the
				// new item is Picture_1. xPos only receives the found position.
				while (((Context.Instance as QExportXLS).Pictures.Find(String.Format("Picture_{0}", xIndex), ref xPos))) {
					xIndex ++;
				}
				xRet.Name = String.Format("Picture_{0}", xIndex);
			}
			return xRet;
		}
		#endregion
	}
}
