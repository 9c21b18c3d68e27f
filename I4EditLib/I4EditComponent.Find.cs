using System;
using System.Text.RegularExpressions;
using ActiproSoftware.SyntaxEditor;

namespace I4EditLib
{
    public partial class I4EditComponent
    {
        private XtraFormFindReplace findForm;
        /// <summary>
        /// The selection when the find window opened, searched by SearchInSelection.
        /// </summary>
        private int searchStart, searchEnd;

        #region 찾기 창

        /// <summary>
        /// Shows the find window with the selected text (a single line) to find.
        /// </summary>
        public void OpenFindPopup()
        {
            ShowFindForm(false);
        }

        /// <summary>
        /// Shows the find window with its replace part.
        /// </summary>
        public void OpenReplacePopup()
        {
            ShowFindForm(true);
        }

        private void ShowFindForm(bool replace)
        {
            Selection selection = SelectedView.Selection;
            searchStart = selection.FirstOffset;
            searchEnd = selection.LastOffset;
            string selected = SelectedView.SelectedText;
            if (selected.Length > 0 && selected.IndexOf('\n') < 0)
                findOptions.FindText = selected;
            findOptions.SearchInSelection = selected.IndexOf('\n') >= 0;

            if (findForm == null || findForm.IsDisposed)
                findForm = new XtraFormFindReplace(this);
            findForm.ShowFor(replace);
        }

        /// <summary>
        /// Used by the find window when its "all files" box is set.
        /// </summary>
        internal void RaiseApplyFindOptionAllFiles()
        {
            if (I4EditApplyFindOptionAllFiles != null) I4EditApplyFindOptionAllFiles(findOptions);
        }

        #endregion

        #region 찾기

        /// <summary>
        /// Finds the next match after the selection, wrapping at the end.
        /// </summary>
        public bool FindNext()
        {
            return Find(false);
        }

        /// <summary>
        /// Finds the match before the selection, wrapping at the start.
        /// </summary>
        public bool FindPrev()
        {
            return Find(true);
        }

        /// <summary>
        /// Finds and selects the next match of FindOptions upwards or downwards. Without a text to
        /// find the find window opens.
        /// </summary>
        public bool Find(bool up)
        {
            if (string.IsNullOrEmpty(findOptions.FindText))
            {
                OpenFindPopup();
                return false;
            }

            Regex regex = MakeRegex();
            if (regex == null)
                return false;

            int rangeStart, rangeEnd;
            GetSearchRange(out rangeStart, out rangeEnd);
            Selection selection = SelectedView.Selection;
            int from = Math.Max(rangeStart, Math.Min(rangeEnd, up ? selection.FirstOffset : selection.LastOffset));

            Match found = up ? LastMatch(regex, rangeStart, from) : FirstMatch(regex, from, rangeEnd);
            // Wraps around once.
            if (found == null)
                found = up ? LastMatch(regex, rangeStart, rangeEnd) : FirstMatch(regex, rangeStart, rangeEnd);

            if (found == null)
            {
                ShowMessage(string.Format(StringLib.Find_Not_Found, findOptions.FindText));
                return false;
            }

            SelectedView.Selection.SelectRange(found.Index, found.Length);
            SelectedView.ScrollToCaret();
            return true;
        }

        /// <summary>
        /// Replaces the selection when it is a match, then finds the next one.
        /// </summary>
        public bool Replace()
        {
            Regex regex = MakeRegex();
            if (regex == null)
                return false;

            Selection selection = SelectedView.Selection;
            int start = selection.FirstOffset;
            int length = selection.LastOffset - start;
            if (length > 0 && !ReadOnly)
            {
                Match match = regex.Match(Document.Text, start, length);
                if (match.Success && match.Index == start && match.Length == length)
                {
                    string replacement = ReplacementOf(match);
                    Document.ReplaceText(DocumentModificationType.Replace, start, length, replacement);
                    searchEnd += replacement.Length - length;
                    SelectedView.Selection.SelectRange(findOptions.SearchUp ? start : start + replacement.Length, 0);
                }
            }
            return Find(findOptions.SearchUp);
        }

        /// <summary>
        /// Replaces every match in the document (or the selection) as one undoable change and
        /// returns their number.
        /// </summary>
        public int ReplaceAll()
        {
            Regex regex = MakeRegex();
            if (regex == null || ReadOnly)
                return 0;

            int rangeStart, rangeEnd;
            GetSearchRange(out rangeStart, out rangeEnd);
            string text = Document.GetSubstring(rangeStart, rangeEnd - rangeStart);
            int count = 0;
            string replaced = regex.Replace(text, delegate (Match m) { count++; return ReplacementOf(m); });
            if (count > 0)
            {
                Document.ReplaceText(DocumentModificationType.Replace, rangeStart, text.Length, replaced);
                searchEnd += replaced.Length - text.Length;
            }
            ShowMessage(string.Format(StringLib.Replace_Count, count));
            return count;
        }

        private string ReplacementOf(Match match)
        {
            string replace = findOptions.ReplaceText ?? string.Empty;
            return findOptions.SearchType == FindReplaceSearchType.RegularExpression ? match.Result(replace) : replace;
        }

        private void GetSearchRange(out int start, out int end)
        {
            if (findOptions.SearchInSelection && searchEnd > searchStart && searchEnd <= Document.Length)
            {
                start = searchStart;
                end = searchEnd;
            }
            else
            {
                start = 0;
                end = Document.Length;
            }
        }

        private Match FirstMatch(Regex regex, int start, int end)
        {
            Match match = regex.Match(Document.Text, start, end - start);
            // An empty match (e.g. "a*") would never move on.
            while (match.Success && match.Length == 0)
                match = match.NextMatch();
            return match.Success ? match : null;
        }

        private Match LastMatch(Regex regex, int start, int end)
        {
            Match last = null;
            for (Match match = regex.Match(Document.Text, start, end - start); match.Success; match = match.NextMatch())
            {
                if (match.Length > 0)
                    last = match;
            }
            return last;
        }

        /// <summary>
        /// The pattern of FindOptions; null (with a message) when it isn't valid.
        /// </summary>
        private Regex MakeRegex()
        {
            string pattern;
            switch (findOptions.SearchType)
            {
                case FindReplaceSearchType.RegularExpression:
                    pattern = findOptions.FindText;
                    break;
                case FindReplaceSearchType.Wildcard:
                    pattern = Regex.Escape(findOptions.FindText).Replace(@"\*", ".*").Replace(@"\?", ".");
                    break;
                default:
                    pattern = Regex.Escape(findOptions.FindText);
                    break;
            }
            if (findOptions.MatchWholeWord)
                pattern = string.Format(@"\b(?:{0})\b", pattern);

            RegexOptions options = RegexOptions.Multiline;
            if (!findOptions.MatchCase)
                options |= RegexOptions.IgnoreCase;
            try
            {
                return new Regex(pattern, options);
            }
            catch (ArgumentException ex)
            {
                ShowMessage(string.Format(StringLib.Find_Bad_Pattern, ex.Message));
                return null;
            }
        }

        #endregion
    }
}
