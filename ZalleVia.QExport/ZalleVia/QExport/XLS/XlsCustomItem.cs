/*
 * Abstract base for XLS collection items that adds an integer tag and a data source to
 * CollectionItem. The data source is the export source kind, a command, a data table and a list
 * view. All of these are hidden from the property grid and from designer serialization, so they
 * are set at run time. Subclasses must report their item type.
 */
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using ZalleVia.QExport.Base;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Collections;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.XLS
{
	public abstract class XlsCustomItem : CollectionItem
	{
		#region Private fields
		private int _tag;
		private QExportSource _exportSource;
		private IDbCommand _command;
		private DataTable _dataTable;
		private ListView _listView;
		#endregion

		#region Constructor...
		public XlsCustomItem()
		{

		}
		#endregion

		#region Properties
		/// <summary>
		/// Browsable(false) keeps the property out of the grid, and the Hidden setting keeps the
		/// designer from writing it into generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Tag
		{
			get
			{
				return this._tag;
			}
			set
			{
				this._tag = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public QExportSource ExportSource
		{
			get
			{
				return this._exportSource;
			}
			set
			{
				// The comparison only skips assigning the same reference; the setter has no other
				// effect and raises no event.
				if(value != this._exportSource)
				{
					this._exportSource = value;
				}
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDbCommand Command
		{
			get
			{
				return this._command;
			}
			set
			{
				if(value != this._command)
				{
					this._command = value;
				}
			}
		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataTable DataTable
		{
			get
			{
				return this._dataTable;
			}
			set
			{
				if(value != this._dataTable)
				{
					this._dataTable = value;
				}
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ListView ListView
		{
			get
			{
				return this._listView;
			}
			set
			{
				if(value != this._listView)
				{
					this._listView = value;
				}
			}
		}
		#endregion

		#region Abstract methods
		/// <summary>
		/// Lets callers tell items apart without type tests; for example, XlsFormat returns
		/// itFormat.
		/// </summary>
		public abstract XlsItemType ItemType
		{
			get;
		}
		#endregion
	}
}
