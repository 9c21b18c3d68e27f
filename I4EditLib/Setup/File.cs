namespace I4EditLib.Setup
{
    /// <summary>
    /// Names of the editor's own setup files, relative to Folder.EditorSetFolder.
    /// </summary>
    public static class File
    {
        /// <summary>
        /// 편집기 설정(EditOptions) 파일명
        /// </summary>
        public static string EditorSetupFileShortName { get { return "EditorSetup"; } }
    }
}
