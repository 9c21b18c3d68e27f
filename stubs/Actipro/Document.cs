// Stand-in for Actipro SyntaxEditor: the document (text with "\n" line ends, lines, tokens, undo/redo, span indicators).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>
    /// The text an editor shows. Line ends are stored as a single "\n"; GetText writes them with a
    /// chosen LineTerminator. Every change goes through ReplaceText, which records it for undo.
    /// </summary>
    public class Document
    {
        private string text = string.Empty;
        private bool modified;
        private SyntaxLanguage language;

        public Document()
        {
            TabSize = 4;
            HeaderText = string.Empty;
            FooterText = string.Empty;
            Lines = new DocumentLineCollection(this);
            Tokens = new TokenCollection(this);
            UndoRedo = new UndoRedoManager(this);
            SpanIndicatorLayers = new SpanIndicatorLayerCollection(this);
        }

        #region Events

        /// <summary>Raised after every change of the text.</summary>
        public event DocumentModificationEventHandler TextChanged;

        public event EventHandler ModifiedChanged;

        public event UndoRedoStateChangedEventHandler UndoRedoStateChanged;

        /// <summary>Raised when something that is drawn but is not text changes (line colours, indicators,
        /// bookmarks, language).</summary>
        internal event EventHandler AppearanceChanged;

        internal void OnAppearanceChanged()
        {
            if (AppearanceChanged != null) AppearanceChanged(this, EventArgs.Empty);
        }

        internal void OnUndoRedoStateChanged()
        {
            if (UndoRedoStateChanged != null)
                UndoRedoStateChanged(this, new UndoRedoStateChangedEventArgs(UndoRedo.CanUndo, UndoRedo.CanRedo));
        }

        #endregion

        #region Properties

        /// <summary>The whole text. Setting it replaces the text as one undoable change.</summary>
        public string Text
        {
            get { return text; }
            set { ReplaceText(DocumentModificationType.TextUpdate, 0, text.Length, value ?? string.Empty); }
        }

        public int Length { get { return text.Length; } }

        public string Filename { get; set; }

        public int TabSize { get; set; }

        public bool AutoConvertTabsToSpaces { get; set; }

        public string HeaderText { get; set; }

        public string FooterText { get; set; }

        public bool SemanticParsingEnabled { get; set; }

        public bool ReadOnly { get; set; }

        public bool Modified
        {
            get { return modified; }
            set
            {
                if (modified == value) return;
                modified = value;
                if (ModifiedChanged != null) ModifiedChanged(this, EventArgs.Empty);
            }
        }

        public SyntaxLanguage Language
        {
            get { return language; }
            set
            {
                language = value;
                Tokens.Invalidate();
                OnAppearanceChanged();
            }
        }

        public DocumentLineCollection Lines { get; private set; }

        public TokenCollection Tokens { get; private set; }

        public UndoRedoManager UndoRedo { get; private set; }

        public SpanIndicatorLayerCollection SpanIndicatorLayers { get; private set; }

        #endregion

        #region Text

        public string GetSubstring(int offset, int length)
        {
            return text.Substring(offset, length);
        }

        public string GetSubstring(TextRange range)
        {
            return text.Substring(range.FirstOffset, range.AbsoluteLength);
        }

        /// <summary>The text with its line ends written as the terminator asks.</summary>
        public string GetText(LineTerminator lineTerminator)
        {
            return text.Replace("\n", GetLineTerminatorText(lineTerminator));
        }

        public static string GetLineTerminatorText(LineTerminator lineTerminator)
        {
            switch (lineTerminator)
            {
                case LineTerminator.CarriageReturnNewline: return "\r\n";
                case LineTerminator.CarriageReturn: return "\r";
                case LineTerminator.Newline: return "\n";
                default: return Environment.NewLine;
            }
        }

        public string GetTokenText(IToken token)
        {
            if (token == null || token.Length == 0) return string.Empty;
            return text.Substring(token.StartOffset, token.Length);
        }

        public TokenStream GetTokenStream(IToken token)
        {
            return new TokenStream(Tokens, Tokens.IndexOf(token.StartOffset));
        }

        public bool InsertText(DocumentModificationType type, int offset, string insertText)
        {
            return ReplaceText(type, offset, 0, insertText);
        }

        public bool DeleteText(DocumentModificationType type, int offset, int length)
        {
            return ReplaceText(type, offset, length, string.Empty);
        }

        public bool ReplaceText(DocumentModificationType type, int offset, int length, string replaceText)
        {
            return Modify(type, offset, length, replaceText, null);
        }

        /// <summary>Line ends of any kind become "\n".</summary>
        internal static string NormalizeLineEnds(string value)
        {
            if (value.IndexOf('\r') < 0) return value;
            return value.Replace("\r\n", "\n").Replace('\r', '\n');
        }

        /// <summary>Applies one change, records it for undo (unless it is an undo or redo) and raises TextChanged.</summary>
        internal bool Modify(DocumentModificationType type, int offset, int length, string insertText, object source)
        {
            insertText = NormalizeLineEnds(insertText ?? string.Empty);
            if (offset < 0 || length < 0 || offset + length > text.Length) throw new ArgumentOutOfRangeException("offset");
            string deleted = text.Substring(offset, length);
            if (deleted.Length == 0 && insertText.Length == 0) return false;

            DocumentModification modification = new DocumentModification(type, offset, deleted, insertText);
            modification.Source = source;

            text = text.Substring(0, offset) + insertText + text.Substring(offset + length);
            Lines.Update(modification);
            Tokens.Invalidate();
            SpanIndicatorLayers.Update(modification);

            if (!modification.IsUndoRedo) UndoRedo.Record(modification);

            if (TextChanged != null) TextChanged(this, new DocumentModificationEventArgs(modification));
            Modified = true;
            return true;
        }

        #endregion
    }

    #region Lines

    /// <summary>One line of the document, without its line end.</summary>
    public class DocumentLine
    {
        private readonly Document document;
        private Color backColor = Color.Empty;
        private Color borderTopColor = Color.Empty;
        private Color borderBottomColor = Color.Empty;
        private bool bookmark;

        internal DocumentLine(Document document)
        {
            this.document = document;
        }

        public int Index { get; internal set; }
        public int StartOffset { get; internal set; }
        public int Length { get; internal set; }
        public int EndOffset { get { return StartOffset + Length; } }
        public TextRange TextRange { get { return new TextRange(StartOffset, EndOffset); } }
        public string Text { get { return document.GetSubstring(StartOffset, Length); } }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; document.OnAppearanceChanged(); }
        }

        public Color BorderTopColor
        {
            get { return borderTopColor; }
            set { borderTopColor = value; document.OnAppearanceChanged(); }
        }

        public Color BorderBottomColor
        {
            get { return borderBottomColor; }
            set { borderBottomColor = value; document.OnAppearanceChanged(); }
        }

        /// <summary>Whether the line carries a bookmark.</summary>
        public bool Bookmark
        {
            get { return bookmark; }
            set { bookmark = value; document.OnAppearanceChanged(); }
        }

        public override string ToString() { return Text; }
    }

    /// <summary>
    /// The lines of a document. Line objects live as long as their line: a change keeps the lines
    /// around it, so their colours and bookmarks stay where they were.
    /// </summary>
    public class DocumentLineCollection : IEnumerable<DocumentLine>
    {
        private readonly Document document;
        private readonly List<DocumentLine> lines = new List<DocumentLine>();

        internal DocumentLineCollection(Document document)
        {
            this.document = document;
            lines.Add(new DocumentLine(document));
        }

        public int Count { get { return lines.Count; } }

        public DocumentLine this[int index] { get { return lines[index]; } }

        /// <summary>Index of the line that holds the offset.</summary>
        public int IndexOf(int offset)
        {
            int lo = 0, hi = lines.Count - 1;
            while (lo < hi)
            {
                int mid = (lo + hi + 1) / 2;
                if (lines[mid].StartOffset <= offset) lo = mid; else hi = mid - 1;
            }
            return lo;
        }

        public IEnumerator<DocumentLine> GetEnumerator() { return lines.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return lines.GetEnumerator(); }

        internal void Update(DocumentModification modification)
        {
            int first = IndexOf(modification.Offset);
            int removed = CountLineEnds(modification.DeletedText);
            int added = CountLineEnds(modification.InsertedText);

            lines.RemoveRange(first + 1, removed);
            for (int i = 0; i < added; i++) lines.Insert(first + 1, new DocumentLine(document));

            string text = document.Text;
            int offset = lines[first].StartOffset;
            for (int i = first; i < lines.Count; i++)
            {
                int end = text.IndexOf('\n', offset);
                if (end < 0 || i == lines.Count - 1) end = text.Length;
                lines[i].Index = i;
                lines[i].StartOffset = offset;
                lines[i].Length = end - offset;
                offset = end + 1;
            }
        }

        private static int CountLineEnds(string value)
        {
            int n = 0;
            for (int i = 0; i < value.Length; i++) if (value[i] == '\n') n++;
            return n;
        }
    }

    #endregion

    #region Undo / redo

    /// <summary>The changes that Undo or Redo would reverse or repeat.</summary>
    public class UndoRedoStack
    {
        internal readonly List<DocumentModification> Items = new List<DocumentModification>();

        public int Count { get { return Items.Count; } }

        internal DocumentModification Pop()
        {
            DocumentModification modification = Items[Items.Count - 1];
            Items.RemoveAt(Items.Count - 1);
            return modification;
        }
    }

    /// <summary>Undo and redo of document changes. Consecutive typing is undone as one step.</summary>
    public class UndoRedoManager
    {
        private readonly Document document;

        internal UndoRedoManager(Document document)
        {
            this.document = document;
            UndoStack = new UndoRedoStack();
            RedoStack = new UndoRedoStack();
        }

        public UndoRedoStack UndoStack { get; private set; }
        public UndoRedoStack RedoStack { get; private set; }
        public bool CanUndo { get { return UndoStack.Count > 0; } }
        public bool CanRedo { get { return RedoStack.Count > 0; } }

        /// <summary>The offset the caret goes to after the last Undo or Redo.</summary>
        internal int LastCaretOffset { get; private set; }

        internal void Record(DocumentModification modification)
        {
            List<DocumentModification> items = UndoStack.Items;
            DocumentModification last = items.Count > 0 ? items[items.Count - 1] : null;
            if (last != null && last.Type == DocumentModificationType.Typing && modification.Type == DocumentModificationType.Typing
                && last.DeletedLength == 0 && modification.DeletedLength == 0
                && modification.Offset == last.InsertionEndOffset && modification.InsertedText.IndexOf('\n') < 0
                && !char.IsWhiteSpace(last.InsertedText[last.InsertedLength - 1]))
            {
                items[items.Count - 1] = new DocumentModification(DocumentModificationType.Typing, last.Offset, string.Empty, last.InsertedText + modification.InsertedText);
            }
            else
            {
                items.Add(modification);
            }
            RedoStack.Items.Clear();
            document.OnUndoRedoStateChanged();
        }

        public void Undo()
        {
            if (!CanUndo || document.ReadOnly) return;
            DocumentModification m = UndoStack.Pop();
            RedoStack.Items.Add(m);
            LastCaretOffset = m.Offset + m.DeletedLength;
            document.Modify(DocumentModificationType.Undo, m.Offset, m.InsertedLength, m.DeletedText, null);
            document.OnUndoRedoStateChanged();
        }

        public void Redo()
        {
            if (!CanRedo || document.ReadOnly) return;
            DocumentModification m = RedoStack.Pop();
            UndoStack.Items.Add(m);
            LastCaretOffset = m.Offset + m.InsertedLength;
            document.Modify(DocumentModificationType.Redo, m.Offset, m.DeletedLength, m.InsertedText, null);
            document.OnUndoRedoStateChanged();
        }

        public void ClearStacks()
        {
            UndoStack.Items.Clear();
            RedoStack.Items.Clear();
            document.OnUndoRedoStateChanged();
        }
    }

    #endregion

    #region Span indicators

    /// <summary>A mark drawn under a range of text.</summary>
    public abstract class SpanIndicator
    {
        protected SpanIndicator(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public TextRange TextRange { get; internal set; }

        public SpanIndicatorLayer Layer { get; internal set; }
    }

    /// <summary>A wavy underline, as for syntax errors.</summary>
    public class WaveLineSpanIndicator : SpanIndicator
    {
        public WaveLineSpanIndicator(Color color) : base(color) { }
    }

    /// <summary>A named set of span indicators; layers with a higher priority are drawn last.</summary>
    public class SpanIndicatorLayer : IEnumerable<SpanIndicator>
    {
        private readonly List<SpanIndicator> indicators = new List<SpanIndicator>();
        internal Document Document;

        public SpanIndicatorLayer(string key, int displayPriority)
        {
            Key = key;
            DisplayPriority = displayPriority;
        }

        public string Key { get; private set; }
        public int DisplayPriority { get; set; }
        public int Count { get { return indicators.Count; } }
        public SpanIndicator this[int index] { get { return indicators[index]; } }

        public void Add(SpanIndicator indicator, TextRange textRange)
        {
            indicator.TextRange = new TextRange(textRange.FirstOffset, textRange.LastOffset);
            indicator.Layer = this;
            indicators.Add(indicator);
            if (Document != null) Document.OnAppearanceChanged();
        }

        public void Remove(SpanIndicator indicator)
        {
            indicators.Remove(indicator);
            if (Document != null) Document.OnAppearanceChanged();
        }

        public void Clear()
        {
            indicators.Clear();
            if (Document != null) Document.OnAppearanceChanged();
        }

        public bool OverlapsWith(TextRange textRange)
        {
            TextRange range = new TextRange(textRange.FirstOffset, textRange.LastOffset);
            foreach (SpanIndicator indicator in indicators)
            {
                if (indicator.TextRange.OverlapsWith(range)) return true;
            }
            return false;
        }

        public IEnumerator<SpanIndicator> GetEnumerator() { return indicators.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return indicators.GetEnumerator(); }

        /// <summary>Moves the indicators with the text; an indicator whose text is removed goes too.</summary>
        internal void Update(DocumentModification m)
        {
            int delta = m.InsertedLength - m.DeletedLength;
            for (int i = indicators.Count - 1; i >= 0; i--)
            {
                TextRange r = indicators[i].TextRange;
                if (r.FirstOffset >= m.DeletionEndOffset)
                    indicators[i].TextRange = new TextRange(r.FirstOffset + delta, r.LastOffset + delta);
                else if (r.LastOffset > m.Offset)
                {
                    int end = r.LastOffset >= m.DeletionEndOffset ? r.LastOffset + delta : m.InsertionEndOffset;
                    int start = Math.Min(r.FirstOffset, m.Offset);
                    if (end <= start) indicators.RemoveAt(i);
                    else indicators[i].TextRange = new TextRange(start, end);
                }
            }
        }
    }

    public class SpanIndicatorLayerCollection : IEnumerable<SpanIndicatorLayer>
    {
        private readonly Document document;
        private readonly List<SpanIndicatorLayer> layers = new List<SpanIndicatorLayer>();

        internal SpanIndicatorLayerCollection(Document document)
        {
            this.document = document;
        }

        public int Count { get { return layers.Count; } }

        /// <summary>The layer with the key, or null.</summary>
        public SpanIndicatorLayer this[string key]
        {
            get { return layers.Find(delegate (SpanIndicatorLayer l) { return l.Key == key; }); }
        }

        public SpanIndicatorLayer this[int index] { get { return layers[index]; } }

        public void Add(SpanIndicatorLayer layer)
        {
            layer.Document = document;
            layers.Add(layer);
            layers.Sort(delegate (SpanIndicatorLayer a, SpanIndicatorLayer b) { return a.DisplayPriority.CompareTo(b.DisplayPriority); });
            document.OnAppearanceChanged();
        }

        public void Remove(SpanIndicatorLayer layer)
        {
            layers.Remove(layer);
            document.OnAppearanceChanged();
        }

        public void Clear()
        {
            layers.Clear();
            document.OnAppearanceChanged();
        }

        public IEnumerator<SpanIndicatorLayer> GetEnumerator() { return layers.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return layers.GetEnumerator(); }

        internal void Update(DocumentModification modification)
        {
            foreach (SpanIndicatorLayer layer in layers) layer.Update(modification);
        }
    }

    #endregion
}
