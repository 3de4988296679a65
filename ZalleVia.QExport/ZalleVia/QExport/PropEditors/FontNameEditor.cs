using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Design;

namespace ZalleVia.QExport.PropEditors {
	/// <summary>
	/// This class allows to set a name of fonts. The editor is used to set a type name of fonts for the XlsFont class.
	/// </summary>
	internal class FontNameEditor : ListBoxBasedEditor {
		#region Public and overridden methods
		/// <summary>
		/// The method executes before placing a list box to a drop-down form.
		/// </summary>
		public override void AdditionalSettings() {
			// Sorted orders the names alphabetically, and Clear keeps a repeated call from listing
			// each family twice.
			_listBox.Sorted = true;
			_listBox.Items.Clear();
			//
			FontFamily[] xFamilies = (new InstalledFontCollection()).Families;
			foreach(FontFamily xItem in xFamilies) {
				this._listBox.Items.Add(xItem.Name);
			}
		}
		#endregion
	}
}
