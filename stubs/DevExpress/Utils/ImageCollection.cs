// Stand-in for DevExpress Utils: ImageCollection, a list of same-size images loaded from a resource strip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>The images of an ImageCollection, each with an optional key.</summary>
    public class Images : IEnumerable
    {
        private readonly ImageCollection owner;
        private readonly List<Image> list = new List<Image>();
        private readonly List<string> keys = new List<string>();

        internal Images(ImageCollection owner)
        {
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }

        public Image this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }

        public Image this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : list[i]; } }

        public int Add(Image image)
        {
            list.Add(image);
            keys.Add("");
            owner.OnChanged();
            return list.Count - 1;
        }

        public void Clear()
        {
            list.Clear();
            keys.Clear();
            owner.OnChanged();
        }

        /// <summary>Names the image at index; a slot past the end is filled with a blank image.</summary>
        public void SetKeyName(int index, string name)
        {
            while (list.Count <= index) Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height));
            keys[index] = name;
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>
    /// The images of an ImageCollection as a resource: one horizontal strip (any image format) that
    /// the collection cuts into ImageSize pieces.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; private set; }

        internal Image GetStrip()
        {
            if (Data == null || Data.Length == 0) return null;
            return Image.FromStream(new MemoryStream(Data));
        }
    }

    /// <summary>Reads an ImageCollectionStreamer from a resource's bytes or base64 text.</summary>
    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[]) return new ImageCollectionStreamer((byte[])value);
            if (value is string) return new ImageCollectionStreamer(Convert.FromBase64String((string)value));
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>A list of same-size images used by buttons, menus, grids and tabs by index.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private Size imageSize = new Size(16, 16);
        private ImageList imageList;

        public ImageCollection()
        {
            Images = new Images(this);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Images Images { get; private set; }

        public Size ImageSize { get { return imageSize; } set { imageSize = value; OnChanged(); } }

        /// <summary>Replaces the images by the pieces of the strip, each ImageSize wide.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return null; }
            set
            {
                Images.Clear();
                Image strip = value == null ? null : value.GetStrip();
                if (strip == null) return;
                int w = Math.Max(1, imageSize.Width), h = Math.Max(1, imageSize.Height);
                for (int x = 0; x + w <= strip.Width; x += w)
                {
                    Bitmap b = new Bitmap(w, h);
                    using (Graphics g = Graphics.FromImage(b))
                        g.DrawImage(strip, new Rectangle(0, 0, w, h), new Rectangle(x, 0, w, Math.Min(h, strip.Height)), GraphicsUnit.Pixel);
                    Images.Add(b);
                }
            }
        }

        public void AddImage(Image image)
        {
            Images.Add(image);
        }

        /// <summary>The images as a WinForms ImageList, for the controls this collection is given to.</summary>
        internal ImageList ImageList
        {
            get
            {
                if (imageList == null)
                {
                    imageList = new ImageList();
                    imageList.ColorDepth = ColorDepth.Depth32Bit;
                    imageList.ImageSize = imageSize;
                    foreach (Image i in Images) imageList.Images.Add(i);
                }
                return imageList;
            }
        }

        /// <summary>Turns an image source given to a control (ImageCollection or ImageList) into an ImageList.</summary>
        internal static ImageList ToImageList(object images)
        {
            ImageCollection ic = images as ImageCollection;
            return ic != null ? ic.ImageList : images as ImageList;
        }

        /// <summary>The image at index of an image source (ImageCollection or ImageList), or null.</summary>
        internal static Image GetImage(object images, int index)
        {
            if (index < 0) return null;
            ImageCollection ic = images as ImageCollection;
            if (ic != null) return ic.Images[index];
            ImageList il = images as ImageList;
            return il != null && index < il.Images.Count ? il.Images[index] : null;
        }

        internal void OnChanged()
        {
            if (imageList != null) { imageList.Dispose(); imageList = null; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
