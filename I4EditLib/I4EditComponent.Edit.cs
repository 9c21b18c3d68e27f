using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;

namespace I4EditLib
{
    public partial class I4EditComponent
    {
        /// <summary>
        /// SQL 한줄 주석
        /// </summary>
        private const string LineComment = "--";

        #region 줄 단위 편집

        /// <summary>
        /// The lines touched by the selection; a selection ending at the start of a line leaves
        /// that line out. Without a selection: the caret's line, or every line when wholeDocument.
        /// </summary>
        private void GetSelectedLines(bool wholeDocument, out int firstLine, out int lastLine)
        {
            Selection selection = SelectedView.Selection;
            if (selection.FirstOffset == selection.LastOffset)
            {
                if (wholeDocument)
                {
                    firstLine = 0;
                    lastLine = Document.Lines.Count - 1;
                }
                else
                {
                    firstLine = lastLine = Document.Lines.IndexOf(Caret.Offset);
                }
                return;
            }

            firstLine = Document.Lines.IndexOf(selection.FirstOffset);
            lastLine = Document.Lines.IndexOf(selection.LastOffset);
            if (lastLine > firstLine && Document.Lines[lastLine].StartOffset == selection.LastOffset)
                lastLine--;
        }

        /// <summary>
        /// Replaces the lines with the transformed ones as one undoable change and selects them.
        /// A null line is removed. A read-only document stays as it is.
        /// </summary>
        private void ReplaceLines(int firstLine, int lastLine, Func<string, string> transform)
        {
            List<string> lines = new List<string>();
            for (int i = firstLine; i <= lastLine; i++)
            {
                string line = transform(Document.Lines[i].Text);
                if (line != null)
                    lines.Add(line);
            }
            ReplaceLines(firstLine, lastLine, lines);
        }

        private void ReplaceLines(int firstLine, int lastLine, List<string> lines)
        {
            if (ReadOnly)
                return;

            int start = Document.Lines[firstLine].StartOffset;
            int end = Document.Lines[lastLine].EndOffset;
            string text = string.Join("\n", lines.ToArray());
            // Removed lines take their line end with them.
            if (lines.Count == 0 && lastLine + 1 < Document.Lines.Count)
                end = Document.Lines[lastLine + 1].StartOffset;

            if (Document.GetSubstring(start, end - start) == text)
                return;
            Document.ReplaceText(DocumentModificationType.TextUpdate, start, end - start, text);
            SelectedView.Selection.SelectRange(start, text.Length);
        }

        /// <summary>
        /// Puts "--" before each selected line (or the caret's line).
        /// </summary>
        public void CommentBlock()
        {
            int first, last;
            GetSelectedLines(false, out first, out last);
            ReplaceLines(first, last, delegate (string line) { return LineComment + line; });
        }

        /// <summary>
        /// Removes the first "--" after the indentation of each selected line (or the caret's line).
        /// </summary>
        public void UncommentBlock()
        {
            int first, last;
            GetSelectedLines(false, out first, out last);
            ReplaceLines(first, last, delegate (string line)
            {
                int indent = line.Length - line.TrimStart(' ', '\t').Length;
                if (string.CompareOrdinal(line, indent, LineComment, 0, LineComment.Length) == 0)
                    return line.Remove(indent, LineComment.Length);
                return line;
            });
        }

        /// <summary>
        /// Expands the tabs of the selected lines (or all) to spaces up to the next tab stop.
        /// </summary>
        public void ConvertTabsToSpaces()
        {
            int first, last;
            GetSelectedLines(true, out first, out last);
            int tabSize = Math.Max(1, Document.TabSize);
            ReplaceLines(first, last, delegate (string line)
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in line)
                {
                    if (c == '\t')
                        sb.Append(' ', tabSize - sb.Length % tabSize);
                    else
                        sb.Append(c);
                }
                return sb.ToString();
            });
        }

        /// <summary>
        /// Rewrites the indentation of the selected lines (or all) with tabs, and the spaces left
        /// over.
        /// </summary>
        public void ConvertSpacesToTabs()
        {
            int first, last;
            GetSelectedLines(true, out first, out last);
            int tabSize = Math.Max(1, Document.TabSize);
            ReplaceLines(first, last, delegate (string line)
            {
                int width = 0, i = 0;
                for (; i < line.Length && (line[i] == ' ' || line[i] == '\t'); i++)
                    width = line[i] == '\t' ? width + tabSize - width % tabSize : width + 1;
                return new string('\t', width / tabSize) + new string(' ', width % tabSize) + line.Substring(i);
            });
        }

        /// <summary>
        /// Removes spaces and tabs at the end of the selected lines (or all).
        /// </summary>
        public void TrimTrailingWhitespace()
        {
            int first, last;
            GetSelectedLines(true, out first, out last);
            ReplaceLines(first, last, delegate (string line) { return line.TrimEnd(' ', '\t'); });
        }

        /// <summary>
        /// Removes the empty or blank lines among the selected lines (or all).
        /// </summary>
        public void DeleteBlankLines()
        {
            int first, last;
            GetSelectedLines(true, out first, out last);
            ReplaceLines(first, last, delegate (string line) { return line.Trim(' ', '\t').Length == 0 ? null : line; });
        }

        /// <summary>
        /// Sorts the selected lines (or all) in ordinal order.
        /// </summary>
        public void Sort()
        {
            int first, last;
            GetSelectedLines(true, out first, out last);
            List<string> lines = new List<string>();
            for (int i = first; i <= last; i++)
                lines.Add(Document.Lines[i].Text);
            lines.Sort(string.CompareOrdinal);
            ReplaceLines(first, last, lines);
        }

        #endregion

        #region 문자 편집

        /// <summary>
        /// Inserts the current date and time (EditOptions.DateTimeFormat) at the caret.
        /// </summary>
        public void InsertDateTime()
        {
            string format = (editOptions != null && !string.IsNullOrEmpty(editOptions.DateTimeFormat)) ? editOptions.DateTimeFormat : "yyyy-MM-dd HH:mm:ss";
            InsertText(DateTime.Now.ToString(format));
        }

        /// <summary>
        /// Changes the case of the selection, or of the word at the caret: Upper, Lower, or Normal
        /// for a capital letter at the start of each word.
        /// </summary>
        public void ChangeCharacterCasing(CharacterCasing casing)
        {
            if (ReadOnly)
                return;
            if (SelectedView.SelectedText.Length == 0)
                SelectWord();

            Selection selection = SelectedView.Selection;
            int start = selection.FirstOffset;
            string text = Document.GetSubstring(start, selection.LastOffset - start);
            if (text.Length == 0)
                return;

            string changed;
            switch (casing)
            {
                case CharacterCasing.Upper:
                    changed = text.ToUpper();
                    break;
                case CharacterCasing.Lower:
                    changed = text.ToLower();
                    break;
                default:
                    StringBuilder sb = new StringBuilder(text.Length);
                    bool inWord = false;
                    foreach (char c in text)
                    {
                        bool wordChar = char.IsLetterOrDigit(c) || c == '_';
                        sb.Append(wordChar && !inWord ? char.ToUpper(c) : char.ToLower(c));
                        inWord = wordChar;
                    }
                    changed = sb.ToString();
                    break;
            }

            if (changed == text)
                return;
            Document.ReplaceText(DocumentModificationType.ChangeCharacterCasing, start, text.Length, changed);
            SelectedView.Selection.SelectRange(start, changed.Length);
        }

        #endregion
    }
}
