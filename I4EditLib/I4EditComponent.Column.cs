using System;
using System.Collections.Generic;
using ActiproSoftware.SyntaxEditor;

namespace I4EditLib
{
    public partial class I4EditComponent
    {
        #region 컬럼 편집

        /// <summary>
        /// The column block of the selection: its lines, and the character columns between the
        /// selection's start and end column.
        /// </summary>
        private void GetColumnBlock(out int firstLine, out int lastLine, out int leftColumn, out int rightColumn)
        {
            Selection selection = SelectedView.Selection;
            firstLine = Document.Lines.IndexOf(selection.FirstOffset);
            lastLine = Document.Lines.IndexOf(selection.LastOffset);
            int firstColumn = selection.FirstOffset - Document.Lines[firstLine].StartOffset;
            int lastColumn = selection.LastOffset - Document.Lines[lastLine].StartOffset;
            leftColumn = Math.Min(firstColumn, lastColumn);
            rightColumn = Math.Max(firstColumn, lastColumn);
        }

        /// <summary>
        /// The text of the column block, one entry per line (empty where a line is shorter).
        /// </summary>
        public string[] GetColumnTexts()
        {
            int first, last, left, right;
            GetColumnBlock(out first, out last, out left, out right);
            List<string> texts = new List<string>();
            for (int i = first; i <= last; i++)
                texts.Add(ColumnText(Document.Lines[i].Text, left, right));
            return texts.ToArray();
        }

        /// <summary>
        /// Replaces the column block of each line with transform(index in block, block text); lines
        /// shorter than the block are padded with spaces. One undoable change.
        /// </summary>
        public void ReplaceColumns(Func<int, string, string> transform)
        {
            int first, last, left, right;
            GetColumnBlock(out first, out last, out left, out right);
            List<string> lines = new List<string>();
            for (int i = first; i <= last; i++)
            {
                string line = Document.Lines[i].Text;
                if (line.Length < left)
                    line = line.PadRight(left);
                string block = ColumnText(line, left, right);
                lines.Add(line.Substring(0, left) + transform(i - first, block) + line.Substring(left + block.Length));
            }
            ReplaceLines(first, last, lines);
        }

        private static string ColumnText(string line, int left, int right)
        {
            if (line.Length <= left)
                return string.Empty;
            return line.Substring(left, Math.Min(right, line.Length) - left);
        }

        public void LeftJustify()
        {
            Justify(-1);
        }

        public void CenterJustify()
        {
            Justify(0);
        }

        public void RightJustify()
        {
            Justify(1);
        }

        /// <summary>
        /// Aligns the trimmed text of the column block of each line to the left (-1), centre (0) or
        /// right (1) of the block.
        /// </summary>
        private void Justify(int align)
        {
            int first, last, left, right;
            GetColumnBlock(out first, out last, out left, out right);
            int width = right - left;
            if (width == 0 || ReadOnly)
                return;

            ReplaceColumns(delegate (int index, string block)
            {
                string text = block.Trim();
                int space = Math.Max(0, block.Length - text.Length);
                if (align < 0) return text + new string(' ', space);
                if (align > 0) return new string(' ', space) + text;
                return new string(' ', space / 2) + text + new string(' ', space - space / 2);
            });
        }

        #endregion
    }
}
