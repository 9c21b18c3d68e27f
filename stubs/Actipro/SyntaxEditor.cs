// Stand-in for Actipro SyntaxEditor: the editor control, showing its Document in one to four RichTextBox views.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using ActiproSoftware.SyntaxEditor.Commands;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>
    /// A code editor: the Document is shown in a view (two or four with splits), each a RichTextBox
    /// with a margin for bookmarks and line numbers. Typing, undo/redo, clipboard, indenting, case
    /// changes, find/replace, bookmarks, macros and printing work on the Document.
    /// </summary>
    public class SyntaxEditor : UserControl
    {
        private Document document;
        private readonly List<EditorView> views = new List<EditorView>();
        private EditorView selectedView;
        private Control layoutRoot;
        private bool hasHorizontalSplit;
        private bool hasVerticalSplit;
        private bool overwriteMode;
        private bool lineNumberMarginVisible = true;
        private int lineNumberMarginWidth = 20;
        private int indicatorMarginWidth = 10;
        private int selectionMarginWidth = 2;
        private bool whitespaceSpacesVisible;
        private bool whitespaceTabsVisible;
        private bool whitespaceLineEndsVisible;
        private bool indentationGuidesVisible;

        public SyntaxEditor()
        {
            Caret = new Caret(this);
            MacroRecording = new MacroRecording(this);
            PrintSettings = new PrintSettings();
            IntelliPrompt = new IntelliPrompt(this);
            RendererResolved = new EditorRenderer();
            ColumnGuides = new List<ColumnGuide>();
            IndentType = IndentType.Block;
            SelectionModesEnabled = SelectionModes.All;
            WhitespaceHardLineEndCharacter = '\u00b6';
            WhitespaceSoftLineEndCharacter = '\u00b6';
            LineTerminator = LineTerminator.CarriageReturnNewline;
            base.Font = new Font(FontFamily.GenericMonospace, 10f);

            selectedView = new EditorView(this);
            views.Add(selectedView);
            BuildLayout();
            Document = new Document();
        }

        #region Events

        public event SelectionEventHandler SelectionChanged;
        public event DocumentModificationEventHandler DocumentTextChanged;
        public event EventHandler DocumentModifiedChanged;
        public event UndoRedoStateChangedEventHandler DocumentUndoRedoStateChanged;
        public event EventHandler MacroRecordingStateChanged;
        public event EventHandler OverwriteModeChanged;
        public event PasteDragDropEventHandler PasteDragDrop;

        internal void OnViewSelectionChanged(EditorView view)
        {
            if (view != selectedView) return;
            if (SelectionChanged != null) SelectionChanged(this, new SelectionEventArgs(view.Selection, Caret));
        }

        // The keys and mouse events of the views' text boxes are the editor's own.
        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void RaiseKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
        internal void RaiseMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void RaiseMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void RaiseMouseClick(MouseEventArgs e) { OnMouseClick(e); }
        internal void RaiseMouseDoubleClick(MouseEventArgs e) { OnMouseDoubleClick(e); }
        internal void RaiseMouseWheel(MouseEventArgs e) { OnMouseWheel(e); }

        internal void OnMacroRecordingStateChanged()
        {
            if (MacroRecordingStateChanged != null) MacroRecordingStateChanged(this, EventArgs.Empty);
        }

        /// <summary>Lets the handlers of PasteDragDrop see and change pasted or dropped data; returns the
        /// text to insert, or null when there is none or a handler cancelled.</summary>
        internal string OnPasteDragDrop(IDataObject data, PasteDragDropSource source)
        {
            string text = null;
            if (data != null)
            {
                if (data.GetDataPresent(DataFormats.UnicodeText)) text = data.GetData(DataFormats.UnicodeText) as string;
                else if (data.GetDataPresent(DataFormats.Text)) text = data.GetData(DataFormats.Text) as string;
            }
            PasteDragDropEventArgs e = new PasteDragDropEventArgs(data, source, text);
            if (PasteDragDrop != null) PasteDragDrop(this, e);
            return e.Cancel ? null : e.Text;
        }

        #endregion

        #region Document

        public Document Document
        {
            get { return document; }
            set
            {
                if (value == null) throw new ArgumentNullException("value");
                if (document != null)
                {
                    document.TextChanged -= Document_TextChanged;
                    document.ModifiedChanged -= Document_ModifiedChanged;
                    document.UndoRedoStateChanged -= Document_UndoRedoStateChanged;
                    document.AppearanceChanged -= Document_AppearanceChanged;
                }
                document = value;
                document.TextChanged += Document_TextChanged;
                document.ModifiedChanged += Document_ModifiedChanged;
                document.UndoRedoStateChanged += Document_UndoRedoStateChanged;
                document.AppearanceChanged += Document_AppearanceChanged;
                foreach (EditorView view in views) view.LoadDocument();
            }
        }

        private void Document_TextChanged(object sender, DocumentModificationEventArgs e)
        {
            foreach (EditorView view in views) view.ApplyModification(e.Modification);
            if (e.Modification.IsUndoRedo) selectedView.Selection.SelectRange(document.UndoRedo.LastCaretOffset, 0);
            if (DocumentTextChanged != null) DocumentTextChanged(this, e);
        }

        private void Document_ModifiedChanged(object sender, EventArgs e)
        {
            if (DocumentModifiedChanged != null) DocumentModifiedChanged(this, e);
        }

        private void Document_UndoRedoStateChanged(object sender, UndoRedoStateChangedEventArgs e)
        {
            if (DocumentUndoRedoStateChanged != null) DocumentUndoRedoStateChanged(this, e);
        }

        private void Document_AppearanceChanged(object sender, EventArgs e)
        {
            foreach (EditorView view in views) view.ScheduleRefresh();
        }

        /// <summary>The document text.</summary>
        [Browsable(false)]
        public override string Text
        {
            get { return document == null ? base.Text : document.Text; }
            set
            {
                if (document == null) base.Text = value;
                else document.Text = value ?? string.Empty;
            }
        }

        #endregion

        #region Views and splits

        public Caret Caret { get; private set; }

        /// <summary>The view that last had the focus.</summary>
        public EditorView SelectedView { get { return selectedView; } }

        internal IList<EditorView> Views { get { return views; } }

        internal void OnViewEntered(EditorView view)
        {
            selectedView = view;
        }

        public SyntaxEditorSplitType SplitType
        {
            get
            {
                if (hasHorizontalSplit && hasVerticalSplit) return SyntaxEditorSplitType.FourWay;
                if (hasHorizontalSplit) return SyntaxEditorSplitType.DualHorizontal;
                if (hasVerticalSplit) return SyntaxEditorSplitType.DualVertical;
                return SyntaxEditorSplitType.NoSplits;
            }
            set
            {
                SetSplits(value == SyntaxEditorSplitType.DualHorizontal || value == SyntaxEditorSplitType.FourWay,
                          value == SyntaxEditorSplitType.DualVertical || value == SyntaxEditorSplitType.FourWay);
            }
        }

        /// <summary>Whether the editor is split into a top and a bottom view.</summary>
        public bool HasHorizontalSplit
        {
            get { return hasHorizontalSplit; }
            set { SetSplits(value, hasVerticalSplit); }
        }

        /// <summary>Whether the editor is split into a left and a right view.</summary>
        public bool HasVerticalSplit
        {
            get { return hasVerticalSplit; }
            set { SetSplits(hasHorizontalSplit, value); }
        }

        private void SetSplits(bool horizontal, bool vertical)
        {
            if (horizontal == hasHorizontalSplit && vertical == hasVerticalSplit) return;
            hasHorizontalSplit = horizontal;
            hasVerticalSplit = vertical;

            int count = (horizontal ? 2 : 1) * (vertical ? 2 : 1);
            while (views.Count > count)
            {
                EditorView view = views[views.Count - 1];
                views.RemoveAt(views.Count - 1);
                if (selectedView == view) selectedView = views[0];
                view.Panel.Dispose();
            }
            while (views.Count < count)
            {
                EditorView view = new EditorView(this);
                views.Add(view);
                if (document != null) view.LoadDocument();
            }
            BuildLayout();
        }

        private void BuildLayout()
        {
            SuspendLayout();
            foreach (EditorView view in views)
            {
                if (view.Panel.Parent != null) view.Panel.Parent.Controls.Remove(view.Panel);
                view.Panel.Dock = DockStyle.Fill;
            }
            if (layoutRoot != null)
            {
                Controls.Remove(layoutRoot);
                if (layoutRoot is SplitContainer) layoutRoot.Dispose();
            }

            if (views.Count == 1)
            {
                layoutRoot = views[0].Panel;
            }
            else if (views.Count == 2)
            {
                layoutRoot = Split(hasHorizontalSplit ? Orientation.Horizontal : Orientation.Vertical, views[0].Panel, views[1].Panel);
            }
            else
            {
                layoutRoot = Split(Orientation.Horizontal,
                                   Split(Orientation.Vertical, views[0].Panel, views[1].Panel),
                                   Split(Orientation.Vertical, views[2].Panel, views[3].Panel));
            }
            layoutRoot.Dock = DockStyle.Fill;
            Controls.Add(layoutRoot);
            ResumeLayout(true);
        }

        private static SplitContainer Split(Orientation orientation, Control first, Control second)
        {
            SplitContainer split = new SplitContainer();
            split.Orientation = orientation;
            split.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(first);
            split.Panel2.Controls.Add(second);
            return split;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            foreach (EditorView view in views) view.OnEditorFontChanged();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            selectedView.TextBox.Focus();
        }

        public new bool Focus()
        {
            return selectedView.TextBox.Focus();
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                foreach (EditorView view in views) view.TextBox.AllowDrop = value;
            }
        }

        #endregion

        #region Display options

        public bool LineNumberMarginVisible
        {
            get { return lineNumberMarginVisible; }
            set { lineNumberMarginVisible = value; RefreshMargins(); }
        }

        /// <summary>Smallest width of the line number margin, in pixels.</summary>
        public int LineNumberMarginWidth
        {
            get { return lineNumberMarginWidth; }
            set { lineNumberMarginWidth = value; RefreshMargins(); }
        }

        /// <summary>Width of the margin that shows bookmarks.</summary>
        public int IndicatorMarginWidth
        {
            get { return indicatorMarginWidth; }
            set { indicatorMarginWidth = value; RefreshMargins(); }
        }

        public int SelectionMarginWidth
        {
            get { return selectionMarginWidth; }
            set { selectionMarginWidth = value; RefreshMargins(); }
        }

        public bool WhitespaceSpacesVisible
        {
            get { return whitespaceSpacesVisible; }
            set { whitespaceSpacesVisible = value; RefreshViews(); }
        }

        public bool WhitespaceTabsVisible
        {
            get { return whitespaceTabsVisible; }
            set { whitespaceTabsVisible = value; RefreshViews(); }
        }

        public bool WhitespaceLineEndsVisible
        {
            get { return whitespaceLineEndsVisible; }
            set { whitespaceLineEndsVisible = value; RefreshViews(); }
        }

        /// <summary>The mark drawn at a line end when line ends are shown.</summary>
        public char WhitespaceHardLineEndCharacter { get; set; }

        public char WhitespaceSoftLineEndCharacter { get; set; }

        public bool IndentationGuidesVisible
        {
            get { return indentationGuidesVisible; }
            set { indentationGuidesVisible = value; RefreshViews(); }
        }

        /// <summary>Guide lines drawn at character columns.</summary>
        public List<ColumnGuide> ColumnGuides { get; private set; }

        /// <summary>Redraws the views, e.g. after ColumnGuides changed.</summary>
        public void RefreshViews()
        {
            foreach (EditorView view in views) view.TextBox.Invalidate();
        }

        private void RefreshMargins()
        {
            foreach (EditorView view in views) view.UpdateMargin();
        }

        public EditorRenderer RendererResolved { get; private set; }

        public bool CurrentLineHighlightingVisible { get; set; }
        public bool BracketHighlightingVisible { get; set; }
        public bool BracketHighlightingInclusive { get; set; }
        public bool AutoReplaceTriggersEnabled { get; set; }
        public bool KeyPressTriggersEnabled { get; set; }
        public bool CutCopyDragWithHtml { get; set; }
        public SelectionModes SelectionModesEnabled { get; set; }
        public bool VirtualSpaceAtLineEndEnabled { get; set; }
        public bool VirtualSpaceAtDocumentEndEnabled { get; set; }

        /// <summary>Whether the text box's own context menu is shown on a right click.</summary>
        public bool DefaultContextMenuEnabled { get; set; }

        #endregion

        #region Editing options

        public IndentType IndentType { get; set; }

        /// <summary>Typed characters replace the character after the caret.</summary>
        public bool OverwriteMode
        {
            get { return overwriteMode; }
            set
            {
                if (overwriteMode == value) return;
                overwriteMode = value;
                if (OverwriteModeChanged != null) OverwriteModeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The line end the document is saved with (see Document.GetText).</summary>
        public LineTerminator LineTerminator { get; set; }

        public MacroRecording MacroRecording { get; private set; }

        public PrintSettings PrintSettings { get; private set; }

        public IntelliPrompt IntelliPrompt { get; private set; }

        #endregion

        #region Commands

        public void SelectAll() { selectedView.SelectAll(); }

        /// <summary>Selects the word at the caret.</summary>
        public void SelectWord() { selectedView.SelectWord(); }

        /// <summary>Selects from the bracket at the caret to its matching bracket.</summary>
        public void SelectToMatchingBracket() { selectedView.SelectToMatchingBracket(); }

        public void CopyToClipboard() { selectedView.CopyToClipboard(); }

        public void CutToClipboard() { selectedView.CutToClipboard(); }

        public void PasteFromClipboard() { selectedView.PasteFromClipboard(); }

        /// <summary>Replaces the selection with the text, or inserts it at the caret.</summary>
        public void InsertText(string text) { selectedView.InsertText(text); }

        /// <summary>Sets or clears the bookmark of the caret's line.</summary>
        public void EditToggleBookmark()
        {
            DocumentLine line = document.Lines[Caret.DocumentPosition.Line];
            line.Bookmark = !line.Bookmark;
        }

        public void NextBookmark() { GotoBookmark(1); }

        public void PreviousBookmark() { GotoBookmark(-1); }

        public void ClearBookmark()
        {
            foreach (DocumentLine line in document.Lines) if (line.Bookmark) line.Bookmark = false;
        }

        /// <summary>Moves the caret to the next bookmarked line in the direction, wrapping around.</summary>
        private void GotoBookmark(int direction)
        {
            int count = document.Lines.Count;
            int current = Caret.DocumentPosition.Line;
            for (int i = 1; i <= count; i++)
            {
                int index = ((current + direction * i) % count + count) % count;
                if (document.Lines[index].Bookmark)
                {
                    Caret.Offset = document.Lines[index].StartOffset;
                    selectedView.ScrollToCaret();
                    return;
                }
            }
        }

        public void Print() { Print(true); }

        /// <summary>Prints the document, asking for the printer first when showDialog is set.</summary>
        public void Print(bool showDialog)
        {
            using (PrintDocument printDocument = new DocumentPrinter(this).CreatePrintDocument())
            {
                if (showDialog)
                {
                    using (PrintDialog dialog = new PrintDialog())
                    {
                        dialog.Document = printDocument;
                        dialog.UseEXDialog = true;
                        if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                    }
                }
                printDocument.Print();
            }
        }

        public void PrintPreview()
        {
            using (PrintDocument printDocument = new DocumentPrinter(this).CreatePrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = printDocument;
                // Mono's preview leaves its Print button (the toolbar button tagged 0) without an action,
                // and its own print controller on the document.
                foreach (Control c in dialog.Controls)
                {
                    ToolBar bar = c as ToolBar;
                    if (bar == null) continue;
                    bar.ButtonClick += delegate(object s, ToolBarButtonClickEventArgs e)
                    {
                        if (!Equals(e.Button.Tag, 0)) return;
                        printDocument.PrintController = new StandardPrintController();
                        printDocument.Print();
                    };
                }
                dialog.ShowDialog(FindForm());
            }
        }

        public void ShowPageSetupForm()
        {
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.PageSettings = PrintSettings.PageSettings;
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) PrintSettings.PageSettings = dialog.PageSettings;
            }
        }

        /// <summary>Handles the editor's own keys; true when the key was used.</summary>
        internal bool ProcessEditorKey(EditorView view, Keys keyData)
        {
            if (IntelliPrompt.MemberList.ProcessKey(view, keyData)) return true;
            if (view.FindReplace.IncrementalSearch.ProcessKey(keyData)) return true;

            switch (keyData)
            {
                case Keys.Control | Keys.Z: document.UndoRedo.Undo(); return true;
                case Keys.Control | Keys.Y:
                case Keys.Control | Keys.Shift | Keys.Z: document.UndoRedo.Redo(); return true;
                case Keys.Control | Keys.A: view.SelectAll(); return true;
                case Keys.Control | Keys.C:
                case Keys.Control | Keys.Insert: view.CopyToClipboard(); return true;
                case Keys.Control | Keys.X:
                case Keys.Shift | Keys.Delete: view.CutToClipboard(); return true;
                case Keys.Control | Keys.V:
                case Keys.Shift | Keys.Insert: view.PasteFromClipboard(); return true;
                case Keys.Insert: OverwriteMode = !OverwriteMode; return true;
                case Keys.Control | Keys.Space:
                    if (IntelliPrompt.MemberList.Count == 0) return false;
                    IntelliPrompt.MemberList.Show(view);
                    return true;
            }
            return view.ProcessEditingKey(keyData);
        }

        #endregion
    }
}
