/*
 * Writes exported data into an Access database through OLE DB. CreateAccessDatabase makes the
 * database file through late-bound ADOX when it is missing, and CreateTable runs the table DDL
 * only when no table of that name exists yet. CreateInsertCommand opens a connection and prepares
 * the parameterized insert kept in _commandInsert. WriteData then fills that command's parameters
 * by position, so it must only be called after CreateInsertCommand. The owner must be a
 * QExportAccess, because its ConnectionString and Password are read through a cast.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

using ZalleVia.QExport.Base;
using ZalleVia.QExport.Access;

namespace ZalleVia.QExport.Access
{
  internal class QExportAccessWriter : QExportWriter
	{
    private QExportBase _owner;
		private OleDbCommand _commandInsert = new OleDbCommand();
    private string _insertCommandConnString = String.Empty;

		public QExportAccessWriter(QExportBase Owner, Stream Stream) : base(Owner, Stream) {
      _owner = Owner;
    }

    /// <summary>
    /// Checks the schema first so that an existing table is kept and CommandStr runs only for a new
    /// one.
    /// </summary>
    public void CreateTable(string ConnectStr, string TableName, string CommandStr) {
      bool tableExists = false;
      using (OleDbConnection OLEDBconn = new OleDbConnection()) {
        OLEDBconn.ConnectionString = ConnectStr;
        try {
          OLEDBconn.Open();
          try {
            using (DataTable schemaTable = OLEDBconn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null)) {
              foreach (DataRow r in schemaTable.Rows) {
                // Only schema rows of type TABLE count, and names are compared ignoring case, so a
                // view with the same name does not stop creation.
                if (String.Compare(r["TABLE_TYPE"].ToString(), "TABLE") == 0) {
                  tableExists = String.Compare(r["TABLE_NAME"].ToString(), TableName, true) == 0;
                  if (tableExists)
                    break;
                }
              }
            }
            if (tableExists)
              return;
            using (OleDbCommand oCommand = new OleDbCommand(CommandStr, OLEDBconn)) {
              try {
                oCommand.ExecuteNonQuery();
              }
              catch (Exception e) {
                throw new Exception(e.Message + "\r\nmtd:CreateTable, cls:QExportAccessWriter");
              }
            }
          }
          finally {
            OLEDBconn.Close();
          }
        }
        catch {}
      }
    }

    public void CreateInsertCommand(string Name, string InsertCommandDML, ParameterData[] ParamsData) {
      // The owner's ConnectionString is a format string whose {0} receives Name, the database
      // file.
      string connStr = String.Format(((QExportAccess)_owner).ConnectionString, Name);
      // A non-empty password is added through the builder, so any quoting the value needs is
      // handled by OleDbConnectionStringBuilder.
      if (((QExportAccess)_owner).Password.Length > 0) {
        OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder(connStr);
        builder["Jet OLEDB:Database Password"] = ((QExportAccess)_owner).Password;
        connStr = builder.ConnectionString;
      }
      _commandInsert.Connection = new OleDbConnection(connStr);
      _commandInsert.Connection.Open();
      _commandInsert.CommandText = InsertCommandDML;
      // Parameters are added in ParamsData order, and that position is the Num that WriteData
      // later uses.
      foreach (ParameterData pd in ParamsData) {
        OleDbParameter param = _commandInsert.Parameters.Add(new OleDbParameter(pd.Name, pd.Type, pd.Size, pd.ColumnName));
        param.IsNullable = true;
      }
      // Prepare needs an open connection, which is why the connection is opened before the text
      // and parameters are set.
      _commandInsert.Prepare();
    }

    public void CreateAccessDatabase(string DatabaseFile) {
      if (System.IO.File.Exists(DatabaseFile))
        return;
      // ADOX.Catalog is created late-bound from its ProgID, so no compile-time reference to the
      // COM library is needed.
      try {
        Type _type = Type.GetTypeFromProgID("ADOX.Catalog");
        object _object = Activator.CreateInstance(_type);
        if (_object == null)
          return;
        // Create gets the owner's connection string with the target file path filled in, and that
        // creates the empty database.
        _type.InvokeMember("Create", BindingFlags.InvokeMethod, null, _object, new object[] { string.Format(((QExportAccess)_owner).ConnectionString, DatabaseFile) });
        object con = _type.InvokeMember("ActiveConnection", BindingFlags.GetProperty, null, _object, null);
        // The catalog's ActiveConnection is closed so that the new file is not left open.
        _type.InvokeMember("Close", BindingFlags.InvokeMethod, null, con, null);
      }
      catch (Exception e) {
        throw new Exception(e.Message + "\r\nmtd:CreateAccessDatabase, cls:QExportAccessWriter");
      }
    }

    /// <summary>
    /// An empty Data string is stored as DBNull, so empty fields become NULL in the table rather
    /// than empty text.
    /// </summary>
    public void WriteData(int Num, string Data) {
      if (Data.Length == 0)
        _commandInsert.Parameters[Num].Value = DBNull.Value;                
      else
        _commandInsert.Parameters[Num].Value = Data;
    }

    // properties

    public OleDbCommand InsertCommand {
      get { return _commandInsert; }
    }
  }
}
