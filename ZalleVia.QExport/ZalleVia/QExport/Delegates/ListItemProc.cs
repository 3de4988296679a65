/*
 * Callback that receives a single Windows Forms ListViewItem on each call.
 */
using System.Windows.Forms;

namespace ZalleVia.QExport.Delegates
{
 public delegate void ListItemProc(ListViewItem Item);
}
