using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using I4Ftp;

namespace I4EditLib
{
    /// <summary>
    /// The program's text editor: a SyntaxEditor that knows its file (local, or remote on an FTP
    /// server), its line ends and encoding, and offers the editing commands of the main window.
    /// </summary>
    public partial class I4EditComponent : SyntaxEditor
    {
        #region Delegates

        public delegate void EditorSavedHandler(bool saveAs, string fileName, string remoteFileName);
        public delegate void EditorOpenedHandler(string fileName, string remoteFileName);
        public delegate void EditorMessageHandler(string text);
        public delegate void EditorApplyFindOptionAllFilesHandler(I4EditFindReplaceOptions FindOption);
        public delegate void EditorChangedFontSizeHandler(float size);
        public delegate void EditorFileDropHandler(string fileName);

        #endregion

        #region Events

        /// <summary>
        /// Raised by a right click, so the host can show its popup menu.
        /// </summary>
        public event EventHandler I4EditShowPopupMenu;
        /// <summary>
        /// Raised after the document was written to its file (and uploaded).
        /// </summary>
        public event EditorSavedHandler I4EditSaved;
        /// <summary>
        /// Raised after a file was read into the editor.
        /// </summary>
        public event EditorOpenedHandler I4EditOpened;
        /// <summary>
        /// A line for the status bar.
        /// </summary>
        public event EditorMessageHandler I4EditMessage;
        /// <summary>
        /// Raised by the find window when its options are to be used by all editors.
        /// </summary>
        public event EditorApplyFindOptionAllFilesHandler I4EditApplyFindOptionAllFiles;
        /// <summary>
        /// Raised when Ctrl+wheel changed the font size.
        /// </summary>
        public event EditorChangedFontSizeHandler I4EditEditorChangedFontSize;
        /// <summary>
        /// Raised for each existing file dropped from the file manager.
        /// </summary>
        public event EditorFileDropHandler I4EditFileDrop;

        #endregion

        #region Fields

        private static int newFileCount = 0;

        private string fileName;
        private string remoteFileName = string.Empty;
        private FtpServer server;
        private bool newFile = true;
        private Encoding currentEncoding = Encoding.Default;
        private EditOptions editOptions;
        private I4EditFindReplaceOptions findOptions = new I4EditFindReplaceOptions();
        private bool columnMode;
        private Font normalModeFont;
        private Font columnModeFont;

        #endregion

        public I4EditComponent()
        {
            this.PasteDragDrop += new PasteDragDropEventHandler(I4EditComponent_PasteDragDrop);
            this.MouseUp += new MouseEventHandler(I4EditComponent_MouseUp);
            this.MouseWheel += new MouseEventHandler(I4EditComponent_MouseWheel);
        }

        #region Properties

        /// <summary>
        /// Whether the editor may pick its language from the file's extension.
        /// </summary>
        [DefaultValue(true)]
        public bool IsCanLoadLanguage { get; set; } = true;

        public Language CurrentLanguage { get; set; } = Language.SQL;

        /// <summary>
        /// The local file; for an untitled document its name ("Edit1", ...), for a remote file the
        /// local copy.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// The file's path on the FTP server; empty for a local file.
        /// </summary>
        [Browsable(false)]
        public string RemoteFileName { get { return remoteFileName; } }

        [Browsable(false)]
        public FtpServer Server { get { return server; } }

        /// <summary>
        /// True until the document has been read from or written to a file.
        /// </summary>
        [Browsable(false)]
        public bool NewFile { get { return newFile; } }

        public bool Modified
        {
            get { return Document.Modified; }
            set { Document.Modified = value; }
        }

        public bool ReadOnly
        {
            get { return Document.ReadOnly; }
            set { Document.ReadOnly = value; }
        }

        /// <summary>
        /// "DOS", "UNIX" or "MAC", after the line ends written on save.
        /// </summary>
        [Browsable(false)]
        public string FileType
        {
            get
            {
                switch (LineTerminator)
                {
                    case LineTerminator.Unix: return "UNIX";
                    case LineTerminator.Macintosh: return "MAC";
                    default: return "DOS";
                }
            }
        }

        /// <summary>
        /// The encoding the file is read and written with.
        /// </summary>
        [Browsable(false)]
        public Encoding CurrentEncoding
        {
            get { return currentEncoding; }
            set { currentEncoding = value ?? Encoding.Default; }
        }

        [Browsable(false)]
        public string CurrentEncodingDisplayName
        {
            get { return string.Format("{0}[{1}]", currentEncoding.EncodingName, currentEncoding.BodyName); }
        }

        [Browsable(false)]
        public I4EditFindReplaceOptions FindOptions { get { return findOptions; } }

        /// <summary>
        /// Column mode: the column font, and selections taken as blocks by the column commands.
        /// </summary>
        public bool ColumnMode
        {
            get { return columnMode; }
            set
            {
                columnMode = value;
                SelectionModesEnabled = value ? SelectionModes.All : SelectionModes.ContinuousStream;
                ApplyModeFont();
            }
        }

        public Font NormalModeFont
        {
            get { return normalModeFont; }
            set { normalModeFont = value; ApplyModeFont(); }
        }

        public Font ColumnModeFont
        {
            get { return columnModeFont; }
            set { columnModeFont = value; ApplyModeFont(); }
        }

        #endregion

        #region 편집기 설정

        /// <summary>
        /// Takes over the shared options: indenting, tabs, virtual space, margins, whitespace,
        /// guides and fonts. The main window calls it whenever an editor becomes active.
        /// </summary>
        public void EditorInit(EditOptions options)
        {
            if (options == null)
                return;

            editOptions = options;
            IndentType = options.IndentType;
            Document.TabSize = options.TabSize;
            Document.AutoConvertTabsToSpaces = options.AutoConvertTabsToSpaces;
            IndentationGuidesVisible = options.IndentationGuidesVisible;
            RendererResolved.IndentationGuideColor = options.IndentationGuideColor;
            VirtualSpaceAtLineEndEnabled = options.VirtualSpaceAtLineEndEnabled;
            VirtualSpaceAtDocumentEndEnabled = options.VirtualSpaceAtDocumentEndEnabled;
            LineNumberMarginVisible = options.LineNumberMarginVisible;
            WhitespaceSpacesVisible = options.WhitespaceSpacesVisible;
            WhitespaceTabsVisible = options.WhitespaceTabsVisible;
            WhitespaceLineEndsVisible = options.WhitespaceLineEndsVisible;
            normalModeFont = options.NormalModeFont;
            columnModeFont = options.ColumnModeFont;
            ApplyModeFont();
            ShowColumnGuides(options);
        }

        /// <summary>
        /// Shows the options' column guides, or none when ShowColumnGuide is off.
        /// </summary>
        public void ShowColumnGuides(EditOptions options)
        {
            ColumnGuides.Clear();
            if (options.ShowColumnGuide)
            {
                for (int i = 0; i < options.ColumnGuides.Count; i++)
                    ColumnGuides.Add(options.ColumnGuides[i]);
            }
            RefreshViews();
        }

        private void ApplyModeFont()
        {
            Font font = columnMode ? columnModeFont : normalModeFont;
            if (font != null && !font.Equals(Font))
                Font = font;
        }

        #endregion

        #region 이벤트

        private void I4EditComponent_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && I4EditShowPopupMenu != null)
                I4EditShowPopupMenu(this, EventArgs.Empty);
        }

        /// <summary>
        /// Ctrl+wheel makes the font one point larger or smaller (6 to 72 points).
        /// </summary>
        private void I4EditComponent_MouseWheel(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys & Keys.Control) != Keys.Control || e.Delta == 0)
                return;

            float size = Math.Max(6F, Math.Min(72F, Font.Size + (e.Delta > 0 ? 1F : -1F)));
            if (size == Font.Size)
                return;

            Font font = new Font(Font.FontFamily, size, Font.Style);
            if (columnMode) columnModeFont = font; else normalModeFont = font;
            Font = font;
            if (I4EditEditorChangedFontSize != null) I4EditEditorChangedFontSize(size);
        }

        private void I4EditComponent_PasteDragDrop(object sender, PasteDragDropEventArgs e)
        {
            if (e.Source != PasteDragDropSource.ExplorerDrop || I4EditFileDrop == null)
                return;
            string[] files = e.DataObject.GetData(DataFormats.FileDrop) as string[];
            if (files == null)
                return;
            foreach (string file in files)
            {
                if (System.IO.File.Exists(file))
                    I4EditFileDrop(file);
            }
        }

        /// <summary>
        /// Sends a line to the status bar.
        /// </summary>
        protected void ShowMessage(string text)
        {
            if (I4EditMessage != null) I4EditMessage(text);
        }

        #endregion
    }
}
