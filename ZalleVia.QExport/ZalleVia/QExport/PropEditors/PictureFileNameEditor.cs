/*
 * Property-grid editor for an image file name. It opens a file dialog filtered to common image
 * types and paints a small preview of the named file in the grid's value box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZalleVia.QExport.PropEditors
{
	internal class PictureFileNameEditor : FileNameEditor
	{
		protected override void InitializeDialog(System.Windows.Forms.OpenFileDialog openFileDialog)
		{
			base.InitializeDialog(openFileDialog);
			// Lets the user enter the name of a file that does not exist yet.
			openFileDialog.CheckFileExists = false;
			openFileDialog.DefaultExt = "bmp";
			openFileDialog.Filter = "All Images (*.bmp;*.wmf;*.emf;*.jpg;*.jpeg;*.png;*.gif)|*.bmp;*.wmf;*.emf;*.jpg;*.jpeg;*.png;*.gif|" + "Bitmaps (*.bmp)|*.bmp|" + "Metafiles (*.wmf)|*.wmf|" + "Enhanced Metafiles (*.emf)|*.emf|" + "JPEG Image File (*.jpg)|*.jpg|" + "JPEG Image File (*.jpeg)|*.jpeg|" + "PNG Image (*.png)|*.png|" + "GIF Image (*.gif)|*.gif";
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			// Always true, so the grid calls PaintValue for every value; a missing file simply
			// draws nothing.
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			Image image = null;
			if (e.Value != null && File.Exists(e.Value.ToString()))
			{
				// Image.FromFile holds the file until the image is disposed, so the finally block
				// releases it right after drawing.
				image = Image.FromFile(e.Value.ToString());
				try
				{
					int width = image.Width;
					int height = image.Height;
					// The whole image is stretched into the box, one pixel narrower and shorter,
					// without keeping its aspect ratio.
					e.Graphics.DrawImage(image,
						new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width-1, e.Bounds.Height-1),
						0, 0, image.Width, image.Height, GraphicsUnit.Pixel, null);
				}
				finally
				{
					image.Dispose();
				}
			}
		}
	}
}
