/*
 * Drops down a borderless list box under a property-grid entry and returns the item the user
 * clicks as the new value. EditValue gets the editor service, lets a subclass fill the list
 * through AdditionalSettings, shows the list and blocks until ListBoxClick closes it.
 */
namespace ZalleVia.QExport.PropEditors
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	/// <summary>
	/// Property editor that drops down a list box; AdditionalSettings fills the list, and the
	/// clicked item becomes the new value.
	/// </summary>
	internal class ListBoxBasedEditor : UITypeEditor
	{
		/// <summary>
		/// One list box lives as long as the editor and is reused on every edit, so
		/// AdditionalSettings has to set its items each time.
		/// </summary>
		protected ListBox _listBox = new ListBox();
		protected IWindowsFormsEditorService _edSvc;

		public ListBoxBasedEditor()
		{
			_listBox.BorderStyle = BorderStyle.None;
			_listBox.Click += new EventHandler(ListBoxClick);
		}

		/// <summary>
		/// Closing the drop-down makes DropDownControl in EditValue return, so a single click both
		/// picks the item and ends the edit.
		/// </summary>
		private void ListBoxClick(object sender, System.EventArgs e)
		{
			if (_edSvc != null)
			{
				_edSvc.CloseDropDown();
			}
		}

		public virtual void AdditionalSettings()
		{
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (provider != null)
			{
				_edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if (_edSvc != null)
				{
					AdditionalSettings();
					// Clearing the selection stops an item picked in an earlier edit from being
					// read back as the result when the user closes the list without clicking.
					_listBox.SelectedIndex = -1;
					_edSvc.DropDownControl(_listBox);
					if (_listBox.SelectedItem != null)
					{
						// The result is always the item's string, whatever type the edited
						// property has.
						value = _listBox.SelectedItem.ToString();
					}
				}
			}
			return value;
		}
	}
}
