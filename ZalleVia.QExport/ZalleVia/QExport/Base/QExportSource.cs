/*
 * Where export data comes from: a command, a DataTable or a ListView.
 */
namespace ZalleVia.QExport.Base
{
 public enum QExportSource{esCommand, esDataTable, esListView}
}
