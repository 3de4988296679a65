// Stand-in for DevExpress.Utils.ImageCollection (v9.3 API as the client calls it): an image list component.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // The designer code assigns it from resources; the stand-in reads no DevExpress stream format: a resource
    // written as a number stands for that many images, which the collection holds as blank placeholders.
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public int Count { get; set; }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                return new ImageCollectionStreamer { Count = int.Parse(text, System.Globalization.CultureInfo.InvariantCulture) };
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList list = new ImageList();

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        private ImageCollectionStreamer imageStream;

        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                list.Images.Clear();
                for (int i = 0; value != null && i < value.Count; i++)
                {
                    list.Images.Add(new System.Drawing.Bitmap(1, 1));
                }
            }
        }
        public ImageList.ImageCollection Images { get { return list.Images; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                list.Dispose();
            base.Dispose(disposing);
        }
    }
}
