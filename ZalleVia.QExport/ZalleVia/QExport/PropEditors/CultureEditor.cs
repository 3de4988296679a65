/*
 * Supplies a drop-down list of specific cultures for editing a culture name property in a
 * designer. AdditionalSettings fills the list box, and EditValue later shows it through the
 * Windows Forms editor service. EditValue then turns the chosen entry back into just the culture
 * name.
 */
namespace ZalleVia.QExport.PropEditors
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms.Design;
    using System.Windows.Forms;
    using System.Globalization;
    using ZalleVia.QExport.Common;

    internal class CultureEditor : ListBoxBasedEditor
    {
        #region - Public methods -
        public override void AdditionalSettings()
        {
            _listBox.Sorted = true;

            _listBox.Items.Clear();

            foreach ( CultureInfo ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures) )
            {
                // Entries with an empty name are skipped. Each other culture is listed as name,
                // semicolon, display name, and EditValue relies on that layout to split the entry.
                if ( !(ci.Name == string.Empty) )
                {
                    _listBox.Items.Add(string.Format("{0}; {1}", ci.Name, ci.DisplayName));
                }
            }
        }

        public override object EditValue(ITypeDescriptorContext context, 
                                        IServiceProvider provider, 
                                        object value)
        {
            if ( null != context )
            {
                if ( (null != context.Instance) && (null != provider) )
                {
                    _edSvc = (IWindowsFormsEditorService)
                        provider.GetService(
                        typeof(IWindowsFormsEditorService));
                    if ( _edSvc != null )
                    {
                        _edSvc.DropDownControl(_listBox);

                        // With no selection the incoming value is returned unchanged. Otherwise
                        // the text before the first semicolon is kept, so "de-DE; German
                        // (Germany)" becomes "de-DE".
                        if ( _listBox.SelectedIndex >= 0 )
                        {
                            string selection = _listBox.SelectedItem.ToString();

                            if ( -1 < selection.IndexOf(';') )
                            {
                                string[] parts = selection.Split(';');

                                if ( parts.Length >= 2 )
                                {
                                    value = parts[0].Trim();
                                }
                            }
                        }
                    }
                }
            }
            return value;
        }
        #endregion
    }
}
