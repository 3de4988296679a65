/*
 * Lets a property grid edit an XlsColor in a modal palette dialog and draws the current colour as
 * a swatch next to the value. Editing hands the value to QExportXLSColorEditor; painting converts
 * it to a drawing colour through QExportCommon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using ZalleVia.QExport.Common;
using ZalleVia.QExport.Forms;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.PropEditors
{
	/// <summary>
	/// Edits an XlsColor property in the palette dialog and paints its swatch in the property grid.
	/// </summary>
	public class XlsColorEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// A value that is not an XlsColor, including null, is returned unchanged without opening
		/// the dialog.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (value is XlsColor)
			{
				return QExportXLSColorEditor.RunXLSColorEditor((XlsColor)value);
			}
			return value;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// When the value is not an XlsColor nothing is drawn, so the swatch area stays empty.
		/// </summary>
		public override void PaintValue(PaintValueEventArgs e)
		{
			if (e.Value is XlsColor)
			{
				using (SolidBrush Brush = new SolidBrush(QExportCommon.ColorByXLSColor((XlsColor)e.Value)))
				{
					e.Graphics.FillRectangle(Brush, e.Bounds);
				}
			}
		}
	}
}
