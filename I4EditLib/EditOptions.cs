using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using ActiproSoftware.SyntaxEditor;

namespace I4EditLib
{
    /// <summary>
    /// Editor settings shared by all editors, saved through ClassFile under
    /// Setup.File.EditorSetupFileShortName.
    /// </summary>
    [Serializable]
    public class EditOptions
    {
        #region 정적 설정

        /// <summary>
        /// The folder (or last file) of the last open or save dialog. It is saved with the options.
        /// </summary>
        public static string LastOpenFolder = string.Empty;

        private string lastOpenFolder;

        #endregion

        #region 편집

        public IndentType IndentType = IndentType.None;
        public short TabSize = 4;
        public bool AutoConvertTabsToSpaces = false;
        public bool VirtualSpaceAtLineEndEnabled = false;
        public bool VirtualSpaceAtDocumentEndEnabled = false;
        /// <summary>
        /// F7 (Insert Date/Time) format
        /// </summary>
        public string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        #endregion

        #region 보기

        public bool LineNumberMarginVisible = true;
        public bool WhitespaceSpacesVisible = false;
        public bool WhitespaceTabsVisible = false;
        public bool WhitespaceLineEndsVisible = false;
        public bool IndentationGuidesVisible = false;
        public Color IndentationGuideColor = Color.LightGray;
        public Font NormalModeFont = new Font("Courier New", 10F);
        public Font ColumnModeFont = new Font("Courier New", 10F);

        public bool ShowColumnGuide = false;

        public List<ColumnGuide> ColumnGuides = new List<ColumnGuide>();

        #endregion

        #region FTP

        /// <summary>
        /// Local folder for downloaded FTP files; emptied when the program closes.
        /// </summary>
        public string FtpTempFolder = string.Format("{0}FtpTemp\\", Setup.Folder.EditorBaseFolder);

        #endregion

        #region Serialization

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            lastOpenFolder = LastOpenFolder;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (lastOpenFolder != null)
                LastOpenFolder = lastOpenFolder;
            if (ColumnGuides == null)
                ColumnGuides = new List<ColumnGuide>();
        }

        #endregion
    }
}
