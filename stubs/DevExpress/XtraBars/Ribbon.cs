// Stand-in for DevExpress (XtraBars.Ribbon): a gallery item, as the scan form and the document store use it.
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }

        public Image Image { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public bool Checked { get; set; }
        public object Tag { get; set; }
    }
}
