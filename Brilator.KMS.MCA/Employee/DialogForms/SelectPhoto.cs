/*
 * Lets the user drag a 3:4 frame over a loaded photo and crops that part to a 120x160 bitmap. The
 * constructor copies the file into memory and picks a scale that shrinks the image to fit the
 * picture box but never enlarges it. It then centres the largest 3:4 frame over the shown image.
 * Paint draws the image at ShownImage with the frame in red. The mouse handlers move the frame
 * only during a drag that began inside it, and OK maps the frame back to source pixels through the
 * same scale.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA.Employee.DialogForms
{
    /// <summary>
    /// 选择照片 (choose the 120x160 part of a larger employee photo): OK puts that part, at
    /// 120x160, on the clipboard and answers Yes.
    /// </summary>
    public class SelectPhoto : Hangul_Form
    {
        /// <summary>
        /// 员工照片的大小
        /// </summary>
        private static readonly Size PhotoSize = new Size(120, 160);

        /// <summary>
        /// 原图
        /// </summary>
        private Image image;

        /// <summary>
        /// 原图在显示区中的缩放比例
        /// </summary>
        private float scale;

        /// <summary>
        /// 选择框 (in the picture box's coordinates)
        /// </summary>
        private Rectangle frame;

        /// <summary>
        /// 拖动时鼠标在选择框中的位置
        /// </summary>
        private Point dragOffset;
        private bool dragging = false;

        private Label label_Hint;
        private PictureBox pictureBox_Photo;
        private Button button_OK;
        private Button button_Cancel;

        public SelectPhoto(string fileName)
        {
            InitializeComponent();

            // Image.FromFile keeps the file locked while the image lives, so the copy is made and
            // the loaded image disposed at once to release the file.
            using (Image file = Image.FromFile(fileName))
            {
                this.image = new Bitmap(file);
            }

            // Example: a 720x800 photo in the 360x400 box gives min(1, 0.5, 0.5) = 0.5. A 100x100
            // photo gives 1, so small photos are shown at their own size.
            this.scale = Math.Min(1f, Math.Min((float)this.pictureBox_Photo.Width / this.image.Width, (float)this.pictureBox_Photo.Height / this.image.Height));
            Rectangle shown = ShownImage();
            // 最大的 3:4 选择框
            int height = Math.Min(shown.Height, shown.Width * PhotoSize.Height / PhotoSize.Width);
            int width = height * PhotoSize.Width / PhotoSize.Height;
            this.frame = new Rectangle(shown.X + (shown.Width - width) / 2, shown.Y + (shown.Height - height) / 2, width, height);
        }

        /// <summary>
        /// 图片在显示区中的位置 (centred, scaled down to fit)
        /// </summary>
        private Rectangle ShownImage()
        {
            int width = (int)(this.image.Width * this.scale);
            int height = (int)(this.image.Height * this.scale);
            // Paint, drag and OK all recompute this same rectangle, so they agree as long as scale
            // and the box size don't change.
            return new Rectangle((this.pictureBox_Photo.Width - width) / 2, (this.pictureBox_Photo.Height - height) / 2, width, height);
        }

        private void pictureBox_Photo_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(this.image, ShownImage());
            using (Pen pen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(pen, this.frame);
            }
        }

        private void pictureBox_Photo_MouseDown(object sender, MouseEventArgs e)
        {
            // A press outside the frame starts no drag.
            if (this.frame.Contains(e.Location))
            {
                this.dragging = true;
                // Keeping the press point within the frame lets the frame move with the cursor
                // without jumping to it.
                this.dragOffset = new Point(e.X - this.frame.X, e.Y - this.frame.Y);
            }
        }

        private void pictureBox_Photo_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.dragging)
            {
                Rectangle shown = ShownImage();
                // Clamping keeps the frame inside the shown image. Example: with the image shown
                // from 0 to 360 and a frame 300 wide, x stays between 0 and 60; y is clamped the
                // same way.
                int x = Math.Max(shown.Left, Math.Min(shown.Right - this.frame.Width, e.X - this.dragOffset.X));
                int y = Math.Max(shown.Top, Math.Min(shown.Bottom - this.frame.Height, e.Y - this.dragOffset.Y));
                this.frame.Location = new Point(x, y);
                this.pictureBox_Photo.Invalidate();
            }
        }

        private void pictureBox_Photo_MouseUp(object sender, MouseEventArgs e)
        {
            // Any release ends the drag, even one that didn't start it.
            this.dragging = false;
        }

        /// <summary>
        /// 确定: the chosen part, at 120x160, goes to the clipboard
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            Rectangle shown = ShownImage();
            // Removing the offset and dividing by scale gives source pixels. Example: scale 0.5,
            // the image at (0,0) and the frame at (30,0,300,400) give the source (60,0,600,800).
            RectangleF source = new RectangleF((this.frame.X - shown.X) / this.scale, (this.frame.Y - shown.Y) / this.scale,
                this.frame.Width / this.scale, this.frame.Height / this.scale);
            using (Bitmap photo = new Bitmap(PhotoSize.Width, PhotoSize.Height))
            {
                using (Graphics g = Graphics.FromImage(photo))
                {
                    // Drawing the source rectangle into the full target resizes it; in the
                    // example, 600x800 source pixels become 120x160.
                    g.DrawImage(this.image, new RectangleF(0, 0, PhotoSize.Width, PhotoSize.Height), source, GraphicsUnit.Pixel);
                }
                Clipboard.SetImage(photo);
            }
            // OK has no DialogResult of its own, so the dialog closes and answers Yes only here,
            // after the clipboard is set.
            this.DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the in-memory copy made in the constructor; setting image to null makes a
            // second Dispose skip it.
            if (disposing && this.image != null)
            {
                this.image.Dispose();
                this.image = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel answers No, the same as pressing Esc.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Hint = new Label();
            this.pictureBox_Photo = new PictureBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Photo)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Hint
            // 
            this.label_Hint.Location = new Point(12, 9);
            this.label_Hint.Name = "label_Hint";
            this.label_Hint.Size = new Size(360, 20);
            this.label_Hint.Text = ResPub.SelectPhoto_Hint;
            // 
            // pictureBox_Photo
            // 
            this.pictureBox_Photo.BackColor = Color.White;
            this.pictureBox_Photo.Location = new Point(12, 32);
            this.pictureBox_Photo.Name = "pictureBox_Photo";
            this.pictureBox_Photo.Size = new Size(360, 400);
            this.pictureBox_Photo.Paint += new PaintEventHandler(this.pictureBox_Photo_Paint);
            this.pictureBox_Photo.MouseDown += new MouseEventHandler(this.pictureBox_Photo_MouseDown);
            this.pictureBox_Photo.MouseMove += new MouseEventHandler(this.pictureBox_Photo_MouseMove);
            this.pictureBox_Photo.MouseUp += new MouseEventHandler(this.pictureBox_Photo_MouseUp);
            // 
            // button_OK
            // 
            this.button_OK.Location = new Point(210, 442);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(78, 25);
            this.button_OK.Text = ResPub.OK;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = DialogResult.No;
            this.button_Cancel.Location = new Point(294, 442);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(78, 25);
            this.button_Cancel.Text = ResPub.Cancel;
            // 
            // SelectPhoto
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(384, 479);
            this.Controls.Add(this.label_Hint);
            this.Controls.Add(this.pictureBox_Photo);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPhoto";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResPub.SelectPhoto_Title;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Photo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
