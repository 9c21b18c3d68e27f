// Stand-in for DevExpress XtraGrid drawing: the row indicator's draw information and the painter that draws it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>What a row indicator cell shows: an image of the collection and a text.</summary>
    public class IndicatorObjectInfoArgs
    {
        internal IndicatorObjectInfoArgs(Graphics graphics, Rectangle bounds, object imageCollection, int imageIndex, bool isRowIndicator)
        {
            Graphics = graphics;
            Bounds = bounds;
            ImageCollection = imageCollection;
            ImageIndex = imageIndex;
            IsRowIndicator = isRowIndicator;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public object ImageCollection { get; set; }
        public int ImageIndex { get; set; }
        public bool IsRowIndicator { get; private set; }
        public string DisplayText { get; set; }
    }

    /// <summary>Draws a row indicator: the header background, the image and the text.</summary>
    public class ObjectPainter
    {
        public void DrawObject(IndicatorObjectInfoArgs info)
        {
            Graphics g = info.Graphics;
            Rectangle r = info.Bounds;
            using (Brush b = new SolidBrush(SystemColors.Control)) g.FillRectangle(b, r);
            ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
            int x = r.X + 2;
            ImageCollection images = info.ImageCollection as ImageCollection;
            Image img = images != null && info.ImageIndex >= 0 ? images.Images[info.ImageIndex] : null;
            if (img != null)
            {
                g.DrawImage(img, x, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                x += img.Width + 1;
            }
            if (!string.IsNullOrEmpty(info.DisplayText))
            {
                Rectangle tr = new Rectangle(x, r.Y, Math.Max(0, r.Right - x - 2), r.Height);
                TextRenderer.DrawText(g, info.DisplayText, Control.DefaultFont, tr, SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }

        /// <summary>The indicator images: focused, editing, new row, error, then blanks up to ten.</summary>
        internal static ImageCollection CreateIndicatorImages()
        {
            ImageCollection ic = new ImageCollection();
            ic.ImageSize = new Size(7, 11);
            ic.AddImage(Draw(g => g.FillPolygon(Brushes.Black, new[] { new Point(1, 1), new Point(6, 5), new Point(1, 10) })));
            ic.AddImage(Draw(g => { g.DrawLine(Pens.Black, 1, 9, 6, 2); g.DrawLine(Pens.Black, 2, 10, 6, 4); g.DrawLine(Pens.Black, 1, 10, 2, 10); }));
            ic.AddImage(Draw(g => { g.DrawLine(Pens.Black, 3, 2, 3, 9); g.DrawLine(Pens.Black, 0, 5, 6, 5); g.DrawLine(Pens.Black, 1, 3, 5, 8); g.DrawLine(Pens.Black, 5, 3, 1, 8); }));
            ic.AddImage(Draw(g => { g.FillEllipse(Brushes.Red, 0, 2, 7, 7); g.DrawLine(Pens.White, 3, 3, 3, 6); g.DrawLine(Pens.White, 3, 8, 3, 8); }));
            while (ic.Images.Count < 10) ic.AddImage(new Bitmap(7, 11));
            return ic;
        }

        private static Image Draw(Action<Graphics> draw)
        {
            Bitmap b = new Bitmap(7, 11);
            using (Graphics g = Graphics.FromImage(b)) draw(g);
            return b;
        }
    }
}
