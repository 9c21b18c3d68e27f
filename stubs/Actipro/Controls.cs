// Stand-in for Actipro SyntaxEditor: the text box of a view and its margin, drawing bookmarks, line numbers, whitespace marks, guides, line borders and wave lines.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>The RichTextBox of a view: the editor's keys go to the editor first, and the marks the
    /// text box cannot show are drawn over it after it paints.</summary>
    internal class EditorTextBox : RichTextBox
    {
        private const int WM_PAINT = 0x000F;
        private readonly EditorView view;

        internal EditorTextBox(EditorView view)
        {
            this.view = view;
            AcceptsTab = true;
            WordWrap = false;
            HideSelection = false;
            DetectUrls = false;
            ScrollBars = RichTextBoxScrollBars.ForcedBoth;
            BorderStyle = BorderStyle.None;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ReadOnly = view.Document.ReadOnly;
            if (view.Editor.ProcessEditorKey(view, keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && IsHandleCreated)
            {
                try
                {
                    using (Graphics g = CreateGraphics()) PaintMarks(g);
                }
                catch (Exception)
                {
                    // Drawing the marks must never break the text box.
                }
                view.Margin.Invalidate();
            }
        }

        private Point PositionOf(int offset)
        {
            return GetPositionFromCharIndex(offset);
        }

        /// <summary>Whitespace marks, indentation and column guides, line borders and span indicators
        /// of the visible lines. Only strokes are drawn, so drawing twice does no harm.</summary>
        private void PaintMarks(Graphics g)
        {
            SyntaxEditor editor = view.Editor;
            Document document = view.Document;
            if (TextLength != document.Length || document.Length == 0 && editor.ColumnGuides.Count == 0) return;

            int lineHeight = Font.Height;
            float charWidth = TextRenderer.MeasureText(g, "MMMMMMMMMM", Font, Size.Empty, TextFormatFlags.NoPadding).Width / 10f;
            int firstLine = document.Lines.IndexOf(GetCharIndexFromPosition(new Point(1, 1)));
            int lastLine = document.Lines.IndexOf(GetCharIndexFromPosition(new Point(1, ClientSize.Height - 1)));
            string text = document.Text;
            int tab = Math.Max(1, document.TabSize);

            for (int i = firstLine; i <= lastLine && i < document.Lines.Count; i++)
            {
                DocumentLine line = document.Lines[i];
                Point start = PositionOf(line.StartOffset);
                int top = start.Y;
                int bottom = top + lineHeight - 1;

                if (!line.BorderTopColor.IsEmpty && line.BorderTopColor.A > 0)
                    using (Pen pen = new Pen(line.BorderTopColor)) g.DrawLine(pen, 0, top, ClientSize.Width, top);
                if (!line.BorderBottomColor.IsEmpty && line.BorderBottomColor.A > 0)
                    using (Pen pen = new Pen(line.BorderBottomColor)) g.DrawLine(pen, 0, bottom, ClientSize.Width, bottom);

                int column = 0;
                bool leading = true;
                for (int o = line.StartOffset; o <= line.EndOffset && o < text.Length; o++)
                {
                    char c = text[o];
                    if (c == '\n')
                    {
                        if (editor.WhitespaceLineEndsVisible)
                            TextRenderer.DrawText(g, editor.WhitespaceHardLineEndCharacter.ToString(), Font, PositionOf(o), Color.LightSteelBlue, TextFormatFlags.NoPadding);
                        break;
                    }
                    if (c == ' ' && editor.WhitespaceSpacesVisible)
                    {
                        Point p = PositionOf(o);
                        g.FillRectangle(Brushes.LightSteelBlue, p.X + charWidth / 2 - 1, p.Y + lineHeight / 2 - 1, 2, 2);
                    }
                    else if (c == '\t' && editor.WhitespaceTabsVisible)
                    {
                        Point p = PositionOf(o);
                        int y = p.Y + lineHeight / 2;
                        g.DrawLine(Pens.LightSteelBlue, p.X + 1, y, p.X + charWidth * 2, y);
                        g.DrawLine(Pens.LightSteelBlue, p.X + charWidth * 2 - 3, y - 3, p.X + charWidth * 2, y);
                        g.DrawLine(Pens.LightSteelBlue, p.X + charWidth * 2 - 3, y + 3, p.X + charWidth * 2, y);
                    }
                    if (c != ' ' && c != '\t') leading = false;
                    if (leading) column = c == '\t' ? (column / tab + 1) * tab : column + 1;
                }

                if (editor.IndentationGuidesVisible)
                {
                    using (Pen pen = new Pen(editor.RendererResolved.IndentationGuideColor))
                    {
                        pen.DashStyle = DashStyle.Dot;
                        for (int c = tab; c < column; c += tab)
                        {
                            float x = start.X + c * charWidth;
                            g.DrawLine(pen, x, top, x, bottom);
                        }
                    }
                }

                foreach (ColumnGuide guide in editor.ColumnGuides)
                {
                    using (Pen pen = new Pen(guide.Color))
                    {
                        pen.DashStyle = guide.DashStyle;
                        float x = start.X + guide.Value * charWidth;
                        g.DrawLine(pen, x, top, x, top + lineHeight);
                    }
                }
            }

            // With an empty document the guides are still drawn down the whole view.
            if (document.Length == 0)
            {
                foreach (ColumnGuide guide in editor.ColumnGuides)
                    using (Pen pen = new Pen(guide.Color))
                    {
                        pen.DashStyle = guide.DashStyle;
                        float x = PositionOf(0).X + guide.Value * charWidth;
                        g.DrawLine(pen, x, 0, x, ClientSize.Height);
                    }
            }

            int firstOffset = document.Lines[firstLine].StartOffset;
            int lastOffset = document.Lines[Math.Min(lastLine, document.Lines.Count - 1)].EndOffset;
            foreach (SpanIndicatorLayer layer in document.SpanIndicatorLayers)
            {
                foreach (SpanIndicator indicator in layer)
                {
                    TextRange range = indicator.TextRange;
                    if (range.LastOffset < firstOffset || range.FirstOffset > lastOffset) continue;
                    DrawWave(g, indicator.Color, range, lineHeight, charWidth);
                }
            }
        }

        private void DrawWave(Graphics g, Color color, TextRange range, int lineHeight, float charWidth)
        {
            Document document = view.Document;
            int first = Math.Max(0, range.FirstOffset);
            int last = Math.Min(document.Length, range.LastOffset);
            using (Pen pen = new Pen(color))
            {
                // Piece by piece per line, from the first to the last character of the range.
                int offset = first;
                while (offset < last)
                {
                    DocumentLine line = document.Lines[document.Lines.IndexOf(offset)];
                    int end = Math.Min(last, line.EndOffset);
                    Point a = PositionOf(offset);
                    float x2 = end > offset ? PositionOf(end - 1).X + charWidth : a.X + charWidth;
                    int y = a.Y + lineHeight - 2;
                    for (float x = a.X; x < x2; x += 4)
                    {
                        g.DrawLine(pen, x, y, x + 2, y - 2);
                        g.DrawLine(pen, x + 2, y - 2, x + 4, y);
                    }
                    offset = line.EndOffset + 1;
                }
            }
        }
    }

    /// <summary>The margin left of a view's text box: bookmarks, line numbers and the selection margin.
    /// A click selects the line.</summary>
    internal class MarginControl : Control
    {
        private readonly EditorView view;

        internal MarginControl(EditorView view)
        {
            this.view = view;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Width = ComputeWidth();
        }

        private int LineNumberWidth
        {
            get
            {
                SyntaxEditor editor = view.Editor;
                if (!editor.LineNumberMarginVisible) return 0;
                int digits = Math.Max(2, view.Document == null ? 2 : view.Document.Lines.Count.ToString().Length);
                int measured = TextRenderer.MeasureText(new string('9', digits), Font).Width + 4;
                return Math.Max(editor.LineNumberMarginWidth, measured);
            }
        }

        internal int ComputeWidth()
        {
            SyntaxEditor editor = view.Editor;
            return editor.IndicatorMarginWidth + LineNumberWidth + editor.SelectionMarginWidth;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            SyntaxEditor editor = view.Editor;
            Document document = view.Document;
            Font = view.TextBox.Font;
            int width = ComputeWidth();
            if (Width != width)
            {
                Width = width;
                return;
            }

            EditorRenderer renderer = editor.RendererResolved;
            Graphics g = e.Graphics;
            g.Clear(renderer.LineNumberMarginBackColor);
            if (document == null || view.TextBox.TextLength != document.Length) return;

            EditorTextBox box = view.TextBox;
            int lineHeight = box.Font.Height;
            int firstLine = document.Lines.IndexOf(box.GetCharIndexFromPosition(new Point(1, 1)));
            int currentLine = document.Lines.IndexOf(view.CaretOffset);
            int numberWidth = LineNumberWidth;
            for (int i = firstLine; i < document.Lines.Count; i++)
            {
                int y = box.GetPositionFromCharIndex(document.Lines[i].StartOffset).Y;
                if (document.Length == 0) y = 1;
                if (y > Height) break;

                Color back = document.Lines[i].BackColor;
                if (!back.IsEmpty && back.A > 0)
                    using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, 0, y, Width - 1, lineHeight);
                if (document.Lines[i].Bookmark)
                {
                    Rectangle mark = new Rectangle(1, y + 2, Math.Max(6, editor.IndicatorMarginWidth - 3), lineHeight - 4);
                    g.FillRectangle(Brushes.DeepSkyBlue, mark);
                    g.DrawRectangle(Pens.SteelBlue, mark);
                }
                if (numberWidth > 0)
                {
                    Rectangle area = new Rectangle(editor.IndicatorMarginWidth, y, numberWidth - 2, lineHeight);
                    TextRenderer.DrawText(g, (i + 1).ToString(), box.Font, area,
                                          i == currentLine ? Color.Black : renderer.LineNumberMarginForeColor,
                                          TextFormatFlags.Right | TextFormatFlags.NoPadding);
                }
            }
            g.DrawLine(SystemPens.ControlDark, Width - 1, 0, Width - 1, Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Document document = view.Document;
            if (e.Button != MouseButtons.Left || document == null) return;
            int offset = view.TextBox.GetCharIndexFromPosition(new Point(1, e.Y));
            DocumentLine line = document.Lines[document.Lines.IndexOf(offset)];
            view.TextBox.Focus();
            view.SetSelection(line.StartOffset, Math.Min(document.Length, line.EndOffset + 1));
        }
    }
}
