/*
 * Draws the workbook palette as a grid of Columns swatches per row on a panel, frames the swatch
 * of the current colour, and lets a click pick a colour. The swatch index also serves as the
 * XlsColor value, both in painting and in picking. RunXLSColorEditor sets Color, shows the dialog,
 * and returns the picked colour on OK or the one passed in otherwise; a double-click confirms at
 * once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalleVia.QExport.Common;
using ZalleVia.Xls.Common;

namespace ZalleVia.QExport.Forms
{
	/// <summary>
	/// Picks one colour of the workbook palette: a swatch per palette entry, the current one framed.
	/// </summary>
	internal class QExportXLSColorEditor : Form
	{
		private const int SwatchSize = 22;
		private const int Columns = 8;

		private Panel paPalette = new Panel();
		private Button btnOK = new Button();
		private Button btnCancel = new Button();
		private XlsColor _color;

		public QExportXLSColorEditor()
		{
			int Count = XlsCommon.XLS_STANDARD_PALETTE.Length;
			// The row count rounds up: 17 entries would give (17 + 7) / 8 = 3 rows.
			int Rows = (Count + Columns - 1) / Columns;
			Text = "Color";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			// The extra pixel leaves room for the right and bottom frame lines of the last
			// swatches.
			paPalette.SetBounds(8, 8, Columns * SwatchSize + 1, Rows * SwatchSize + 1);
			paPalette.Paint += new PaintEventHandler(paPalette_Paint);
			paPalette.MouseDown += new MouseEventHandler(paPalette_MouseDown);
			paPalette.DoubleClick += new System.EventHandler(paPalette_DoubleClick);
			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			int Bottom = paPalette.Bottom + 8;
			btnCancel.SetBounds(paPalette.Right - 75, Bottom, 75, 25);
			// OK sits 6 pixels to the left of Cancel, and both are right-aligned with the palette.
			btnOK.SetBounds(btnCancel.Left - 81, Bottom, 75, 25);
			ClientSize = new Size(paPalette.Right + 8, Bottom + 33);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Controls.Add(paPalette);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
		}

		/// <summary>
		/// The colour picked; set it before showing to mark the current one.
		/// </summary>
		public XlsColor Color
		{
			get { return _color; }
			set
			{
				_color = value;
				// The repaint moves the black frame to the new colour.
				paPalette.Invalidate();
			}
		}

		/// <summary>
		/// Returns the colour picked, or Color itself when the dialog is cancelled.
		/// </summary>
		public static XlsColor RunXLSColorEditor(XlsColor Color)
		{
			using (QExportXLSColorEditor Editor = new QExportXLSColorEditor())
			{
				Editor.Color = Color;
				return Editor.ShowDialog() == DialogResult.OK ? Editor.Color : Color;
			}
		}

		private void paPalette_Paint(object sender, PaintEventArgs e)
		{
			for (int I = 0; I < XlsCommon.XLS_STANDARD_PALETTE.Length; I++)
			{
				Rectangle R = new Rectangle((I % Columns) * SwatchSize, (I / Columns) * SwatchSize, SwatchSize, SwatchSize);
				using (SolidBrush Brush = new SolidBrush(QExportCommon.ColorByXLSColor((XlsColor)I)))
				{
					// The fill is inset 2 pixels inside a frame that is inset 1 pixel, so
					// neighbouring swatches keep a gap between them.
					e.Graphics.FillRectangle(Brush, R.X + 2, R.Y + 2, R.Width - 3, R.Height - 3);
				}
				e.Graphics.DrawRectangle((int)_color == I ? Pens.Black : SystemPens.ControlDark, R.X + 1, R.Y + 1, R.Width - 2, R.Height - 2);
			}
		}

		private void paPalette_MouseDown(object sender, MouseEventArgs e)
		{
			int I = (e.Y / SwatchSize) * Columns + e.X / SwatchSize;
			// The column test is needed because a click in the extra pixel column, at X 176, gives
			// column 8, which would otherwise wrap to the first swatch of the next row; the index
			// test turns down the empty cells after the last swatch.
			if ((e.X / SwatchSize < Columns) && (I < XlsCommon.XLS_STANDARD_PALETTE.Length))
			{
				Color = (XlsColor)I;
			}
		}

		private void paPalette_DoubleClick(object sender, System.EventArgs e)
		{
			// The MouseDown before the double-click has already set Color, so the double-clicked
			// swatch is the one returned.
			DialogResult = DialogResult.OK;
		}
	}
}
