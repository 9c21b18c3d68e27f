namespace I4EditLib
{
    /// <summary>
    /// Answers shared by the save questions of all editor windows while the program closes.
    /// </summary>
    public static class Ask
    {
        /// <summary>
        /// Set when a save question was cancelled, so the closing of the main window stops.
        /// </summary>
        public static bool CancelExit = false;

        /// <summary>
        /// Set by "No to All" in XtraFormAskSave, so the remaining windows close without asking.
        /// </summary>
        public static bool SkipSaveQuestion = false;
    }
}
