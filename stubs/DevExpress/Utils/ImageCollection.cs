// Stand-in for DevExpress.Utils.ImageCollection (v9.3 API as the client calls it): an image list component.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // The designer code assigns it from resources; the stand-in keeps it and reads no DevExpress stream format.
    public class ImageCollectionStreamer
    {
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

        public ImageCollectionStreamer ImageStream { get; set; }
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
