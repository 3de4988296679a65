/*
 * Collection editor for a chart's series list. When a series is created in the editor, or the
 * existing series are loaded into it, it copies the chart's data source settings into each series,
 * so the series read from the same source as the chart they belong to.
 */
namespace ZalleVia.QExport.CollectionEditors
{
  using System;
  using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design;
  using ZalleVia.QExport.XLS;

	internal class XlsChartSeriesListCollectionEditor : CollectionEditor
	{
    public XlsChartSeriesListCollectionEditor(System.Type Type) : base(Type){}
    private void SetSourceProps(ITypeDescriptorContext Context, XlsChartSeries Series)
    {
      // Series are left unchanged unless the edited object is an XlsChart; with no context nothing
      // is copied.
      if ((Context != null) && (Context.Instance != null))
      {
        if (Context.Instance is XlsChart)
        {
          // Export source, command, data table and list view are copied together, so a series
          // matches whichever of them the chart uses.
          Series.ExportSource = (Context.Instance as XlsChart).ExportSource;
          Series.Command = (Context.Instance as XlsChart).Command;
          Series.DataTable = (Context.Instance as XlsChart).DataTable;
          Series.ListView = (Context.Instance as XlsChart).ListView;
        }
      }
    }

    protected override object CreateInstance(System.Type itemType)
    {
      XlsChartSeries Result = base.CreateInstance(itemType) as XlsChartSeries;
      SetSourceProps(this.Context, Result);
      return Result;
    }

    protected override object[] GetItems(object editValue)
    {
      if ((editValue != null) && (editValue is XlsChartSeriesList))
      {
        foreach (XlsChartSeries Series in (editValue as XlsChartSeriesList))
        {
          SetSourceProps(this.Context, Series);
        }
      }
      // The copy loop only updates the series in place; the items themselves still come from the
      // base editor.
      return base.GetItems(editValue);
    }

	}
}
