namespace I4EditLib
{
    /// <summary>
    /// Message strings of the editor library.
    /// </summary>
    public static class StringLib
    {
        #region 상태표시줄

        /// <summary>{0}: line, {1}: column</summary>
        public static string Editor_Row_Column_Index { get { return "Ln {0}, Col {1}"; } }
        /// <summary>{0}: selected characters</summary>
        public static string Editor_Select_Byte { get { return "Sel: {0}"; } }
        /// <summary>{0}: document length</summary>
        public static string Editor_File_Size { get { return "Size: {0}"; } }
        public static string OverwriteModeOVR { get { return "OVR"; } }
        public static string OverwriteModeINS { get { return "INS"; } }

        #endregion

        #region 매크로

        public static string Macro_Record { get { return "Record"; } }
        public static string Macro_Stop { get { return "Stop"; } }
        public static string Macro_Pause { get { return "Pause"; } }
        public static string Macro_Resume { get { return "Resume"; } }

        #endregion

        #region 파일

        /// <summary>{0}: file name</summary>
        public static string Ask_Save { get { return "Save the changes to {0}?"; } }
        public static string Ask_File_Reload { get { return "The changes not yet saved will be lost. Reload the file?"; } }
        /// <summary>{0}: file name</summary>
        public static string Ask_File_Changed_Reload { get { return "{0}\r\nThe file was changed outside the editor. Reload it?"; } }
        public static string Error_Can_Not_Reload_New_File { get { return "A new file has never been saved, so it can't be reloaded."; } }
        /// <summary>{0}: file name, {1}: error</summary>
        public static string Error_Open_File { get { return "Can't open {0}: {1}"; } }
        /// <summary>{0}: file name, {1}: error</summary>
        public static string Error_Save_File { get { return "Can't save {0}: {1}"; } }
        /// <summary>{0}: file name</summary>
        public static string File_Opened { get { return "Opened {0}"; } }
        /// <summary>{0}: file name</summary>
        public static string File_Saved { get { return "Saved {0}"; } }
        public static string File_Filter { get { return "SQL Documents (*.sql)|*.sql|Text Documents (*.txt)|*.txt|All Files (*.*)|*.*"; } }

        #endregion

        #region 찾기

        /// <summary>{0}: text searched for</summary>
        public static string Find_Not_Found { get { return "\"{0}\" was not found."; } }
        /// <summary>{0}: number of replacements</summary>
        public static string Replace_Count { get { return "{0} occurrence(s) replaced."; } }
        /// <summary>{0}: error</summary>
        public static string Find_Bad_Pattern { get { return "The search pattern is not valid: {0}"; } }

        #endregion
    }
}
