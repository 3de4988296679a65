/*
 * Design-time collection editor for strip styles that copies export source settings onto each
 * style from the object being edited. That object can be a QExportXLS or an XlsSheet, and the
 * copied settings are ExportSource, Command, DataTable and ListView. CreateInstance lets the base
 * editor build a style, then fills it and gives it a generated name. GetItems refills the existing
 * styles in place but keeps their names, then leaves listing to the base editor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using ZalleVia.QExport.XLS;

namespace ZalleVia.QExport.CollectionEditors
{
    internal class XlsStripStylesCollectionEditor : CollectionEditor
    {
        public XlsStripStylesCollectionEditor(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Does nothing without a context instance, and leaves the style untouched when the
        /// instance is neither owner type. The generated name uses the owner's current style count,
        /// so with 2 styles a new one becomes StripStyle_2.
        /// </summary>
        private void SetSourceProps(ITypeDescriptorContext Context, XlsStripStyle Style)
        {
            if (Context == null || Context.Instance == null) return;

            if (Context.Instance is QExportXLS)
            {
                Style.Name = string.Format("StripStyle_{0}", (Context.Instance as QExportXLS).StripStyles.Count);
                Style.ExportSource = (Context.Instance as QExportXLS).ExportSource;
                Style.Command = (Context.Instance as QExportXLS).Command;
                Style.DataTable = (Context.Instance as QExportXLS).DataTable;
                Style.ListView = (Context.Instance as QExportXLS).ListView;
                return;
            }

            if (Context.Instance is XlsSheet)
            {
                Style.Name = string.Format("StripStyle_{0}", (Context.Instance as XlsSheet).StripStyles.Count);
                Style.ExportSource = (Context.Instance as XlsSheet).ExportSource;
                Style.Command = (Context.Instance as XlsSheet).Command;
                Style.DataTable = (Context.Instance as XlsSheet).DataTable;
                Style.ListView = (Context.Instance as XlsSheet).ListView;
            }
        }

        /// <summary>
        ///  Creation of the new collections items
        /// </summary>
        protected override object CreateInstance(Type itemType)
        {
            XlsStripStyle style = base.CreateInstance(itemType) as XlsStripStyle;
            // Filling at creation means a new style already carries its owner's source before the
            // user edits it.
            SetSourceProps(Context, style);
            return style;
        }

        /// <summary>
        /// Returned array of objects of the created collections items
        /// </summary>
        protected override object[] GetItems(object editValue)
        {
            if (editValue != null)
            {
                if (editValue is XlsStripStyles)
                {
                    // Each existing style also passes through SetSourceProps, so its source
                    // fields are overwritten from the owner whenever the editor loads the
                    // items; its Name is kept.
                    foreach (XlsStripStyle style in (editValue as XlsStripStyles))
                    {
                        string name = style.Name;
                        SetSourceProps(Context, style);
                        style.Name = name;
                    }
                }
            }
            // The loop above changes the styles in place; the returned array still comes from the
            // base editor.
            return base.GetItems(editValue);
        }
    }
}
