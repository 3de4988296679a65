/*
 * Drop-down editor that lists field names for an XlsCustomItem from its current export source. The
 * names come from a command's result schema, a DataTable's column names, or a ListView's header
 * captions. A missing source, empty command text or missing connection throws with a localized
 * message. The chosen name becomes the new value; with nothing selected, or no editor service, the
 * incoming value is returned.
 */
namespace ZalleVia.QExport.PropEditors {
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	using ZalleVia.QExport.XLS;
	using ZalleVia.QExport.Common;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Localization;

	/// <summary>
	/// FieldNameEditor presents the user a list of available fields to select.
	/// </summary>
	internal class FieldNameEditor : ListBoxBasedEditor {
		#region Methods

		public override void AdditionalSettings() {
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			// Cleared on every call, so names from an earlier source do not pile up.
			this._listBox.Items.Clear();
			if(context != null && provider != null && context.Instance != null && context.Instance is XlsCustomItem) {
				XlsCustomItem objItem = context.Instance as XlsCustomItem;
				switch(objItem.ExportSource) {
					case QExportSource.esCommand: {
						if(objItem.Command == null) {
							throw new Exception(string.Format(LngRes.GetResourceManager().GetString("sEportSourceNotAssigned"),QExportCommon.QExportSourceAsString(objItem.ExportSource)));
						}
						else {
							if(objItem.Command.CommandText.Length == 0) {
								throw new Exception(LngRes.GetResourceManager().GetString("sCommandTextEmpty"));
							}
							else {
								if(objItem.Command.Connection == null) {
									throw new Exception(LngRes.GetResourceManager().GetString("sCommandConnectionNotAssigned"));
								}
								else {
									if(objItem.Command.Connection.State != ConnectionState.Open) {
										// The connection is opened only when it is not already
										// open, yet the finally block closes it in every case,
										// even when it was open on entry.
										objItem.Command.Connection.Open();
									}
									try {
										lock(this) {
											// SchemaOnly returns column metadata without rows, so
											// the names come from FieldCount and GetName and no
											// data is fetched.
											using(IDataReader r = objItem.Command.ExecuteReader(CommandBehavior.SchemaOnly)) {
												for(int i = 0; i < r.FieldCount; i++) {
													this._listBox.Items.Add(r.GetName(i));
												}
											}
										}
									}
									finally {
										objItem.Command.Connection.Close();
									}
								}
							}
						}
						break;
					}
					case QExportSource.esDataTable: {
						if(objItem.DataTable == null) {
							throw new Exception(string.Format(LngRes.GetResourceManager().GetString("sEportSourceNotAssigned"),QExportCommon.QExportSourceAsString(objItem.ExportSource)));
						}
						else {
							foreach(DataColumn c in objItem.DataTable.Columns) {
								this._listBox.Items.Add(c.ColumnName);
							}
						}
						break;
					}
					case QExportSource.esListView: {
						if(objItem.ListView == null) {
							throw new Exception(string.Format(LngRes.GetResourceManager().GetString("sEportSourceNotAssigned"),QExportCommon.QExportSourceAsString(objItem.ExportSource)));
						}
						else {
							// The visible header text is used as the field name.
							foreach(ColumnHeader c in objItem.ListView.Columns) {
								this._listBox.Items.Add(c.Text);
							}
						}
						break;
					}
				}
				// Any ExportSource value without a case above leaves the list empty, but the
				// drop-down is still shown.
				this._edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if(this._edSvc != null) {
					// DropDownControl blocks until the drop-down closes, so the selection is read
					// only after the user is done.
					this._edSvc.DropDownControl(this._listBox);
					if(this._listBox.SelectedIndex >= 0) {
						value = this._listBox.SelectedItem.ToString();
					}
				}
			}
			return value;
		}

		#endregion Methods
	}
}
