// Stand-in for DevExpress.XtraGrid.Export (v9.3 API as the client calls it): exports a grid view's shown columns
// and rows, as displayed, through an export provider.
using System.Collections.Generic;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Export
{
    public class BaseExportLink
    {
        private readonly ColumnView view;
        private readonly IExportProvider provider;

        internal BaseExportLink(ColumnView view, IExportProvider provider)
        {
            this.view = view;
            this.provider = provider;
        }

        public void ExportTo(bool createExportFile)
        {
            List<string> headers;
            List<string[]> rows;
            view.GetTable(out headers, out rows);
            ((ITableExport)provider).Write(headers, rows);
        }
    }

    public class GridViewExportLink : BaseExportLink
    {
        internal GridViewExportLink(ColumnView view, IExportProvider provider)
            : base(view, provider)
        {
        }

        public bool ExpandAll { get; set; }
    }
}
