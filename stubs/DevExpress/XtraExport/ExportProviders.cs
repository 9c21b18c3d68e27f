// Stand-in for DevExpress XtraExport: providers that write a grid's rows to a text, XML or HTML file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace DevExpress.XtraExport
{
    /// <summary>A target an export link writes a table to.</summary>
    public interface IExportProvider : IDisposable
    {
    }

    /// <summary>Base of the file providers: writes a table of cell texts to its file.</summary>
    public abstract class ExportFileProviderBase : IExportProvider
    {
        protected ExportFileProviderBase(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        /// <summary>Writes the captions and rows (cell texts) to the file, replacing it.</summary>
        internal abstract void Write(string caption, string[] captions, List<string[]> rows);

        public virtual void Dispose()
        {
        }
    }

    /// <summary>Writes separated text, one line per row after a line of captions.</summary>
    public class ExportTxtProvider : ExportFileProviderBase
    {
        public ExportTxtProvider(string fileName)
            : base(fileName)
        {
            Separator = "\t";
            AlignColumnWidth = true;
        }

        public string Separator { get; set; }

        /// <summary>Pads every cell to its column's widest text.</summary>
        public bool AlignColumnWidth { get; set; }

        internal override void Write(string caption, string[] captions, List<string[]> rows)
        {
            int[] widths = new int[captions.Length];
            if (AlignColumnWidth)
            {
                for (int c = 0; c < captions.Length; c++)
                {
                    widths[c] = captions[c].Length;
                    foreach (string[] r in rows) widths[c] = Math.Max(widths[c], (r[c] ?? "").Length);
                }
            }
            using (StreamWriter w = new StreamWriter(FileName, false, Encoding.Default))
            {
                WriteLine(w, captions, widths);
                foreach (string[] r in rows) WriteLine(w, r, widths);
            }
        }

        private void WriteLine(TextWriter w, string[] cells, int[] widths)
        {
            for (int c = 0; c < cells.Length; c++)
            {
                if (c > 0) w.Write(Separator);
                w.Write(AlignColumnWidth ? (cells[c] ?? "").PadRight(widths[c]) : cells[c]);
            }
            w.WriteLine();
        }
    }

    /// <summary>Writes an XML document: one Row element per row, one element per column named after its caption.</summary>
    public class ExportXmlProvider : ExportFileProviderBase
    {
        public ExportXmlProvider(string fileName)
            : base(fileName)
        {
        }

        internal override void Write(string caption, string[] captions, List<string[]> rows)
        {
            XmlWriterSettings s = new XmlWriterSettings();
            s.Indent = true;
            s.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(FileName, s))
            {
                w.WriteStartElement("Grid");
                if (!string.IsNullOrEmpty(caption)) w.WriteAttributeString("Caption", caption);
                string[] names = new string[captions.Length];
                for (int c = 0; c < captions.Length; c++) names[c] = XmlConvert.EncodeLocalName(captions[c].Length == 0 ? "Column" + c : captions[c]);
                foreach (string[] r in rows)
                {
                    w.WriteStartElement("Row");
                    for (int c = 0; c < r.Length; c++) w.WriteElementString(names[c], r[c] ?? "");
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
    }

    /// <summary>Writes an HTML page with the rows as a table.</summary>
    public class ExportHtmlProvider : ExportFileProviderBase
    {
        public ExportHtmlProvider(string fileName)
            : base(fileName)
        {
        }

        internal override void Write(string caption, string[] captions, List<string[]> rows)
        {
            using (StreamWriter w = new StreamWriter(FileName, false, new UTF8Encoding(false)))
            {
                w.WriteLine("<!DOCTYPE html>");
                w.WriteLine("<html><head><meta charset=\"utf-8\"><title>{0}</title></head><body>", WebUtility.HtmlEncode(caption ?? ""));
                w.WriteLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">");
                w.Write("<tr>");
                foreach (string h in captions) w.Write("<th>{0}</th>", WebUtility.HtmlEncode(h));
                w.WriteLine("</tr>");
                foreach (string[] r in rows)
                {
                    w.Write("<tr>");
                    foreach (string v in r) w.Write("<td>{0}</td>", v == null || v.Length == 0 ? "&nbsp;" : WebUtility.HtmlEncode(v));
                    w.WriteLine("</tr>");
                }
                w.WriteLine("</table></body></html>");
            }
        }
    }
}
