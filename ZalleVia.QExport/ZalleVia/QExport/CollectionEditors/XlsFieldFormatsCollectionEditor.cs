/*
 * Design-time collection editor for XlsFieldFormat collections that binds each format to the data
 * source of the object being edited. New items from CreateInstance and existing items returned by
 * GetItems both pass through SetSourceProps. SetSourceProps copies ExportSource, Command,
 * DataTable and ListView from the QExportXLS or XlsSheet found in the editor Context. When there
 * is no context, or its instance is of another type, items are left as they are.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.CollectionEditors {
	
	#region XlsFieldFormatsCollectionEditor class

	internal class XlsFieldFormatsCollectionEditor : System.ComponentModel.Design.CollectionEditor {
		public XlsFieldFormatsCollectionEditor(Type Type) : base(Type) {
		}

		//===============================================================================
		private void SetSourceProps(ITypeDescriptorContext Context, XlsFieldFormat Format) {
			// Without a context or an instance there is nothing to copy, so the format keeps its
			// current source settings.
			if (Context != null && Context.Instance != null) {
				if (Context.Instance is QExportXLS) {
					Format.ExportSource = ((QExportXLS)Context.Instance).ExportSource;
					Format.Command = ((QExportXLS)Context.Instance).Command;
					Format.DataTable = ((QExportXLS)Context.Instance).DataTable;
					Format.ListView = ((QExportXLS)Context.Instance).ListView;
				} else {
					// A sheet carries its own source, so a format edited under a sheet is bound to
					// that sheet's data.
					if (Context.Instance is XlsSheet) {
						Format.ExportSource = ((XlsSheet)Context.Instance).ExportSource;
						Format.Command = ((XlsSheet)Context.Instance).Command;
						Format.DataTable = ((XlsSheet)Context.Instance).DataTable;
						Format.ListView = ((XlsSheet)Context.Instance).ListView;
					}
				}
			}
		}

		//===============================================================================
		protected override object CreateInstance(Type itemType) {
			XlsFieldFormat Result = base.CreateInstance(itemType) as XlsFieldFormat;
			// The new item is bound before it is returned, so the editor shows it with the same
			// source as its siblings.
			SetSourceProps(Context, Result);
			return Result;
		}

		//===============================================================================
		protected override object[] GetItems(object editValue) {
			if (editValue != null) {
				// Items are refreshed only when the value is an XlsFieldFormats; any other value
				// goes straight to the base editor.
				if (editValue is XlsFieldFormats) {
					foreach (XlsFieldFormat Format in editValue as XlsFieldFormats) {
						SetSourceProps(Context, Format);
					}
				}
			}
			return base.GetItems(editValue);
		}
	}

	#endregion
}
