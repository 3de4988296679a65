/*
 * Property-grid editor for the exported field list of a QExportBase or an XlsSheet. It opens the
 * modal columns dialog with the owner's export source, command, data table, list view and field
 * list. When the dialog returns true, the editor returns a clone of the list. In every other case
 * it hands back the value it was given.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.PropEditors;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Forms;
using ZalleVia.QExport.Collections;

namespace ZalleVia.QExport.PropEditors
{
	internal class ExportedFieldsEditor : UITypeEditor
	{
		#region Public methods
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// The modal button is offered only when there is an instance to read the data source
			// from; otherwise the base style applies.
			if(context != null && context.Instance != null)
				return UITypeEditorEditStyle.Modal;
			return base.GetEditStyle(context);
		}
		#endregion

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if(context != null && context.Instance != null)
			{
				if(context.Instance is QExportBase)
				{
					// The dialog opens only when the value being edited is the owner's own
					// ExportedFields object; any other value is returned unchanged.
					if(value == (context.Instance as QExportBase).ExportedFields)
					{
						if(QExportColumnsEditor.RunQExportColumnsEditor(
							(context.Instance as QExportBase).ExportSource,
							(context.Instance as QExportBase).Command,
							(context.Instance as QExportBase).DataTable,
							(context.Instance as QExportBase).ListView,
							value as StringListCollection,
							null))
						{
							// The clone gives the caller a different object from the one passed
							// in, built from the list as the dialog left it.
							return (value as StringListCollection).Clone();
						}
					}
				}
				else if(context.Instance is XlsSheet)
				{
					if(value == (context.Instance as XlsSheet).ExportedFields)
					{
						if(QExportColumnsEditor.RunQExportColumnsEditor(
							(context.Instance as XlsSheet).ExportSource,
							(context.Instance as XlsSheet).Command, 
							(context.Instance as XlsSheet).DataTable,
							(context.Instance as XlsSheet).ListView, 
							value as StringListCollection, 
							null))
						{
							return (value as StringListCollection).Clone();
						}
					}
				}
			}
			return value;
		}
	}
}
