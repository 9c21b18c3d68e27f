// Stand-in for Actipro SyntaxEditor: find/replace and incremental search, macro recording and edit commands, the IntelliPrompt member list and printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using ActiproSoftware.SyntaxEditor.Commands;

namespace ActiproSoftware.SyntaxEditor
{
    #region Find / replace

    public class FindReplaceOptions
    {
        public FindReplaceOptions()
        {
            FindText = string.Empty;
            ReplaceText = string.Empty;
        }

        public string FindText { get; set; }
        public string ReplaceText { get; set; }
        public bool MatchCase { get; set; }
        public bool MatchWholeWord { get; set; }
        public bool SearchUp { get; set; }
        public bool SearchInSelection { get; set; }
        public FindReplaceSearchType SearchType { get; set; }

        /// <summary>The regular expression the options search with.</summary>
        internal Regex CreateRegex()
        {
            string pattern;
            switch (SearchType)
            {
                case FindReplaceSearchType.RegularExpression:
                    pattern = FindText;
                    break;
                case FindReplaceSearchType.Wildcard:
                    pattern = Regex.Escape(FindText).Replace(@"\*", ".*?").Replace(@"\?", ".");
                    break;
                default:
                    pattern = Regex.Escape(FindText);
                    break;
            }
            if (MatchWholeWord) pattern = @"(?<![\w$#])(?:" + pattern + @")(?![\w$#])";
            RegexOptions options = RegexOptions.Multiline | RegexOptions.CultureInvariant;
            if (!MatchCase) options |= RegexOptions.IgnoreCase;
            return new Regex(pattern, options);
        }
    }

    public class FindReplaceResult
    {
        internal FindReplaceResult(int startOffset, int endOffset)
        {
            TextRange = new TextRange(startOffset, endOffset);
        }

        public TextRange TextRange { get; private set; }
        public int StartOffset { get { return TextRange.StartOffset; } }
        public int EndOffset { get { return TextRange.EndOffset; } }
        public int Length { get { return TextRange.Length; } }
    }

    public class FindReplaceResultSet
    {
        private readonly List<FindReplaceResult> results = new List<FindReplaceResult>();

        public int Count { get { return results.Count; } }
        public FindReplaceResult this[int index] { get { return results[index]; } }

        /// <summary>Set when the search went past the end (or start) and went on from the other side.</summary>
        public bool PastSearchStartOffset { get; internal set; }

        /// <summary>Number of replacements made.</summary>
        public int ReplaceCount { get; internal set; }

        internal void Add(FindReplaceResult result) { results.Add(result); }
    }

    /// <summary>Find and replace in a view.</summary>
    public class FindReplace
    {
        private readonly EditorView view;

        internal FindReplace(EditorView view)
        {
            this.view = view;
            IncrementalSearch = new IncrementalSearch(view);
        }

        public IncrementalSearch IncrementalSearch { get; private set; }

        private void Range(FindReplaceOptions options, out int start, out int end)
        {
            start = 0;
            end = view.Document.Length;
            if (options.SearchInSelection && view.Selection.AbsoluteLength > 0)
            {
                start = view.Selection.FirstOffset;
                end = view.Selection.LastOffset;
            }
        }

        private static List<Match> Matches(Regex regex, string text, int start, int end)
        {
            List<Match> matches = new List<Match>();
            foreach (Match m in regex.Matches(text.Substring(0, end), start))
                if (m.Length > 0) matches.Add(m);
            return matches;
        }

        /// <summary>Selects the next match after the selection (before it with SearchUp), wrapping around.</summary>
        public FindReplaceResultSet Find(FindReplaceOptions options)
        {
            FindReplaceResultSet results = new FindReplaceResultSet();
            if (string.IsNullOrEmpty(options.FindText)) return results;

            int start, end;
            bool inSelection = options.SearchInSelection && view.Selection.AbsoluteLength > 0;
            Range(options, out start, out end);
            List<Match> matches = Matches(options.CreateRegex(), view.Document.Text, start, end);
            if (matches.Count == 0) return results;

            Match found = null;
            if (inSelection) found = options.SearchUp ? matches[matches.Count - 1] : matches[0];
            else if (options.SearchUp)
            {
                int from = view.Selection.FirstOffset;
                for (int i = matches.Count - 1; i >= 0 && found == null; i--) if (matches[i].Index + matches[i].Length <= from && matches[i].Index < from) found = matches[i];
                if (found == null)
                {
                    found = matches[matches.Count - 1];
                    results.PastSearchStartOffset = true;
                }
            }
            else
            {
                int from = view.Selection.LastOffset;
                for (int i = 0; i < matches.Count && found == null; i++) if (matches[i].Index >= from) found = matches[i];
                if (found == null)
                {
                    found = matches[0];
                    results.PastSearchStartOffset = true;
                }
            }

            results.Add(new FindReplaceResult(found.Index, found.Index + found.Length));
            if (!inSelection)
            {
                view.SetSelection(found.Index, found.Index + found.Length);
                view.ScrollToCaret();
            }
            return results;
        }

        /// <summary>Replaces the selection when it is a match, then finds the next match.</summary>
        public FindReplaceResultSet Replace(FindReplaceOptions options)
        {
            FindReplaceResultSet results = new FindReplaceResultSet();
            if (string.IsNullOrEmpty(options.FindText)) return results;
            string selected = view.SelectedText;
            Match m = options.CreateRegex().Match(selected);
            if (selected.Length > 0 && m.Success && m.Index == 0 && m.Length == selected.Length)
            {
                view.Replace(DocumentModificationType.Replace, ReplacementFor(options, m));
                results.ReplaceCount = 1;
            }
            FindReplaceResultSet found = Find(options);
            for (int i = 0; i < found.Count; i++) results.Add(found[i]);
            return results;
        }

        /// <summary>Replaces every match in the document (or selection) as one undo step.</summary>
        public FindReplaceResultSet ReplaceAll(FindReplaceOptions options)
        {
            FindReplaceResultSet results = new FindReplaceResultSet();
            if (string.IsNullOrEmpty(options.FindText) || view.Document.ReadOnly) return results;
            int start, end;
            Range(options, out start, out end);
            string text = view.Document.Text.Substring(start, end - start);
            Regex regex = options.CreateRegex();
            int count = 0;
            string replaced = regex.Replace(text, delegate (Match m)
            {
                if (m.Length == 0) return m.Value;
                count++;
                return ReplacementFor(options, m);
            });
            if (count > 0)
            {
                view.Document.Modify(DocumentModificationType.Replace, start, end - start, replaced, null);
                view.SetSelection(start, start);
            }
            results.ReplaceCount = count;
            return results;
        }

        private static string ReplacementFor(FindReplaceOptions options, Match m)
        {
            string replace = options.ReplaceText ?? string.Empty;
            return options.SearchType == FindReplaceSearchType.RegularExpression ? m.Result(replace) : replace;
        }
    }

    /// <summary>
    /// Search as you type: after PerformSearch, typed characters extend the text searched for and
    /// the next match is selected; Backspace shortens it, Escape or a click ends the search.
    /// PerformSearch while active goes to the next match.
    /// </summary>
    public class IncrementalSearch
    {
        private readonly EditorView view;
        private int startOffset;

        internal IncrementalSearch(EditorView view)
        {
            this.view = view;
            FindText = string.Empty;
        }

        public bool IsActive { get; private set; }
        public bool SearchUp { get; private set; }
        public string FindText { get; private set; }

        public void PerformSearch(bool searchUp)
        {
            SearchUp = searchUp;
            if (!IsActive)
            {
                IsActive = true;
                FindText = string.Empty;
                startOffset = view.Selection.FirstOffset;
                return;
            }
            if (FindText.Length == 0) return;
            startOffset = searchUp ? view.Selection.FirstOffset - 1 : view.Selection.FirstOffset + 1;
            Search();
        }

        public void Stop()
        {
            IsActive = false;
        }

        private bool Search()
        {
            string text = view.Document.Text;
            int index;
            if (SearchUp)
            {
                int from = Math.Min(text.Length - 1, Math.Max(-1, startOffset + FindText.Length - 1));
                index = from < 0 ? -1 : text.LastIndexOf(FindText, from, StringComparison.CurrentCultureIgnoreCase);
                if (index < 0) index = text.LastIndexOf(FindText, StringComparison.CurrentCultureIgnoreCase);
            }
            else
            {
                index = text.IndexOf(FindText, Math.Max(0, Math.Min(startOffset, text.Length)), StringComparison.CurrentCultureIgnoreCase);
                if (index < 0) index = text.IndexOf(FindText, StringComparison.CurrentCultureIgnoreCase);
            }
            if (index < 0) return false;
            startOffset = index;
            view.SetSelection(index, index + FindText.Length);
            view.ScrollToCaret();
            return true;
        }

        internal bool ProcessChar(char c)
        {
            if (!IsActive || char.IsControl(c)) return false;
            FindText += c;
            if (!Search()) FindText = FindText.Substring(0, FindText.Length - 1);
            return true;
        }

        internal bool ProcessKey(Keys keyData)
        {
            if (!IsActive) return false;
            switch (keyData)
            {
                case Keys.Back:
                    if (FindText.Length > 0) FindText = FindText.Substring(0, FindText.Length - 1);
                    if (FindText.Length > 0) Search();
                    return true;
                case Keys.Escape:
                case Keys.Enter:
                    Stop();
                    return true;
            }
            // A modifier alone, as before Ctrl+I or a capital letter, leaves the search going.
            Keys code = keyData & Keys.KeyCode;
            if (code == Keys.ControlKey || code == Keys.ShiftKey || code == Keys.Menu) return false;
            // Other keys with a modifier or navigation end the search and do their own work.
            if ((keyData & (Keys.Control | Keys.Alt)) != 0 || (keyData & Keys.KeyCode) < Keys.Space || (keyData & Keys.KeyCode) >= Keys.PageUp && (keyData & Keys.KeyCode) <= Keys.Down) Stop();
            return false;
        }
    }

    #endregion

    #region Macros

    /// <summary>Recording of typed text and editing keys into a macro.</summary>
    public class MacroRecording
    {
        private readonly SyntaxEditor editor;
        private List<EditCommand> recorded;
        private MacroRecordingState state;

        internal MacroRecording(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        public MacroRecordingState State
        {
            get { return state; }
            private set
            {
                if (state == value) return;
                state = value;
                editor.OnMacroRecordingStateChanged();
            }
        }

        /// <summary>The macro recorded last, or null.</summary>
        public MacroCommand LastMacroCommand { get; private set; }

        internal void Record(EditCommand command)
        {
            if (state == MacroRecordingState.Recording) recorded.Add(command);
        }

        internal void ToggleRecording()
        {
            if (state == MacroRecordingState.Stopped)
            {
                recorded = new List<EditCommand>();
                State = MacroRecordingState.Recording;
            }
            else
            {
                LastMacroCommand = new MacroCommand(recorded);
                recorded = null;
                State = MacroRecordingState.Stopped;
            }
        }

        internal void PauseResume()
        {
            if (state == MacroRecordingState.Recording) State = MacroRecordingState.Paused;
            else if (state == MacroRecordingState.Paused) State = MacroRecordingState.Recording;
        }

        internal void Cancel()
        {
            recorded = null;
            State = MacroRecordingState.Stopped;
        }
    }

    #endregion

    #region IntelliPrompt

    public class IntelliPrompt
    {
        internal IntelliPrompt(SyntaxEditor editor)
        {
            SmartTag = new IntelliPromptSmartTag();
            MemberList = new IntelliPromptMemberList(editor);
        }

        public bool DropShadowEnabled { get; set; }
        public IntelliPromptSmartTag SmartTag { get; private set; }
        public IntelliPromptMemberList MemberList { get; private set; }
    }

    /// <summary>
    /// A completion list shown below the caret (Ctrl+Space): typing narrows it to the items that start
    /// with the word before the caret; Enter, Tab or a double click puts the chosen item in place of
    /// that word; Escape closes it.
    /// </summary>
    public class IntelliPromptMemberList
    {
        private readonly SyntaxEditor editor;
        private readonly List<IntelliPromptMemberListItem> items = new List<IntelliPromptMemberListItem>();
        private ListBox listBox;
        private EditorView shownIn;

        internal IntelliPromptMemberList(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        public int Count { get { return items.Count; } }
        public IntelliPromptMemberListItem this[int index] { get { return items[index]; } }
        public bool Visible { get { return listBox != null && listBox.Visible; } }

        public void Add(IntelliPromptMemberListItem item) { items.Add(item); }

        public void Clear()
        {
            items.Clear();
            Abort();
        }

        public void Show() { Show(editor.SelectedView); }

        internal void Show(EditorView view)
        {
            if (items.Count == 0) return;
            Abort();
            shownIn = view;
            listBox = new ListBox();
            listBox.Font = view.TextBox.Font;
            listBox.IntegralHeight = false;
            listBox.Size = new Size(220, Math.Min(10, items.Count) * listBox.ItemHeight + 6);
            listBox.DoubleClick += delegate { Complete(); };
            Filter();
            Point p = view.TextBox.GetPositionFromCharIndex(view.CaretOffset);
            p.Offset(view.TextBox.Left, view.TextBox.Top + view.TextBox.Font.Height);
            listBox.Location = p;
            view.Panel.Controls.Add(listBox);
            listBox.BringToFront();
        }

        public void Abort()
        {
            if (listBox == null) return;
            listBox.Parent.Controls.Remove(listBox);
            listBox.Dispose();
            listBox = null;
        }

        private int WordStart()
        {
            string text = editor.Document.Text;
            int start = shownIn.CaretOffset;
            while (start > 0 && EditorView.IsWordChar(text[start - 1])) start--;
            return start;
        }

        private void Filter()
        {
            int start = WordStart();
            string prefix = editor.Document.Text.Substring(start, shownIn.CaretOffset - start);
            listBox.BeginUpdate();
            listBox.Items.Clear();
            foreach (IntelliPromptMemberListItem item in items)
                if (item.Text.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase)) listBox.Items.Add(item);
            if (listBox.Items.Count > 0) listBox.SelectedIndex = 0;
            listBox.EndUpdate();
        }

        private void Complete()
        {
            IntelliPromptMemberListItem item = listBox == null ? null : listBox.SelectedItem as IntelliPromptMemberListItem;
            EditorView view = shownIn;
            Abort();
            if (item == null) return;
            int start = WordStart();
            view.SetSelection(start, view.CaretOffset);
            view.Replace(DocumentModificationType.TextInsert, item.Text);
        }

        /// <summary>Keys while the list is open: arrows move in the list, Enter/Tab complete, Escape closes.</summary>
        internal bool ProcessKey(EditorView view, Keys keyData)
        {
            if (listBox == null || view != shownIn) return false;
            switch (keyData)
            {
                case Keys.Up:
                    if (listBox.SelectedIndex > 0) listBox.SelectedIndex--;
                    return true;
                case Keys.Down:
                    if (listBox.SelectedIndex < listBox.Items.Count - 1) listBox.SelectedIndex++;
                    return true;
                case Keys.Enter:
                case Keys.Tab:
                    Complete();
                    return true;
                case Keys.Escape:
                    Abort();
                    return true;
                case Keys.Back:
                    view.TextBox.BeginInvoke(new MethodInvoker(delegate { if (listBox != null) Filter(); }));
                    return false;
            }
            if ((keyData & Keys.KeyCode) >= Keys.A && (keyData & Keys.KeyCode) <= Keys.Z || (keyData & Keys.KeyCode) >= Keys.D0 && (keyData & Keys.KeyCode) <= Keys.D9)
            {
                view.TextBox.BeginInvoke(new MethodInvoker(delegate { if (listBox != null) Filter(); }));
                return false;
            }
            Abort();
            return false;
        }
    }

    #endregion

    #region Printing

    /// <summary>Prints the document text page by page, with the title (or file name) at the top and
    /// optional line numbers.</summary>
    internal class DocumentPrinter
    {
        private readonly SyntaxEditor editor;
        private int nextLine;
        private int page;

        internal DocumentPrinter(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        internal PrintDocument CreatePrintDocument()
        {
            PrintDocument printDocument = new PrintDocument();
            printDocument.DefaultPageSettings = editor.PrintSettings.PageSettings;
            printDocument.DocumentName = Title;
            printDocument.BeginPrint += delegate
            {
                nextLine = 0;
                page = 0;
            };
            printDocument.PrintPage += PrintPage;
            return printDocument;
        }

        private string Title
        {
            get
            {
                if (!string.IsNullOrEmpty(editor.Document.Filename)) return editor.Document.Filename;
                if (!string.IsNullOrEmpty(editor.PrintSettings.DocumentTitle)) return editor.PrintSettings.DocumentTitle;
                return editor.Document.HeaderText ?? string.Empty;
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Document document = editor.Document;
            Graphics g = e.Graphics;
            Rectangle bounds = e.MarginBounds;
            page++;
            using (Font font = new Font(editor.Font.FontFamily, editor.Font.Size))
            using (Font headerFont = new Font(editor.Font.FontFamily, editor.Font.Size, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(g);
                float y = bounds.Top;
                string header = string.Format("{0}    - {1} -", Title, page);
                g.DrawString(header, headerFont, Brushes.Black, bounds.Left, y);
                y += lineHeight * 2;

                float numberWidth = 0;
                if (editor.PrintSettings.LineNumberMarginVisible)
                    numberWidth = g.MeasureString(new string('9', document.Lines.Count.ToString().Length + 1), font).Width;

                StringFormat format = new StringFormat(StringFormat.GenericTypographic);
                format.SetTabStops(0, new float[] { g.MeasureString(new string(' ', Math.Max(1, document.TabSize)), font, PointF.Empty, format).Width });
                while (nextLine < document.Lines.Count && y + lineHeight <= bounds.Bottom)
                {
                    if (numberWidth > 0)
                        g.DrawString((nextLine + 1).ToString(), font, Brushes.Gray, bounds.Left, y);
                    RectangleF area = new RectangleF(bounds.Left + numberWidth, y, bounds.Width - numberWidth, lineHeight);
                    g.DrawString(document.Lines[nextLine].Text, font, Brushes.Black, area, format);
                    y += lineHeight;
                    nextLine++;
                }
            }
            e.HasMorePages = nextLine < document.Lines.Count;
        }
    }

    #endregion
}

namespace ActiproSoftware.SyntaxEditor.Commands
{
    /// <summary>An action on a view, run through EditorView.RaiseEditCommand.</summary>
    public abstract class EditCommand
    {
        internal abstract void Execute(EditorView view);
    }

    /// <summary>Recorded commands played back in order.</summary>
    public class MacroCommand : EditCommand
    {
        private readonly List<EditCommand> commands;

        internal MacroCommand(List<EditCommand> commands)
        {
            this.commands = new List<EditCommand>(commands);
        }

        public int Count { get { return commands.Count; } }

        internal override void Execute(EditorView view)
        {
            foreach (EditCommand command in commands) command.Execute(view);
        }
    }

    /// <summary>Runs the last recorded macro.</summary>
    public class RunMacroCommand : EditCommand
    {
        internal override void Execute(EditorView view)
        {
            MacroRecording recording = view.Editor.MacroRecording;
            if (recording.State != MacroRecordingState.Stopped || recording.LastMacroCommand == null) return;
            recording.LastMacroCommand.Execute(view);
        }
    }

    /// <summary>Starts recording, or stops it and keeps the macro.</summary>
    public class ToggleMacroRecordingCommand : EditCommand
    {
        internal override void Execute(EditorView view) { view.Editor.MacroRecording.ToggleRecording(); }
    }

    public class PauseResumeMacroRecordingCommand : EditCommand
    {
        internal override void Execute(EditorView view) { view.Editor.MacroRecording.PauseResume(); }
    }

    /// <summary>Stops recording and drops what was recorded.</summary>
    public class CancelMacroRecordingCommand : EditCommand
    {
        internal override void Execute(EditorView view) { view.Editor.MacroRecording.Cancel(); }
    }

    internal class TypingCommand : EditCommand
    {
        private readonly string text;

        internal TypingCommand(string text)
        {
            this.text = text;
        }

        internal override void Execute(EditorView view) { view.TypeText(text); }
    }

    internal class KeyCommand : EditCommand
    {
        private readonly Keys keys;

        internal KeyCommand(Keys keys)
        {
            this.keys = keys;
        }

        internal override void Execute(EditorView view) { view.PerformKey(keys); }
    }
}
