/*
 * Design-time support for the export components. It offers a menu of verbs that depends on the
 * component's type: a field editor and an About box for every component, a component editor for
 * the XLS exporter and a template editor for the HTML exporter. Each editor verb opens its dialog
 * on the component. When the dialog returns true, the designer looks up the edited property by
 * name and raises a component-changed notification with the property's current value, so the
 * design host sees the change. The verb list is built once, on first access to Verbs.
 */
namespace ZalleVia.QExport.Designers
{
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using ZalleVia.QExport.Base;
	using ZalleVia.QExport.XLS;
	using ZalleVia.QExport.HTML;
	using ZalleVia.QExport.Forms;

	internal class QExportDesigner : ComponentDesigner
	{
    private DesignerVerbCollection _verbs;

    public QExportDesigner() : base(){}

    /// <summary>
    /// Field Editor and About are always added; the Component Editor and Template Editor verbs
    /// depend on the component's type at the time the list is built.
    /// </summary>
    protected void CreateVerbs()
    {
      _verbs = new DesignerVerbCollection();
      _verbs.Add(new DesignerVerb("&Field Editor",new System.EventHandler(FieldEditorClick)));
      if (Component is QExportXLS)
        _verbs.Add(new DesignerVerb("&Component Editor",new System.EventHandler(ComponentEditorClick)));
      if (Component is QExportHTML)
        _verbs.Add(new DesignerVerb("HTML &Template Editor",new System.EventHandler(HTMLTemplateEditorClick)));
      _verbs.Add(new DesignerVerb("&About Contoso Advanced Export",new System.EventHandler(AboutClick)));
    }

    private void FieldEditorClick(object sender, System.EventArgs e)
    {
      if (Component is QExportBase)
      {
        // The editor gets the component's four source settings and its ExportedFields, and returns
        // true only when the fields were changed.
        if (QExportColumnsEditor.RunQExportColumnsEditor((Component as QExportBase).ExportSource,(Component as QExportBase).Command,
          (Component as QExportBase).DataTable,(Component as QExportBase).ListView,(Component as QExportBase).ExportedFields, null))
        {
          // The property is found by its name; if it is not found, no change notification is
          // raised, even though the fields were edited.
          PropertyDescriptorCollection Props = System.ComponentModel.TypeDescriptor.GetProperties((Component as QExportBase).GetType());
          PropertyDescriptor ColumnsProp = Props.Find("ExportedFields" , false);
          if (ColumnsProp != null)
          {
            // The old value is passed as null and the new value is the current ExportedFields
            // collection.
            RaiseComponentChanged(ColumnsProp,null,(Component as QExportBase).ExportedFields);
          }
        }
      }
    }

    private void ComponentEditorClick(object sender, System.EventArgs e)
    {
      if (Component is QExportXLS)
      {
        // A true result means the XLS settings were edited, and Sheets is the property reported as
        // changed.
        if (QExportXLSEditor.RunQExportXLSEditor(Component as QExportXLS, null))
        {
          PropertyDescriptorCollection Props = System.ComponentModel.TypeDescriptor.GetProperties((Component as QExportXLS).GetType());
          PropertyDescriptor SheetsProp = Props.Find("Sheets" , false);
          if (SheetsProp != null)
          {
            RaiseComponentChanged(SheetsProp,null,(Component as QExportXLS).Sheets);
          }
        }
      }
    }

    private void HTMLTemplateEditorClick(object sender, System.EventArgs e)
    {
      if (Component is QExportHTML)
      {
        // A true result means the template was edited, and HtmlTemplate is reported as the changed
        // property.
        if (QExportHTMLTemplateEditor.RunQExportHTMLTemplateEditor(Component as QExportHTML))
        {
          PropertyDescriptorCollection Props = System.ComponentModel.TypeDescriptor.GetProperties((Component as QExportHTML).GetType());
          PropertyDescriptor TemplateProp = Props.Find("HtmlTemplate", false);
          if (TemplateProp != null)
          {
            RaiseComponentChanged(TemplateProp,null,(Component as QExportHTML).HtmlTemplate);
          }
        }
      }
    }

    private void AboutClick(object sender, System.EventArgs e)
    {
      // The About dialog gets the component's full type name.
      QExportAbout.ShowAbout(Component.GetType().ToString());
    }

    public override System.ComponentModel.Design.DesignerVerbCollection Verbs
    {
      get
      {
        // The verbs are created on first access and cached, so the component's type is checked
        // only once.
        if (_verbs == null)
        {
          CreateVerbs();
        }
        return _verbs;
      }
    }
	}
}
