/*
 * Writes the exported rows as INSERTs into an Access table over OLE DB. BeginExportMethod runs
 * once before the rows. It may create the database file, builds the column list, the '?'
 * placeholders and one parameter per column, may create the table, and has the writer prepare the
 * insert command. WriteDataRow then fills the parameters by column index and runs the command once
 * per row, and EndExportMethod closes its connection. The order matters: the database must exist
 * before the table, and the table before any row is inserted.
 */
namespace ZalleVia.QExport.Access
{
	using System;
	using System.ComponentModel;
	using System.Data.OleDb;
	using System.Text;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.Common;

	/// <summary>
	/// Exports the data into a table of a Microsoft Access database through the Jet or ACE OLE DB
	/// provider (which only Windows has). The database and the table can be created first.
	/// </summary>
	[ToolboxItem(true)]
	public class QExportAccess : QExportDatabase
	{
		#region Fields
		private ProviderType _providerType = ProviderType.ptJet;
		private string _password = string.Empty;
		#endregion Fields

		#region Methods
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override void Execute()
		{
			base.Execute();
		}

		/// <summary>
		/// Creates the database and the table when asked to, and prepares the insert command
		/// with one parameter per column.
		/// </summary>
		protected override void BeginExportMethod()
		{
			base.BeginExportMethod();
			QExportAccessWriter Writer = GetWriter();
			// An empty TableName falls back to QExportAccessConsts.TableNameDef, both for creating
			// the table and for inserting into it.
			string Table = (TableName.Length > 0) ? TableName : QExportAccessConsts.TableNameDef;
			if (AutoCreateDatabase)
			{
				Writer.CreateAccessDatabase(DatabaseName);
			}
			StringBuilder Defs = new StringBuilder();
			StringBuilder Names = new StringBuilder();
			StringBuilder Values = new StringBuilder();
			ParameterData[] Params = new ParameterData[Columns.Count];
			for (int i = 0; i < Columns.Count; i++)
			{
				QExportColumn Column = Columns[i];
				// Two columns A and B give the names "[A], [B]", the placeholders "?, ?" and the
				// parameters p0 and p1; the brackets let names with blanks through.
				string Sep = (i > 0) ? ", " : string.Empty;
				Defs.Append(Sep + "[" + Column.Name + "] " + QExportCommon.QExportType2SQLType(Column));
				Names.Append(Sep + "[" + Column.Name + "]");
				Values.Append(Sep + "?");
				// OLE DB binds '?' by position, so parameter i must stay in column order; each is
				// a wide-text parameter at least 255 characters long.
				Params[i] = new ParameterData("p" + i.ToString(), OleDbType.VarWChar, Math.Max(Column.Length, 255), Column.Name);
			}
			if (AutoCreateTable)
			{
				// The {0} of the provider's connection string takes the database file, and a
				// password is added when one is set.
				string ConnStr = string.Format(ConnectionString, DatabaseName);
				if (_password.Length > 0)
				{
					ConnStr += string.Format(QExportAccessConsts.PasswordString, _password);
				}
				Writer.CreateTable(ConnStr, Table, string.Format(QExportAccessConsts.CreateTableDDL, Table, Defs));
			}
			Writer.CreateInsertCommand(DatabaseName, string.Format(QExportAccessConsts.InsertDML, Table, Names, Values), Params);
		}

		protected override void WriteDataRow()
		{
			QExportAccessWriter Writer = GetWriter();
			for (int i = 0; i < ExportRow.Count; i++)
			{
				// Value i goes to parameter i, which matches column i of the insert.
				Writer.WriteData(i, ExportRow[i].GetExportedValue(false));
			}
			Writer.InsertCommand.ExecuteNonQuery();
		}

		protected override void EndExportMethod()
		{
			// The connection is closed before the base ends the export; a command without a
			// connection is left alone.
			if (GetWriter().InsertCommand.Connection != null)
			{
				GetWriter().InsertCommand.Connection.Close();
			}
			base.EndExportMethod();
		}

		internal new QExportAccessWriter GetWriter()
		{
			return base.GetWriter() as QExportAccessWriter;
		}

		protected override Type GetWriterClassType()
		{
			return typeof(QExportAccessWriter);
		}
		#endregion Methods

		#region Properties
		[DefaultValue(ProviderType.ptJet)]
		[Description("The OLE DB provider: Jet (.mdb) or ACE.")]
		public ProviderType ProviderType
		{
			get { return _providerType; }
			set { _providerType = value; }
		}

		/// <summary>
		/// The connection string of the provider; {0} takes the database file.
		/// </summary>
		[Browsable(false)]
		public string ConnectionString
		{
			get
			{
				return (_providerType == ProviderType.ptAce)
					? QExportAccessConsts.AceConnectionString : QExportAccessConsts.JetConnectionString;
			}
		}

		[DefaultValue("")]
		[Description("The password of the database.")]
		public string Password
		{
			get { return _password; }
			set { _password = (value == null) ? string.Empty : value; }
		}

		/// <summary>
		/// These re-declared properties only pass values through to the base; they change how the
		/// designer shows and serializes them.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public new string DatabaseName
		{
			get { return base.DatabaseName; }
			set { base.DatabaseName = value; }
		}

		[DefaultValue("")]
		public new string TableName
		{
			get { return base.TableName; }
			set { base.TableName = value; }
		}

		[DefaultValue(false)]
		public new bool AutoCreateDatabase
		{
			get { return base.AutoCreateDatabase; }
			set { base.AutoCreateDatabase = value; }
		}

		[DefaultValue(false)]
		public new bool AutoCreateTable
		{
			get { return base.AutoCreateTable; }
			set { base.AutoCreateTable = value; }
		}
		#endregion Properties
	}
}
