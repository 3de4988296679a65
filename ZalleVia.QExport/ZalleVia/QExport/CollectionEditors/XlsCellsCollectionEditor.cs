/*
 * Design-time collection editor for XlsCells that keeps each cell tied to its owning export
 * component. Whenever the editor creates a new cell or loads the existing ones, SetSourceProps
 * reads the component being edited (a QExportXLS or an XlsSheet) from the editor's Context. It
 * copies that component's export source, command, DataTable and ListView onto both the cell and
 * the cell's Format. It also copies the date-time format, float format and culture name onto the
 * cell.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms.Design;
using ZalleVia.QExport.XLS;
using ZalleVia.QExport.Base;

namespace ZalleVia.QExport.CollectionEditors
{
	internal class XlsCellsCollectionEditor : System.ComponentModel.Design.CollectionEditor
	{
		public XlsCellsCollectionEditor(System.Type Type) : base(Type)
		{
		}

		/// <summary>
		/// If Context or its Instance is null, the cell is left as it is.
		/// </summary>
		private void SetSourceProps(ITypeDescriptorContext Context, XlsCell Cell)
		{
			if ((Context != null) && (Context.Instance != null))
			{
				if (Context.Instance is XLS.QExportXLS)
				{
					Cell.ExportSource = (Context.Instance as XLS.QExportXLS).ExportSource;
					Cell.Format.ExportSource = (Context.Instance as XLS.QExportXLS).ExportSource;
					Cell.Command = (Context.Instance as XLS.QExportXLS).Command;
					Cell.Format.Command = (Context.Instance as XLS.QExportXLS).Command;
					Cell.DataTable = (Context.Instance as XLS.QExportXLS).DataTable;
					Cell.Format.DataTable = (Context.Instance as XLS.QExportXLS).DataTable;
					Cell.ListView = (Context.Instance as XLS.QExportXLS).ListView;
					Cell.Format.ListView = (Context.Instance as XLS.QExportXLS).ListView;
					// The owner's FloatFormat is what becomes the cell's NumericFormat.
					Cell.DateTimeFormat = (Context.Instance as XLS.QExportXLS).Formats.DateTimeFormat;
					Cell.NumericFormat = (Context.Instance as XLS.QExportXLS).Formats.FloatFormat;
					Cell.CultureName = (Context.Instance as XLS.QExportXLS).Formats.CultureName;
				}
				// This check is independent of the one above, so an XlsSheet owner gets the same
				// copying from its own settings.
				if (Context.Instance is XLS.XlsSheet)
				{
					Cell.ExportSource = (Context.Instance as XLS.XlsSheet).ExportSource;
					Cell.Format.ExportSource = (Context.Instance as XLS.XlsSheet).ExportSource;
					Cell.Command = (Context.Instance as XLS.XlsSheet).Command;
					Cell.Format.Command = (Context.Instance as XLS.XlsSheet).Command;
					Cell.DataTable = (Context.Instance as XLS.XlsSheet).DataTable;
					Cell.Format.DataTable = (Context.Instance as XLS.XlsSheet).DataTable;
					Cell.ListView = (Context.Instance as XLS.XlsSheet).ListView;
					Cell.Format.ListView = (Context.Instance as XLS.XlsSheet).ListView;
					Cell.DateTimeFormat = (Context.Instance as XLS.XlsSheet).Formats.DateTimeFormat;
					Cell.NumericFormat = (Context.Instance as XLS.XlsSheet).Formats.FloatFormat;
					Cell.CultureName = (Context.Instance as XLS.XlsSheet).Formats.CultureName;
				}
			}
		}

		protected override object CreateInstance(System.Type itemType)
		{
			XlsCell cell = base.CreateInstance(itemType) as XlsCell;
			// New cells get the owner's sources before the editor shows them.
			this.SetSourceProps(Context, cell);
			return cell;
		}

		protected override object[] GetItems(object editValue)
		{
			if ((editValue is XLS.XlsCells) && (editValue != null))
			{
				// Existing cells are updated again on each load, so they follow the owner's
				// current sources.
				foreach(XLS.XlsCell item in editValue as XLS.XlsCells)
				{
					this.SetSourceProps(Context, item);
				}
			}
			// The base items are returned even when editValue is not an XlsCells.
			return base.GetItems (editValue);
		}
	}
}
