// Stand-in for DevExpress XtraPrinting: options of the text and xlsx exports.
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>Whether an export writes the cells' display text or their values.</summary>
    public enum TextExportMode { Value, Text }

    /// <summary>Options of an export to separated text.</summary>
    public class TextExportOptions
    {
        public TextExportOptions()
            : this("\t", Encoding.Default, TextExportMode.Text)
        {
        }

        public TextExportOptions(string separator, Encoding encoding, TextExportMode textExportMode)
        {
            Separator = separator;
            Encoding = encoding;
            TextExportMode = textExportMode;
        }

        public string Separator { get; set; }
        public Encoding Encoding { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    /// <summary>Options of an export to an Excel workbook (.xlsx).</summary>
    public class XlsxExportOptions
    {
        public XlsxExportOptions()
            : this(TextExportMode.Value, true, false)
        {
        }

        public XlsxExportOptions(TextExportMode textExportMode, bool showGridLines, bool exportHyperlinks)
        {
            TextExportMode = textExportMode;
            ShowGridLines = showGridLines;
            ExportHyperlinks = exportHyperlinks;
            SheetName = "Sheet";
        }

        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        public bool ExportHyperlinks { get; set; }
        public string SheetName { get; set; }
    }
}
