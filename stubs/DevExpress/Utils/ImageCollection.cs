// Stand-in for DevExpress (Utils): an image list component. Images saved in the designer's resources are not in
// the tree, so the collection starts empty; AddImage fills it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>The serialized images of an ImageCollection (resources only; not read here).</summary>
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollectionImages : System.Collections.ObjectModel.Collection<Image>
    {
        private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();

        /// <summary>Names the image at the index (kept also for an index not filled yet).</summary>
        public void SetKeyName(int index, string name) { _keys[index] = name; }

        /// <summary>The image named so; null when it is not filled.</summary>
        internal Image ByName(string name)
        {
            foreach (var k in _keys) if (k.Value == name && k.Key < Count) return this[k.Key];
            return null;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageCollectionImages(); ImageSize = new Size(16, 16); }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }

        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }

        public void AddImage(Image image) { Images.Add(image); }

        /// <summary>Draws the image at the index of an ImageCollection (or ImageList) centred in the bounds.</summary>
        public static void DrawImageListImage(DevExpress.Utils.Drawing.GraphicsCache cache, object images, int index, Rectangle bounds)
        {
            if (cache == null || cache.Graphics == null) return;
            Image img = null;
            var ic = images as ImageCollection;
            if (ic != null && index >= 0 && index < ic.Images.Count) img = ic.Images[index];
            var il = images as System.Windows.Forms.ImageList;
            if (il != null && index >= 0 && index < il.Images.Count) img = il.Images[index];
            if (img == null) return;
            var size = ic != null ? ic.ImageSize : img.Size;
            if (size.Width > bounds.Width || size.Height > bounds.Height)
            {
                double k = Math.Min((double)bounds.Width / size.Width, (double)bounds.Height / size.Height);
                size = new Size((int)(size.Width * k), (int)(size.Height * k));
            }
            cache.Graphics.DrawImage(img, new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
