using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleVia.QExport.Forms
{
	/// <summary>
	/// Lets the user pick a data source (command, DataTable or ListView) by its name.
	/// </summary>
	internal class QExportSourceList : Form
	{
		private ListBox lbSources = new ListBox();
		private Button btnOK = new Button();
		private Button btnCancel = new Button();

		public QExportSourceList()
		{
			Text = "Select the export source";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(260, 250);
			lbSources.SetBounds(8, 8, 244, 200);
			lbSources.DoubleClick += new System.EventHandler(lbSources_DoubleClick);
			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(96, 216, 75, 25);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(177, 216, 75, 25);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Controls.Add(lbSources);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
		}

		/// <summary>
		/// SourceList maps each source's name to the component. Returns the component picked, or null
		/// when the dialog is cancelled or nothing is selected.
		/// </summary>
		public static IComponent RunQExportSourceList(ListDictionary SourceList)
		{
			using (QExportSourceList Dialog = new QExportSourceList())
			{
				foreach (DictionaryEntry Entry in SourceList)
				{
					Dialog.lbSources.Items.Add(Entry.Key);
				}
				if (Dialog.lbSources.Items.Count > 0)
				{
					Dialog.lbSources.SelectedIndex = 0;
				}
				if ((Dialog.ShowDialog() != DialogResult.OK) || (Dialog.lbSources.SelectedItem == null))
				{
					return null;
				}
				return SourceList[Dialog.lbSources.SelectedItem] as IComponent;
			}
		}

		private void lbSources_DoubleClick(object sender, System.EventArgs e)
		{
			if (lbSources.SelectedItem != null)
			{
				DialogResult = DialogResult.OK;
			}
		}
	}
}
