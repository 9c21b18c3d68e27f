// Stand-in for DevExpress XtraPrinting: print preview of grids and controls through the WinForms PrintPreviewDialog.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>A control that prints as a table of text: column captions and rows of cell texts.</summary>
    internal interface ITablePrintable
    {
        void GetPrintTable(out string[] captions, out List<string[]> rows);
    }

    /// <summary>Shows print previews of controls.</summary>
    public static class PrintHelper
    {
        /// <summary>True when a printer is installed to print on.</summary>
        public static bool IsPrintingAvailable
        {
            get
            {
                try { return PrinterSettings.InstalledPrinters.Count > 0; }
                catch (Exception) { return false; }
            }
        }

        /// <summary>
        /// Shows a print preview of control: its table when it prints as one, otherwise its picture
        /// scaled to the page width.
        /// </summary>
        public static void ShowPreview(Control control)
        {
            ITablePrintable table = control as ITablePrintable;
            PrintDocument doc;
            if (table != null)
            {
                string[] captions;
                List<string[]> rows;
                table.GetPrintTable(out captions, out rows);
                doc = new TablePrintDocument(captions, rows, control.Font);
            }
            else doc = new ControlPrintDocument(control);
            using (doc)
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = doc;
                dlg.Width = 800;
                dlg.Height = 600;
                AttachPrint(dlg);
                dlg.ShowDialog(control.FindForm());
            }
        }

        /// <summary>Makes the preview's Print button (the toolbar button tagged 0, which Mono leaves without an action) print the document.</summary>
        private static void AttachPrint(PrintPreviewDialog dlg)
        {
            foreach (Control c in dlg.Controls)
            {
                ToolBar bar = c as ToolBar;
                if (bar != null) bar.ButtonClick += delegate(object s, ToolBarButtonClickEventArgs e) { if (Equals(e.Button.Tag, 0)) PrintPages(dlg.Document); };
            }
        }

        /// <summary>
        /// Prints document on the default printer as the preview shows it. Mono's printer graphics
        /// misplaces text drawn into a rectangle (the table's cells come out empty), so the pages are
        /// drawn to pictures first, as for the preview, and the pictures are printed.
        /// </summary>
        private static void PrintPages(PrintDocument document)
        {
            PagePictures pictures = new PagePictures();
            document.PrintController = pictures;
            document.Print();
            int next = 0;
            using (PrintDocument paper = new PrintDocument())
            {
                paper.DocumentName = document.DocumentName;
                paper.DefaultPageSettings = document.DefaultPageSettings;
                paper.PrintController = new StandardPrintController();
                paper.PrintPage += delegate(object s, PrintPageEventArgs e)
                {
                    e.Graphics.DrawImage(pictures.Pages[next], e.PageBounds);
                    e.HasMorePages = ++next < pictures.Pages.Count;
                };
                paper.Print();
            }
            foreach (Bitmap page in pictures.Pages) page.Dispose();
        }
    }

    /// <summary>Draws each page of a document to a picture at twice the page's size.</summary>
    internal class PagePictures : PrintController
    {
        public readonly List<Bitmap> Pages = new List<Bitmap>();
        private Graphics graphics;

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            Bitmap page = new Bitmap(e.PageBounds.Width * 2, e.PageBounds.Height * 2);
            Pages.Add(page);
            graphics = Graphics.FromImage(page);
            graphics.Clear(Color.White);
            graphics.ScaleTransform(2, 2);
            return graphics;
        }

        public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
        {
            graphics.Dispose();
        }
    }

    /// <summary>Prints a picture of a control.</summary>
    internal class ControlPrintDocument : PrintDocument
    {
        private readonly Control control;

        public ControlPrintDocument(Control control)
        {
            this.control = control;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height)))
            {
                control.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                Rectangle m = e.MarginBounds;
                float scale = Math.Min(1f, Math.Min((float)m.Width / bmp.Width, (float)m.Height / bmp.Height));
                e.Graphics.DrawImage(bmp, m.Left, m.Top, bmp.Width * scale, bmp.Height * scale);
            }
            e.HasMorePages = false;
        }
    }

    /// <summary>Prints a table of text over as many pages as its rows need, the captions atop each page.</summary>
    internal class TablePrintDocument : PrintDocument
    {
        private readonly string[] captions;
        private readonly List<string[]> rows;
        private readonly Font font;
        private int nextRow;

        public TablePrintDocument(string[] captions, List<string[]> rows, Font font)
        {
            this.captions = captions;
            this.rows = rows;
            this.font = font;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            nextRow = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            // Column widths from the widest text of each column, shrunk together to the page width.
            float[] widths = new float[captions.Length];
            for (int c = 0; c < captions.Length; c++)
            {
                widths[c] = g.MeasureString(captions[c], font).Width + 6;
                foreach (string[] r in rows) widths[c] = Math.Max(widths[c], g.MeasureString(r[c] ?? "", font).Width + 6);
            }
            float total = 0;
            foreach (float w in widths) total += w;
            float scale = total > m.Width ? m.Width / total : 1f;
            float lineHeight = font.GetHeight(g) + 4;
            float y = m.Top;
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                DrawLine(g, captions, widths, scale, m.Left, y, lineHeight, bold, true);
            }
            y += lineHeight;
            while (nextRow < rows.Count && y + lineHeight <= m.Bottom)
            {
                DrawLine(g, rows[nextRow], widths, scale, m.Left, y, lineHeight, font, false);
                y += lineHeight;
                nextRow++;
            }
            e.HasMorePages = nextRow < rows.Count;
        }

        private static void DrawLine(Graphics g, string[] cells, float[] widths, float scale, float x, float y, float h, Font font, bool header)
        {
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            {
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.LineAlignment = StringAlignment.Center;
                for (int c = 0; c < cells.Length; c++)
                {
                    RectangleF r = new RectangleF(x, y, widths[c] * scale, h);
                    if (header) g.FillRectangle(Brushes.Gainsboro, r);
                    g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(cells[c] ?? "", font, Brushes.Black, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), sf);
                    x += r.Width;
                }
            }
        }
    }
}
