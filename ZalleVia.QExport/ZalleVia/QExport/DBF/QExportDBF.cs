namespace ZalleVia.QExport.DBF
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.IO;
	using System.Text;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Common;
	using ZalleVia.QExport.PropEditors;

	/// <summary>
	/// Exports the data to a dBASE III table (.dbf); memo and BLOB columns go to the memo file
	/// (.dbt) named by MemoFileName.
	/// </summary>
	[ToolboxItem(true)]
	public class QExportDBF : QExportText
	{
		#region Fields
		private string _memoFileName = string.Empty;
		private DbfEncodingType _dbfEncodingType;
		#endregion Fields

		#region Methods
		protected override void SetVariables()
		{
			base.SetVariables();
			EncodingType = DbfEncodingType.etASCII;
		}

		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute()
		{
			base.Execute();
		}

		/// <summary>
		/// Describes each column as a dBASE field and writes the table header.
		/// </summary>
		protected override void BeginExportMethod()
		{
			base.BeginExportMethod();
			QExportDbfWriter Writer = GetWriter();
			for (int i = 0; i < Columns.Count; i++)
			{
				Writer.AddFieldDef(GetFieldDescriptor(Columns[i]));
			}
			Writer.CreateDBF();
		}

		private DbfFieldDescriptor GetFieldDescriptor(QExportColumn Column)
		{
			DbfFieldDescriptor Result = new DbfFieldDescriptor();
			byte[] Name = Encoding.ASCII.GetBytes(Column.Name.ToUpper());
			Array.Copy(Name, Result.FieldName, Math.Min(Name.Length, QExportDbfCommon.MAX_FIELD_NAME_LEN));
			if (Column.IsMemo || Column.IsBlob)
			{
				Result.FieldType = (byte)QExportDbfCommon.dftMemo;
				Result.FieldLen = 10;
				return Result;
			}
			switch (Column.ColType)
			{
				case QExportColType.ectInteger:
				case QExportColType.ectBigint:
					Result.FieldType = (byte)QExportDbfCommon.dftNumber;
					Result.FieldLen = 20;
					break;
				case QExportColType.ectFloat:
				case QExportColType.ectCurrency:
					Result.FieldType = (byte)QExportDbfCommon.dftNumber;
					Result.FieldLen = 20;
					Result.FieldDec = 4;
					break;
				case QExportColType.ectDateTime:
					Result.FieldType = (byte)QExportDbfCommon.dftDate;
					Result.FieldLen = 8;
					break;
				case QExportColType.ectBoolean:
					Result.FieldType = (byte)QExportDbfCommon.dftBoolean;
					Result.FieldLen = 1;
					break;
				default:
					// Character fields hold 1 to 254 bytes; without a known length the maximum.
					Result.FieldType = (byte)QExportDbfCommon.dftString;
					Result.FieldLen = (byte)(((Column.Length > 0) && (Column.Length < 254)) ? Column.Length : 254);
					break;
			}
			return Result;
		}

		protected override void WriteDataRow()
		{
			QExportDbfWriter Writer = GetWriter();
			for (int i = 0; i < ExportRow.Count; i++)
			{
				if (Columns[i].IsMemo || Columns[i].IsBlob)
				{
					// The field holds the number of the memo's first block; no memo leaves it blank.
					int Block = Writer.WriteMemo(i);
					Writer.WriteData(i, (Block < 0) ? string.Empty : Block.ToString());
				}
				else
				{
					Writer.WriteData(i, ExportRow[i].GetExportedValue(false));
				}
			}
		}

		protected override void EndExportMethod()
		{
			GetWriter().DestroyDBF();
			base.EndExportMethod();
		}

		internal new QExportDbfWriter GetWriter()
		{
			return base.GetWriter() as QExportDbfWriter;
		}

		protected override Type GetWriterClassType()
		{
			return typeof(QExportDbfWriter);
		}
		#endregion Methods

		#region Properties
		[Editor(typeof(DbfFileNameEditor), typeof(UITypeEditor))]
		public new string FileName
		{
			get { return base.FileName; }
			set { base.FileName = value; }
		}

		/// <summary>
		/// Length per character field, as "ColumnName=Length".
		/// </summary>
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new Collections.StringListCollection ColumnsLength
		{
			get { return base.ColumnsLength; }
			set { base.ColumnsLength = value; }
		}

		/// <summary>
		/// The memo file; by default the table's name with the .dbt extension.
		/// </summary>
		[DefaultValue("")]
		public string MemoFileName
		{
			get { return (_memoFileName.Length > 0) ? _memoFileName : Path.ChangeExtension(FileName, ".dbt"); }
			set { _memoFileName = (value == null) ? string.Empty : value; }
		}

		/// <summary>
		/// If this property is True, the length of each character field is the longest value of
		/// the column.
		/// </summary>
		[DefaultValue(false)]
		public bool AutoCalcColLength
		{
			get { return AutoCalcColWidth; }
			set { AutoCalcColWidth = value; }
		}

		[DefaultValue(DbfEncodingType.etASCII)]
		[Description("Determines the encoding of the character fields.")]
		public new DbfEncodingType EncodingType
		{
			get { return _dbfEncodingType; }
			set
			{
				_dbfEncodingType = value;
				switch (value)
				{
					case DbfEncodingType.etOEM:
						base.EncodingType = Base.EncodingType.etOEM;
						break;
					case DbfEncodingType.etUTF8:
						base.EncodingType = Base.EncodingType.etUTF8;
						// No byte order mark: the text is written inside the binary records.
						_currEncoding = new UTF8Encoding(false);
						break;
					default:
						base.EncodingType = Base.EncodingType.etASCII;
						break;
				}
			}
		}
		#endregion Properties
	}
}
