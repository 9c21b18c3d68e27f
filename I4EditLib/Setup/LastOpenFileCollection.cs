using System;
using System.Collections;

namespace I4EditLib.Setup
{
    /// <summary>
    /// A document open at exit. An untitled document keeps its text, a saved one only its name.
    /// </summary>
    [Serializable]
    public class LastOpenFile
    {
        public bool NewFile { get; set; }
        public string DocumentFilename { get; set; }
        public string DocumentText { get; set; }
    }

    /// <summary>
    /// The documents open at exit, saved as "LastOpenFiles" and reopened at the next start.
    /// </summary>
    [Serializable]
    public class LastOpenFileCollection : CollectionBase
    {
        public LastOpenFile this[int index]
        {
            get { return this.List[index] as LastOpenFile; }
        }

        /// <summary>
        /// Remembers the editor's document: the text only for an untitled document.
        /// </summary>
        public LastOpenFile Add(I4EditComponent editor)
        {
            LastOpenFile file = new LastOpenFile();
            file.NewFile = editor.NewFile;
            file.DocumentFilename = editor.FileName;
            file.DocumentText = editor.NewFile ? editor.Document.Text : null;
            this.List.Add(file);
            return file;
        }
    }
}
