// Stand-in for Microsoft.Office.Interop.Excel.Application: a workbook's cells held in memory.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private Range cells = new Range();

        public Range Cells
        {
            get { return this.cells; }
        }
    }
}
