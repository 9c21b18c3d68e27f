// Stand-in for Actipro SyntaxEditor: one view of the document (a RichTextBox with a margin), its selection and the caret.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using ActiproSoftware.SyntaxEditor.Commands;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>
    /// One view of the editor's document. The text box always holds the document text; typed changes
    /// are passed to the document, and document changes are applied to the text box.
    /// </summary>
    public class EditorView
    {
        private readonly SyntaxEditor editor;
        private bool updating;
        private bool typing;
        private int anchor;
        private int caret;
        private bool refreshScheduled;
        /// <summary>Colour runs the text box shows now, keyed by start offset.</summary>
        private Dictionary<int, ColorRun> shownRuns = new Dictionary<int, ColorRun>();

        private struct ColorRun
        {
            public int Start;
            public int Length;
            public Color Fore;
            public Color Back;
        }

        internal EditorView(SyntaxEditor editor)
        {
            this.editor = editor;
            Panel = new Panel();
            TextBox = new EditorTextBox(this);
            Margin = new MarginControl(this);
            TextBox.Dock = DockStyle.Fill;
            Margin.Dock = DockStyle.Left;
            Panel.Controls.Add(TextBox);
            Panel.Controls.Add(Margin);

            TextBox.Font = editor.Font;
            TextBox.AllowDrop = editor.AllowDrop;
            TextBox.TextChanged += TextBox_TextChanged;
            TextBox.SelectionChanged += TextBox_SelectionChanged;
            TextBox.Enter += delegate { editor.OnViewEntered(this); };
            TextBox.VScroll += delegate { Margin.Invalidate(); };
            TextBox.Resize += delegate { Margin.Invalidate(); };
            TextBox.KeyDown += delegate (object sender, KeyEventArgs e) { editor.RaiseKeyDown(e); };
            TextBox.KeyUp += delegate (object sender, KeyEventArgs e) { editor.RaiseKeyUp(e); };
            TextBox.KeyPress += TextBox_KeyPress;
            TextBox.MouseDown += delegate (object sender, MouseEventArgs e) { FindReplace.IncrementalSearch.Stop(); editor.RaiseMouseDown(e); };
            TextBox.MouseUp += delegate (object sender, MouseEventArgs e) { editor.RaiseMouseUp(e); };
            TextBox.MouseClick += delegate (object sender, MouseEventArgs e) { editor.RaiseMouseClick(e); };
            TextBox.MouseDoubleClick += delegate (object sender, MouseEventArgs e) { editor.RaiseMouseDoubleClick(e); };
            TextBox.MouseWheel += delegate (object sender, MouseEventArgs e) { editor.RaiseMouseWheel(e); Margin.Invalidate(); };
            TextBox.DragEnter += TextBox_DragEnter;
            TextBox.DragDrop += TextBox_DragDrop;

            Selection = new Selection(this);
            FindReplace = new FindReplace(this);
        }

        internal SyntaxEditor Editor { get { return editor; } }
        internal Document Document { get { return editor.Document; } }
        internal Panel Panel { get; private set; }
        internal EditorTextBox TextBox { get; private set; }
        internal MarginControl Margin { get; private set; }

        public Selection Selection { get; private set; }

        public FindReplace FindReplace { get; private set; }

        /// <summary>Offset of the caret: the moving end of the selection.</summary>
        internal int CaretOffset { get { return caret; } }

        internal int AnchorOffset { get { return anchor; } }

        #region Document to text box

        internal void LoadDocument()
        {
            updating = true;
            try
            {
                TextBox.Text = Document.Text;
                TextBox.Select(0, 0);
                anchor = caret = 0;
            }
            finally
            {
                updating = false;
            }
            shownRuns.Clear();
            ScheduleRefresh();
        }

        internal void ApplyModification(DocumentModification m)
        {
            int delta = m.InsertedLength - m.DeletedLength;
            if (m.Source != this)
            {
                int start = TextBox.SelectionStart;
                int end = start + TextBox.SelectionLength;
                int oldAnchor = anchor, oldCaret = caret;
                bool readOnly = TextBox.ReadOnly;
                updating = true;
                try
                {
                    TextBox.ReadOnly = false;
                    if (m.Offset == 0 && m.DeletedLength == TextBox.TextLength)
                    {
                        TextBox.Text = m.InsertedText;
                        shownRuns.Clear();
                    }
                    else
                    {
                        TextBox.Select(m.Offset, m.DeletedLength);
                        TextBox.SelectedText = m.InsertedText;
                    }
                    TextBox.ReadOnly = readOnly;
                    anchor = Shift(oldAnchor, m);
                    caret = Shift(oldCaret, m);
                    SelectInTextBox();
                }
                finally
                {
                    updating = false;
                }
            }

            // The runs before the change are still shown; those after it moved with their text.
            Dictionary<int, ColorRun> runs = new Dictionary<int, ColorRun>();
            foreach (ColorRun run in shownRuns.Values)
            {
                if (run.Start + run.Length <= m.Offset) runs[run.Start] = run;
                else if (run.Start >= m.DeletionEndOffset)
                {
                    ColorRun moved = run;
                    moved.Start += delta;
                    runs[moved.Start] = moved;
                }
            }
            shownRuns = runs;
            ScheduleRefresh();
        }

        private static int Shift(int offset, DocumentModification m)
        {
            if (offset <= m.Offset) return offset;
            if (offset >= m.DeletionEndOffset) return offset + m.InsertedLength - m.DeletedLength;
            return m.InsertionEndOffset;
        }

        private void SelectInTextBox()
        {
            int first = Math.Min(anchor, caret);
            TextBox.Select(first, Math.Abs(caret - anchor));
        }

        /// <summary>Recolours the text and redraws after the current event.</summary>
        internal void ScheduleRefresh()
        {
            if (refreshScheduled) return;
            if (!TextBox.IsHandleCreated)
            {
                RefreshColors();
                return;
            }
            refreshScheduled = true;
            TextBox.BeginInvoke(new MethodInvoker(delegate
            {
                refreshScheduled = false;
                if (!TextBox.IsDisposed) RefreshColors();
            }));
        }

        /// <summary>Gives each token its colour and each coloured line its back colour. Only runs that
        /// differ from what the text box shows are set; many changes rebuild the text as RTF.</summary>
        internal void RefreshColors()
        {
            string text = Document.Text;
            if (TextBox.TextLength != text.Length) return;

            List<ColorRun> runs = ComputeRuns(text);
            List<ColorRun> changed = new List<ColorRun>();
            foreach (ColorRun run in runs)
            {
                ColorRun shown;
                if (!shownRuns.TryGetValue(run.Start, out shown) || !shown.Equals(run)) changed.Add(run);
            }

            if (changed.Count > 0)
            {
                updating = true;
                try
                {
                    if (changed.Count > 40) LoadRtf(text, runs);
                    else
                    {
                        foreach (ColorRun run in changed)
                        {
                            TextBox.Select(run.Start, run.Length);
                            TextBox.SelectionColor = run.Fore;
                            TextBox.SelectionBackColor = run.Back;
                        }
                    }
                    SelectInTextBox();
                }
                finally
                {
                    updating = false;
                }
                shownRuns = new Dictionary<int, ColorRun>();
                foreach (ColorRun run in runs) shownRuns[run.Start] = run;
            }
            TextBox.Invalidate();
            Margin.Invalidate();
        }

        private List<ColorRun> ComputeRuns(string text)
        {
            Color defaultFore = editor.ForeColor;
            Color defaultBack = editor.BackColor;
            SyntaxLanguage language = Document.Language ?? SyntaxLanguage.PlainText;
            List<ColorRun> runs = new List<ColorRun>();
            TokenCollection tokens = Document.Tokens;
            DocumentLineCollection lines = Document.Lines;

            int lineIndex = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                IToken token = tokens[i];
                if (token.Length == 0) continue;
                Color fore = language.GetForeColor(token.Key);
                if (fore.IsEmpty) fore = defaultFore;

                // A token is cut where the back colour of its lines changes.
                int offset = token.StartOffset;
                while (offset < token.EndOffset)
                {
                    while (lineIndex < lines.Count - 1 && lines[lineIndex].EndOffset < offset) lineIndex++;
                    DocumentLine line = lines[lineIndex];
                    if (offset == line.EndOffset && offset < text.Length)
                    {
                        // Line ends are left as they are: the text box keeps their formatting apart.
                        offset++;
                        continue;
                    }
                    int end = Math.Min(token.EndOffset, line.EndOffset);
                    Color back = line.BackColor;
                    if (back.IsEmpty || back.A == 0) back = defaultBack;

                    ColorRun last = runs.Count > 0 ? runs[runs.Count - 1] : default(ColorRun);
                    if (runs.Count > 0 && last.Fore == fore && last.Back == back && last.Start + last.Length == offset)
                    {
                        last.Length += end - offset;
                        runs[runs.Count - 1] = last;
                    }
                    else
                    {
                        ColorRun run = new ColorRun();
                        run.Start = offset;
                        run.Length = end - offset;
                        run.Fore = fore;
                        run.Back = back;
                        runs.Add(run);
                    }
                    offset = end;
                }
            }
            return runs;
        }

        private void LoadRtf(string text, List<ColorRun> runs)
        {
            List<Color> colors = new List<Color>();
            StringBuilder body = new StringBuilder();
            int pos = 0;
            foreach (ColorRun run in runs)
            {
                // Line ends between the runs keep the default colour.
                if (run.Start > pos) AppendRtfText(body.Append("\\cf0 "), text, pos, run.Start);
                int index = colors.IndexOf(run.Fore);
                if (index < 0)
                {
                    colors.Add(run.Fore);
                    index = colors.Count - 1;
                }
                body.Append("\\cf").Append(index + 1).Append(' ');
                AppendRtfText(body, text, run.Start, run.Start + run.Length);
                pos = run.Start + run.Length;
            }
            if (pos < text.Length) AppendRtfText(body.Append("\\cf0 "), text, pos, text.Length);

            Font font = TextBox.Font;
            StringBuilder rtf = new StringBuilder();
            rtf.Append("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 ").Append(font.Name).Append(";}}{\\colortbl ;");
            foreach (Color color in colors) rtf.AppendFormat("\\red{0}\\green{1}\\blue{2};", color.R, color.G, color.B);
            rtf.Append("}\\f0\\fs").Append((int)Math.Round(font.SizeInPoints * 2)).Append(' ');
            rtf.Append(body).Append('}');
            TextBox.Rtf = rtf.ToString();

            // The RTF reader may lose the text it cannot hold; the document text is what counts.
            if (TextBox.Text != text) TextBox.Text = text;
            foreach (ColorRun run in runs)
            {
                if (run.Back == editor.BackColor) continue;
                TextBox.Select(run.Start, run.Length);
                TextBox.SelectionBackColor = run.Back;
            }
            TextBox.Select(Math.Min(anchor, caret), Math.Abs(caret - anchor));
            TextBox.ScrollToCaret();
        }

        private static StringBuilder AppendRtfText(StringBuilder body, string text, int start, int end)
        {
            for (int i = start; i < end; i++)
            {
                char c = text[i];
                switch (c)
                {
                    case '\\': body.Append("\\\\"); break;
                    case '{': body.Append("\\{"); break;
                    case '}': body.Append("\\}"); break;
                    case '\n': body.Append("\\par\n"); break;
                    case '\t': body.Append("\\tab "); break;
                    default:
                        if (c < 128) body.Append(c);
                        else body.Append("\\u").Append((int)(short)c).Append('?');
                        break;
                }
            }
            return body;
        }

        internal void OnEditorFontChanged()
        {
            TextBox.Font = editor.Font;
            shownRuns.Clear();
            ScheduleRefresh();
            UpdateMargin();
        }

        internal void UpdateMargin()
        {
            Margin.Width = Margin.ComputeWidth();
            Margin.Invalidate();
        }

        #endregion

        #region Text box to document

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            string oldText = Document.Text;
            string newText = Document.NormalizeLineEnds(TextBox.Text);
            if (newText == oldText) return;
            int prefix = 0;
            int max = Math.Min(oldText.Length, newText.Length);
            while (prefix < max && oldText[prefix] == newText[prefix]) prefix++;
            int suffix = 0;
            while (suffix < max - prefix && oldText[oldText.Length - 1 - suffix] == newText[newText.Length - 1 - suffix]) suffix++;

            DocumentModificationType type = typing ? DocumentModificationType.Typing
                                          : newText.Length < oldText.Length ? DocumentModificationType.TextDelete
                                          : DocumentModificationType.TextUpdate;
            typing = false;
            ReadSelection();
            Document.Modify(type, prefix, oldText.Length - prefix - suffix, newText.Substring(prefix, newText.Length - prefix - suffix), this);
        }

        private void TextBox_SelectionChanged(object sender, EventArgs e)
        {
            if (updating) return;
            // Mono moves the caret before it reports the typed text: take the text first.
            if (TextBox.TextLength != Document.Length) TextBox_TextChanged(sender, e);
            ReadSelection();
            Margin.Invalidate();
            editor.OnViewSelectionChanged(this);
        }

        /// <summary>Takes the selection from the text box, keeping the end that did not move as anchor.</summary>
        private void ReadSelection()
        {
            int start = Math.Min(TextBox.SelectionStart, Document.Length);
            // Mono counts each line break of the selection twice in SelectionLength; the selected
            // text has the true length.
            int length = TextBox.SelectionLength == 0 ? 0 : Document.NormalizeLineEnds(TextBox.SelectedText).Length;
            int end = Math.Min(start + length, Document.Length);
            if (start == end) anchor = caret = start;
            else if (start == anchor) caret = end;
            else if (end == anchor) caret = start;
            else
            {
                anchor = start;
                caret = end;
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            editor.RaiseKeyPress(e);
            if (e.Handled) return;
            if (Document.ReadOnly)
            {
                e.Handled = true;
                return;
            }
            if (FindReplace.IncrementalSearch.ProcessChar(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            if (char.IsControl(e.KeyChar)) return;

            editor.MacroRecording.Record(new TypingCommand(e.KeyChar.ToString()));
            if (editor.OverwriteMode && TextBox.SelectionLength == 0)
            {
                int offset = TextBox.SelectionStart;
                if (offset < Document.Length && Document.Text[offset] != '\n')
                {
                    // The typed character replaces the selected one.
                    Selection.SelectRange(offset, 1);
                }
            }
            typing = true;
        }

        private void TextBox_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Text) || e.Data.GetDataPresent(DataFormats.UnicodeText))
                e.Effect = DragDropEffects.Copy;
        }

        private void TextBox_DragDrop(object sender, DragEventArgs e)
        {
            PasteDragDropSource source = e.Data.GetDataPresent(DataFormats.FileDrop) ? PasteDragDropSource.ExplorerDrop : PasteDragDropSource.DragDrop;
            string text = editor.OnPasteDragDrop(e.Data, source);
            if (string.IsNullOrEmpty(text)) return;
            int offset = TextBox.GetCharIndexFromPosition(TextBox.PointToClient(new Point(e.X, e.Y)));
            Selection.SelectRange(offset, 0);
            Replace(DocumentModificationType.DragAndDrop, text);
        }

        #endregion

        #region Selection and caret

        /// <summary>Selects from anchor to caret and shows the caret.</summary>
        internal void SetSelection(int anchorOffset, int caretOffset)
        {
            int length = Document.Length;
            anchor = Math.Max(0, Math.Min(anchorOffset, length));
            caret = Math.Max(0, Math.Min(caretOffset, length));
            updating = true;
            try
            {
                SelectInTextBox();
            }
            finally
            {
                updating = false;
            }
            Margin.Invalidate();
            editor.OnViewSelectionChanged(this);
        }

        public string SelectedText
        {
            get { return Document.GetSubstring(Selection.FirstOffset, Selection.AbsoluteLength); }
            set { Replace(DocumentModificationType.TextUpdate, value ?? string.Empty); }
        }

        public void SelectAll()
        {
            SetSelection(0, Document.Length);
        }

        public void SelectWord()
        {
            string text = Document.Text;
            int start = caret, end = caret;
            while (start > 0 && IsWordChar(text[start - 1])) start--;
            while (end < text.Length && IsWordChar(text[end])) end++;
            SetSelection(start, end);
        }

        internal static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
        }

        public void SelectToMatchingBracket()
        {
            string text = Document.Text;
            int offset = caret;
            int match = MatchingBracket(text, offset);
            if (match < 0 && offset > 0)
            {
                offset--;
                match = MatchingBracket(text, offset);
            }
            if (match < 0) return;
            if (match > offset) SetSelection(offset, match + 1);
            else SetSelection(offset + 1, match);
        }

        private static bool IsCommentOrString(string key)
        {
            return key != null && (key.IndexOf("Comment", StringComparison.Ordinal) >= 0 || key.IndexOf("String", StringComparison.Ordinal) >= 0);
        }

        private int MatchingBracket(string text, int offset)
        {
            if (offset >= text.Length) return -1;
            const string open = "([{", close = ")]}";
            char c = text[offset];
            int kind = open.IndexOf(c);
            int direction = 1;
            if (kind < 0)
            {
                kind = close.IndexOf(c);
                direction = -1;
                if (kind < 0) return -1;
            }
            // Brackets inside comments and strings do not count.
            TokenCollection tokens = Document.Tokens;
            bool quoted = IsCommentOrString(tokens.GetTokenAtOffset(offset).Key);
            int depth = 0;
            for (int i = offset; i >= 0 && i < text.Length; i += direction)
            {
                if (text[i] != open[kind] && text[i] != close[kind]) continue;
                if (IsCommentOrString(tokens.GetTokenAtOffset(i).Key) != quoted) continue;
                depth += text[i] == open[kind] ? direction : -direction;
                if (depth == 0) return i;
            }
            return -1;
        }

        /// <summary>Replaces the selection with the text and puts the caret after it.</summary>
        internal void Replace(DocumentModificationType type, string text)
        {
            if (Document.ReadOnly) return;
            int first = Selection.FirstOffset;
            Document.Modify(type, first, Selection.AbsoluteLength, text, null);
            int end = first + Document.NormalizeLineEnds(text).Length;
            SetSelection(end, end);
        }

        public void InsertText(string text)
        {
            Replace(DocumentModificationType.TextInsert, text);
        }

        public void CopyToClipboard()
        {
            string text = SelectedText;
            if (text.Length == 0) return;
            // A plain string, not SetText: Mono's SetText marks System.String as a serialized format, and
            // text from a program that offers every format (as xclip does) would then fail to paste.
            Clipboard.SetDataObject(text.Replace("\n", Environment.NewLine), true);
        }

        public void CutToClipboard()
        {
            if (Selection.AbsoluteLength == 0 || Document.ReadOnly) return;
            CopyToClipboard();
            Replace(DocumentModificationType.Cut, string.Empty);
        }

        /// <summary>Pastes the clipboard; files copied in a file manager come as ExplorerPaste.</summary>
        public void PasteFromClipboard()
        {
            if (Document.ReadOnly) return;
            IDataObject data = Clipboard.GetDataObject();
            if (data == null) return;
            PasteDragDropSource source = data.GetDataPresent(DataFormats.FileDrop) ? PasteDragDropSource.ExplorerPaste : PasteDragDropSource.Paste;
            string text = editor.OnPasteDragDrop(data, source);
            if (string.IsNullOrEmpty(text)) return;
            editor.MacroRecording.Record(new TypingCommand(text));
            Replace(DocumentModificationType.Paste, text);
        }

        public void ScrollToCaret()
        {
            TextBox.ScrollToCaret();
            Margin.Invalidate();
        }

        public void ScrollToDocumentEnd()
        {
            int end = Document.Length;
            updating = true;
            try
            {
                TextBox.Select(end, 0);
                TextBox.ScrollToCaret();
                SelectInTextBox();
            }
            finally
            {
                updating = false;
            }
            Margin.Invalidate();
        }

        #endregion

        #region Line commands

        /// <summary>The lines the selection touches; a selection ending at a line start leaves that line out.</summary>
        private void SelectedLines(out int firstLine, out int lastLine)
        {
            DocumentLineCollection lines = Document.Lines;
            firstLine = lines.IndexOf(Selection.FirstOffset);
            lastLine = lines.IndexOf(Selection.LastOffset);
            if (lastLine > firstLine && lines[lastLine].StartOffset == Selection.LastOffset) lastLine--;
        }

        /// <summary>Replaces whole lines as one undo step and selects them.</summary>
        private void ReplaceLines(DocumentModificationType type, int firstLine, int lastLine, string[] newLines)
        {
            DocumentLineCollection lines = Document.Lines;
            int start = lines[firstLine].StartOffset;
            int end = lines[lastLine].EndOffset;
            string text = string.Join("\n", newLines);
            Document.Modify(type, start, end - start, text, null);
            SetSelection(start, start + text.Length);
        }

        private string IndentText
        {
            get { return Document.AutoConvertTabsToSpaces ? new string(' ', Math.Max(1, Document.TabSize)) : "\t"; }
        }

        /// <summary>Adds one indent level before each selected line.</summary>
        public void Indent()
        {
            if (Document.ReadOnly) return;
            int first, last;
            SelectedLines(out first, out last);
            string[] newLines = new string[last - first + 1];
            for (int i = first; i <= last; i++)
            {
                string line = Document.Lines[i].Text;
                newLines[i - first] = line.Length == 0 && first != last ? line : IndentText + line;
            }
            ReplaceLines(DocumentModificationType.Indent, first, last, newLines);
        }

        /// <summary>Removes one indent level (a tab or up to TabSize spaces) from each selected line.</summary>
        public void Outdent()
        {
            if (Document.ReadOnly) return;
            int first, last;
            SelectedLines(out first, out last);
            string[] newLines = new string[last - first + 1];
            for (int i = first; i <= last; i++)
            {
                string line = Document.Lines[i].Text;
                int cut = 0;
                if (line.StartsWith("\t")) cut = 1;
                else while (cut < line.Length && cut < Document.TabSize && line[cut] == ' ') cut++;
                newLines[i - first] = line.Substring(cut);
            }
            ReplaceLines(DocumentModificationType.Outdent, first, last, newLines);
        }

        /// <summary>Swaps upper and lower case in the selection, or of the character at the caret.</summary>
        public void ToggleCharacterCasing()
        {
            if (Document.ReadOnly) return;
            if (Selection.AbsoluteLength == 0)
            {
                if (caret >= Document.Length) return;
                SetSelection(caret, caret + 1);
            }
            StringBuilder text = new StringBuilder(SelectedText);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                text[i] = char.IsUpper(c) ? char.ToLower(c) : char.IsLower(c) ? char.ToUpper(c) : c;
            }
            ChangeSelectedText(DocumentModificationType.ChangeCharacterCasing, text.ToString());
        }

        /// <summary>Upper, lower or capitalised (CharacterCasing.Normal: first letter of each word upper) selection.</summary>
        public void ChangeCharacterCasing(CharacterCasing casing)
        {
            if (Document.ReadOnly || Selection.AbsoluteLength == 0) return;
            string text = SelectedText;
            switch (casing)
            {
                case CharacterCasing.Upper: text = text.ToUpper(); break;
                case CharacterCasing.Lower: text = text.ToLower(); break;
                default:
                    StringBuilder sb = new StringBuilder(text.Length);
                    for (int i = 0; i < text.Length; i++)
                        sb.Append(i == 0 || !IsWordChar(text[i - 1]) ? char.ToUpper(text[i]) : char.ToLower(text[i]));
                    text = sb.ToString();
                    break;
            }
            ChangeSelectedText(DocumentModificationType.ChangeCharacterCasing, text);
        }

        /// <summary>Replaces the selected text and keeps it selected.</summary>
        private void ChangeSelectedText(DocumentModificationType type, string text)
        {
            int first = Selection.FirstOffset;
            bool forward = caret >= anchor;
            Document.Modify(type, first, Selection.AbsoluteLength, text, null);
            if (forward) SetSelection(first, first + text.Length);
            else SetSelection(first + text.Length, first);
        }

        public void RaiseEditCommand(EditCommand command)
        {
            command.Execute(this);
        }

        #endregion

        #region Keys

        /// <summary>Keys the editor handles itself rather than leaving them to the text box.</summary>
        internal bool ProcessEditingKey(Keys keyData)
        {
            bool recordable = false;
            switch (keyData & ~Keys.Shift)
            {
                case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down:
                case Keys.Home: case Keys.End: case Keys.Back: case Keys.Delete:
                case Keys.Control | Keys.Left: case Keys.Control | Keys.Right:
                case Keys.Control | Keys.Home: case Keys.Control | Keys.End:
                    recordable = true;
                    break;
            }
            if (recordable)
            {
                if ((keyData == Keys.Back || keyData == Keys.Delete) && Document.ReadOnly) return true;
                editor.MacroRecording.Record(new KeyCommand(keyData));
                return false;
            }

            if (Document.ReadOnly) return false;
            switch (keyData)
            {
                case Keys.Tab:
                    editor.MacroRecording.Record(new KeyCommand(keyData));
                    if (Selection.AbsoluteLength > 0 && SelectedText.IndexOf('\n') >= 0) Indent();
                    else if (Document.AutoConvertTabsToSpaces)
                    {
                        int column = DisplayColumn(caret);
                        int tab = Math.Max(1, Document.TabSize);
                        Replace(DocumentModificationType.Typing, new string(' ', tab - column % tab));
                    }
                    else Replace(DocumentModificationType.Typing, "\t");
                    return true;
                case Keys.Shift | Keys.Tab:
                    editor.MacroRecording.Record(new KeyCommand(keyData));
                    Outdent();
                    return true;
                case Keys.Enter:
                    editor.MacroRecording.Record(new KeyCommand(keyData));
                    string indent = string.Empty;
                    if (editor.IndentType != IndentType.None)
                    {
                        string line = Document.Lines[Document.Lines.IndexOf(Selection.FirstOffset)].Text;
                        int n = 0;
                        while (n < line.Length && (line[n] == ' ' || line[n] == '\t')) n++;
                        indent = line.Substring(0, n);
                    }
                    Replace(DocumentModificationType.Typing, "\n" + indent);
                    return true;
            }
            return false;
        }

        /// <summary>Performs a recorded key when a macro runs.</summary>
        internal void PerformKey(Keys keyData)
        {
            if (ProcessEditingKey(keyData)) return;
            bool extend = (keyData & Keys.Shift) != 0;
            string text = Document.Text;
            int target = caret;
            DocumentLineCollection lines = Document.Lines;
            DocumentLine line = lines[lines.IndexOf(caret)];
            switch (keyData & ~Keys.Shift)
            {
                case Keys.Left: target = Math.Max(0, caret - 1); break;
                case Keys.Right: target = Math.Min(text.Length, caret + 1); break;
                case Keys.Home: target = line.StartOffset; break;
                case Keys.End: target = line.EndOffset; break;
                case Keys.Control | Keys.Home: target = 0; break;
                case Keys.Control | Keys.End: target = text.Length; break;
                case Keys.Up:
                case Keys.Down:
                    int index = line.Index + ((keyData & ~Keys.Shift) == Keys.Up ? -1 : 1);
                    if (index < 0 || index >= lines.Count) return;
                    target = lines[index].StartOffset + Math.Min(caret - line.StartOffset, lines[index].Length);
                    break;
                case Keys.Control | Keys.Left:
                    while (target > 0 && !IsWordChar(text[target - 1])) target--;
                    while (target > 0 && IsWordChar(text[target - 1])) target--;
                    break;
                case Keys.Control | Keys.Right:
                    while (target < text.Length && IsWordChar(text[target])) target++;
                    while (target < text.Length && !IsWordChar(text[target])) target++;
                    break;
                case Keys.Back:
                    if (Selection.AbsoluteLength == 0 && caret > 0) SetSelection(caret, caret - 1);
                    Replace(DocumentModificationType.TextDelete, string.Empty);
                    return;
                case Keys.Delete:
                    if (Selection.AbsoluteLength == 0 && caret < text.Length) SetSelection(caret, caret + 1);
                    Replace(DocumentModificationType.TextDelete, string.Empty);
                    return;
                default:
                    return;
            }
            SetSelection(extend ? anchor : target, target);
        }

        /// <summary>Types text as if from the keyboard, overwriting in overwrite mode.</summary>
        internal void TypeText(string text)
        {
            if (Document.ReadOnly) return;
            if (editor.OverwriteMode && Selection.AbsoluteLength == 0)
            {
                int end = caret;
                while (end < Document.Length && end - caret < text.Length && Document.Text[end] != '\n') end++;
                SetSelection(caret, end);
            }
            Replace(DocumentModificationType.Typing, text);
        }

        /// <summary>Zero-based display column of the offset, with tabs expanded to TabSize.</summary>
        internal int DisplayColumn(int offset)
        {
            DocumentLine line = Document.Lines[Document.Lines.IndexOf(offset)];
            int tab = Math.Max(1, Document.TabSize);
            int column = 0;
            string text = Document.Text;
            for (int i = line.StartOffset; i < offset; i++)
                column = text[i] == '\t' ? (column / tab + 1) * tab : column + 1;
            return column;
        }

        #endregion
    }

    /// <summary>The selection of a view: StartOffset is where it began, EndOffset where the caret is.</summary>
    public class Selection
    {
        private readonly EditorView view;

        internal Selection(EditorView view)
        {
            this.view = view;
        }

        public int StartOffset { get { return view.AnchorOffset; } }
        public int EndOffset { get { return view.CaretOffset; } }
        public int FirstOffset { get { return Math.Min(StartOffset, EndOffset); } }
        public int LastOffset { get { return Math.Max(StartOffset, EndOffset); } }
        public int Length { get { return EndOffset - StartOffset; } }
        public int AbsoluteLength { get { return LastOffset - FirstOffset; } }
        public TextRange TextRange { get { return new TextRange(StartOffset, EndOffset); } }

        public void SelectRange(int offset, int length)
        {
            view.SetSelection(offset, offset + length);
        }

        public void SelectRange(TextRange textRange)
        {
            view.SetSelection(textRange.StartOffset, textRange.EndOffset);
        }

        public void SelectAll() { view.SelectAll(); }
    }

    /// <summary>The caret of the editor's selected view.</summary>
    public class Caret
    {
        private readonly SyntaxEditor editor;

        internal Caret(SyntaxEditor editor)
        {
            this.editor = editor;
            BlinkInterval = 500;
        }

        public int Offset
        {
            get { return editor.SelectedView.CaretOffset; }
            set
            {
                editor.SelectedView.SetSelection(value, value);
                editor.SelectedView.ScrollToCaret();
            }
        }

        /// <summary>Zero-based line and character of the caret.</summary>
        public DocumentPosition DocumentPosition
        {
            get
            {
                int offset = Offset;
                DocumentLine line = editor.Document.Lines[editor.Document.Lines.IndexOf(offset)];
                return new DocumentPosition(line.Index, offset - line.StartOffset);
            }
            set
            {
                DocumentLineCollection lines = editor.Document.Lines;
                DocumentLine line = lines[Math.Max(0, Math.Min(value.Line, lines.Count - 1))];
                Offset = line.StartOffset + Math.Max(0, Math.Min(value.Character, line.Length));
            }
        }

        /// <summary>One-based line and character of the caret, as shown to the user.</summary>
        public DocumentPosition DisplayDocumentPosition
        {
            get
            {
                DocumentPosition position = DocumentPosition;
                return new DocumentPosition(position.Line + 1, position.Character + 1);
            }
        }

        /// <summary>One-based column of the caret with tabs expanded.</summary>
        public int DisplayCharacterColumn
        {
            get { return editor.SelectedView.DisplayColumn(Offset) + 1; }
        }

        public int BlinkInterval { get; set; }
    }
}
