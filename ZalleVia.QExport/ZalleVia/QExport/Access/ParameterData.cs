/*
 * Carries one OLE DB parameter's name, type, size and source column, so that a whole set of them
 * can be passed together when an insert command is prepared.
 */
using System;
using System.Data.OleDb;

namespace	ZalleVia.QExport.Access
{
	public struct ParameterData {
    public string Name;
    public OleDbType Type;
    public int Size;
    public string ColumnName;

    public ParameterData(string Name, OleDbType Type, int Size, string ColumnName) {
      this.Name = Name;
      this.Type = Type;
      this.Size = Size;
      this.ColumnName = ColumnName;
    }
  }
}
