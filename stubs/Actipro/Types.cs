// Stand-in for Actipro SyntaxEditor: the enums, positions, ranges, event arguments and settings objects the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>How a new line is indented when Enter is pressed.</summary>
    public enum IndentType { None, Block, Smart }

    /// <summary>Line ends written by Document.GetText. Windows, Unix and Macintosh name the same values as
    /// CarriageReturnNewline, Newline and CarriageReturn; Custom writes the platform's own line end.</summary>
    public enum LineTerminator
    {
        CarriageReturnNewline = 0,
        Newline = 1,
        CarriageReturn = 2,
        Custom = 3,
        Windows = CarriageReturnNewline,
        Unix = Newline,
        Macintosh = CarriageReturn
    }

    public enum SyntaxEditorSplitType { NoSplits, DualHorizontal, DualVertical, FourWay }

    [Flags]
    public enum SelectionModes { None = 0, ContinuousStream = 1, Block = 2, All = 3 }

    public enum MacroRecordingState { Stopped, Recording, Paused }

    public enum DocumentModificationType
    {
        TextInsert, TextUpdate, TextDelete, Typing, Paste, Cut, DragAndDrop, Indent, Outdent,
        ChangeCharacterCasing, Replace, Undo, Redo
    }

    public enum PasteDragDropSource { Paste, DragDrop, ExplorerPaste, ExplorerDrop }

    public enum ColumnGuideValueType { Absolute }

    public enum FindReplaceSearchType { Normal, Wildcard, RegularExpression }

    /// <summary>A zero-based line and character position in the document.</summary>
    public struct DocumentPosition
    {
        private readonly int line;
        private readonly int character;

        public DocumentPosition(int line, int character)
        {
            this.line = line;
            this.character = character;
        }

        public int Line { get { return line; } }
        public int Character { get { return character; } }

        public override string ToString() { return string.Format("{0},{1}", line, character); }
    }

    /// <summary>A range of character offsets; StartOffset may lie after EndOffset.</summary>
    public struct TextRange
    {
        private readonly int startOffset;
        private readonly int endOffset;

        public TextRange(int offset) : this(offset, offset) { }

        public TextRange(int startOffset, int endOffset)
        {
            this.startOffset = startOffset;
            this.endOffset = endOffset;
        }

        public int StartOffset { get { return startOffset; } }
        public int EndOffset { get { return endOffset; } }
        public int FirstOffset { get { return Math.Min(startOffset, endOffset); } }
        public int LastOffset { get { return Math.Max(startOffset, endOffset); } }
        public int Length { get { return endOffset - startOffset; } }
        public int AbsoluteLength { get { return LastOffset - FirstOffset; } }

        public bool OverlapsWith(TextRange other)
        {
            return FirstOffset < other.LastOffset && other.FirstOffset < LastOffset;
        }

        public bool Contains(int offset) { return offset >= FirstOffset && offset < LastOffset; }

        public override string ToString() { return string.Format("{0}-{1}", startOffset, endOffset); }
    }

    /// <summary>A vertical guide line drawn at a character column.</summary>
    [Serializable]
    public class ColumnGuide
    {
        public ColumnGuide(ColumnGuideValueType valueType, int value, Color color, DashStyle dashStyle)
        {
            ValueType = valueType;
            Value = value;
            Color = color;
            DashStyle = dashStyle;
        }

        public ColumnGuideValueType ValueType { get; set; }
        public int Value { get; set; }
        public Color Color { get; set; }
        public DashStyle DashStyle { get; set; }
    }

    #region Events

    /// <summary>One change of the document text: DeletedText at Offset was replaced by InsertedText.</summary>
    public class DocumentModification
    {
        internal DocumentModification(DocumentModificationType type, int offset, string deletedText, string insertedText)
        {
            Type = type;
            Offset = offset;
            DeletedText = deletedText;
            InsertedText = insertedText;
        }

        public DocumentModificationType Type { get; private set; }
        public int Offset { get; private set; }
        public string DeletedText { get; private set; }
        public string InsertedText { get; private set; }
        public int DeletedLength { get { return DeletedText.Length; } }
        public int InsertedLength { get { return InsertedText.Length; } }
        public int InsertionEndOffset { get { return Offset + InsertedText.Length; } }
        public int DeletionEndOffset { get { return Offset + DeletedText.Length; } }
        public bool IsUndoRedo { get { return Type == DocumentModificationType.Undo || Type == DocumentModificationType.Redo; } }

        /// <summary>Set by the view whose text box already holds the change, so it is not applied there twice.</summary>
        internal object Source;
    }

    public class DocumentModificationEventArgs : EventArgs
    {
        public DocumentModificationEventArgs(DocumentModification modification) { Modification = modification; }
        public DocumentModification Modification { get; private set; }
    }
    public delegate void DocumentModificationEventHandler(object sender, DocumentModificationEventArgs e);

    public class UndoRedoStateChangedEventArgs : EventArgs
    {
        public UndoRedoStateChangedEventArgs(bool canUndo, bool canRedo)
        {
            CanUndo = canUndo;
            CanRedo = canRedo;
        }

        public bool CanUndo { get; private set; }
        public bool CanRedo { get; private set; }
    }
    public delegate void UndoRedoStateChangedEventHandler(object sender, UndoRedoStateChangedEventArgs e);

    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(Selection selection, Caret caret)
        {
            Selection = selection;
            Caret = caret;
        }

        public Selection Selection { get; private set; }
        public Caret Caret { get; private set; }
    }
    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);

    /// <summary>Raised before pasted or dropped data is inserted; handlers may change Text or set Cancel.</summary>
    public class PasteDragDropEventArgs : EventArgs
    {
        public PasteDragDropEventArgs(IDataObject dataObject, PasteDragDropSource source, string text)
        {
            DataObject = dataObject;
            Source = source;
            Text = text;
        }

        public IDataObject DataObject { get; private set; }
        public PasteDragDropSource Source { get; private set; }
        public string Text { get; set; }
        public bool Cancel { get; set; }
    }
    public delegate void PasteDragDropEventHandler(object sender, PasteDragDropEventArgs e);

    #endregion

    #region Settings

    /// <summary>Printing options used by SyntaxEditor.Print and PrintPreview.</summary>
    public class PrintSettings
    {
        public PrintSettings()
        {
            DocumentTitle = string.Empty;
            PageSettings = new PageSettings();
        }

        public string DocumentTitle { get; set; }
        public bool LineNumberMarginVisible { get; set; }
        public PageSettings PageSettings { get; set; }
    }

    /// <summary>Colours the editor draws with.</summary>
    public class EditorRenderer
    {
        public EditorRenderer()
        {
            IndentationGuideColor = Color.LightGray;
            LineNumberMarginForeColor = Color.Teal;
            LineNumberMarginBackColor = SystemColors.Control;
        }

        public Color IndentationGuideColor { get; set; }
        public Color LineNumberMarginForeColor { get; set; }
        public Color LineNumberMarginBackColor { get; set; }
    }

    public class IntelliPromptSmartTag
    {
        public bool ClearOnDocumentModification { get; set; }
        public bool MultipleSmartTagsEnabled { get; set; }
    }

    public class IntelliPromptMemberListItem
    {
        public IntelliPromptMemberListItem(string text, int imageIndex)
        {
            Text = text;
            ImageIndex = imageIndex;
        }

        public string Text { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() { return Text; }
    }

    #endregion
}
