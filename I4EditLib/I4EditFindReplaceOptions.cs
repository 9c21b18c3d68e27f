using ActiproSoftware.SyntaxEditor;

namespace I4EditLib
{
    /// <summary>
    /// The find/replace settings of one editor. With ApplyFindOptionAllFiles set, the main window
    /// copies the last settings to every editor it activates.
    /// </summary>
    public class I4EditFindReplaceOptions
    {
        /// <summary>
        /// 찾기 옵션을 모든 파일에 적용
        /// </summary>
        public static bool ApplyFindOptionAllFiles = false;

        public string FindText { get; set; } = string.Empty;
        public string ReplaceText { get; set; } = string.Empty;
        public bool MatchCase { get; set; }
        public bool MatchWholeWord { get; set; }
        public bool SearchInSelection { get; set; }
        public FindReplaceSearchType SearchType { get; set; } = FindReplaceSearchType.Normal;
        public bool SearchUp { get; set; }
    }
}
