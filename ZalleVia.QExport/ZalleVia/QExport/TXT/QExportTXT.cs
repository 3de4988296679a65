namespace ZalleVia.QExport.TXT
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Globalization;
	using System.Text;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Collections;
	using ZalleVia.QExport.PropEditors;

	/// <summary>
	/// Exports the data to a delimited text file: TXT (tab separated), CSV (FieldSeparator
	/// separated, quoted where needed), DIF (Data Interchange Format) or SYLK (Symbolic Link).
	/// </summary>
	[ToolboxItem(true)]
	public class QExportTXT : QExportText
	{
		#region Fields
		private QExportTextType _exportType = QExportTextType.etTXT;
		private string _fieldSeparator = ",";
		// DIF needs the row count in its header, so its rows are kept until the end.
		private StringBuilder _body = new StringBuilder();
		private int _rowCount;
		#endregion Fields

		#region Methods
		protected override void SetVariables()
		{
			base.SetVariables();
			EncodingType = EncodingType.etUTF8;
		}

		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute()
		{
			base.Execute();
		}

		protected override void BeginExportMethod()
		{
			base.BeginExportMethod();
			_body.Length = 0;
			_rowCount = 0;
			if (_exportType == QExportTextType.etSYLK)
			{
				GetWriter().WriteLn("ID;PQEXPORT");
			}
		}

		protected override void WriteCaptionRow()
		{
			string[] Cells = new string[Columns.Count];
			for (int i = 0; i < Columns.Count; i++)
			{
				Cells[i] = GetColCaption(i);
			}
			WriteCells(Cells, false);
		}

		protected override void WriteDataRow()
		{
			string[] Cells = new string[ExportRow.Count];
			for (int i = 0; i < ExportRow.Count; i++)
			{
				Cells[i] = ExportRow[i].GetExportedValue(true);
			}
			WriteCells(Cells, true);
		}

		protected override void AfterExport()
		{
			if (_exportType == QExportTextType.etDIF)
			{
				GetWriter().WriteLn("TABLE");
				GetWriter().WriteLn("0,1");
				GetWriter().WriteLn("\"\"");
				GetWriter().WriteLn("VECTORS");
				GetWriter().WriteLn("0," + Columns.Count.ToString());
				GetWriter().WriteLn("\"\"");
				GetWriter().WriteLn("TUPLES");
				GetWriter().WriteLn("0," + _rowCount.ToString());
				GetWriter().WriteLn("\"\"");
				GetWriter().WriteLn("DATA");
				GetWriter().WriteLn("0,0");
				GetWriter().WriteLn("\"\"");
				GetWriter().Write(_body.ToString());
				GetWriter().WriteLn("-1,0");
				GetWriter().WriteLn("EOD");
			}
			else if (_exportType == QExportTextType.etSYLK)
			{
				GetWriter().WriteLn("E");
			}
			base.AfterExport();
		}

		/// <summary>
		/// Writes one row of cells in the format of ExportType.
		/// </summary>
		private void WriteCells(string[] Cells, bool IsData)
		{
			_rowCount++;
			switch (_exportType)
			{
				case QExportTextType.etCSV:
					for (int i = 0; i < Cells.Length; i++)
					{
						Cells[i] = CsvField(Cells[i]);
					}
					GetWriter().WriteLn(string.Join(_fieldSeparator, Cells));
					break;
				case QExportTextType.etDIF:
					// A tuple starts with the BOT directive; numbers are 0,value with V, strings
					// 1,0 with the quoted text on the next line.
					_body.Append("-1,0\r\nBOT\r\n");
					for (int i = 0; i < Cells.Length; i++)
					{
						string Number;
						if (IsData && IsNumber(i, Cells[i], out Number))
						{
							_body.Append("0," + Number + "\r\nV\r\n");
						}
						else
						{
							_body.Append("1,0\r\n\"" + Cells[i].Replace("\"", "\"\"") + "\"\r\n");
						}
					}
					break;
				case QExportTextType.etSYLK:
					// One C record per cell: Y is the row, X the column, both from 1.
					for (int i = 0; i < Cells.Length; i++)
					{
						string Number;
						string Value;
						if (IsData && IsNumber(i, Cells[i], out Number))
						{
							Value = Number;
						}
						else
						{
							Value = "\"" + Cells[i].Replace("\r\n", " ").Replace("\n", " ").Replace(";", ";;") + "\"";
						}
						GetWriter().WriteLn(string.Format("C;Y{0};X{1};K{2}", _rowCount, i + 1, Value));
					}
					break;
				default:
					GetWriter().WriteLn(string.Join("\t", Cells));
					break;
			}
		}

		/// <summary>
		/// A field holding the separator, a quote or a line break is quoted, with its quotes
		/// doubled (RFC 4180).
		/// </summary>
		private string CsvField(string S)
		{
			if ((S.IndexOf(_fieldSeparator) > -1) || (S.IndexOfAny(new char[] {'"', '\r', '\n'}) > -1))
			{
				return "\"" + S.Replace("\"", "\"\"") + "\"";
			}
			return S;
		}

		/// <summary>
		/// True for a value of a numeric column that reads as a number; Number is its invariant
		/// form, as DIF and SYLK want it.
		/// </summary>
		private bool IsNumber(int Index, string Value, out string Number)
		{
			Number = null;
			switch (Columns[Index].ColType)
			{
				case Common.QExportColType.ectInteger:
				case Common.QExportColType.ectBigint:
				case Common.QExportColType.ectFloat:
				case Common.QExportColType.ectCurrency:
					double D;
					if (double.TryParse(Value, NumberStyles.Any, Culture, out D))
					{
						Number = D.ToString("R", CultureInfo.InvariantCulture);
						return true;
					}
					break;
			}
			return false;
		}

		internal new QExportTxtWriter GetWriter()
		{
			return base.GetWriter() as QExportTxtWriter;
		}
		#endregion Methods

		#region Properties
		[DefaultValue(QExportTextType.etTXT)]
		[Description("The kind of text file: TXT, CSV, DIF or SYLK.")]
		public QExportTextType ExportType
		{
			get { return _exportType; }
			set { _exportType = value; }
		}

		[DefaultValue(",")]
		[Description("The separator of the CSV fields.")]
		public string FieldSeparator
		{
			get { return _fieldSeparator; }
			set { _fieldSeparator = value; }
		}

		[DefaultValue(true)]
		[Description("If this property is True, the first row holds the column captions.")]
		public new bool AllowCaptions
		{
			get { return base.AllowCaptions; }
			set { base.AllowCaptions = value; }
		}

		[Browsable(true)]
		[Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new StringListCollection Captions
		{
			get { return base.Captions; }
			set { base.Captions = value; }
		}

		[Editor(typeof(TxtFileNameEditor), typeof(UITypeEditor))]
		public new string FileName
		{
			get { return base.FileName; }
			set { base.FileName = value; }
		}

		[DefaultValue(EncodingType.etUTF8)]
		public new EncodingType EncodingType
		{
			get { return base.EncodingType; }
			set
			{
				base.EncodingType = value;
				if (value == EncodingType.etUTF8)
				{
					// No byte order mark: SYLK and DIF readers look for their first keyword.
					_currEncoding = new UTF8Encoding(false);
				}
			}
		}
		#endregion Properties
	}
}
