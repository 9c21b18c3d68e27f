/*
 * Holds the user's editor preferences in one serializable object. These are the schema prompt
 * flags, placeholder strings for null and LOB cells, update timestamps, the multi-grid switch,
 * date and time formats, and the colors used to mark an executed line in the syntax editor.
 */
using ActiproSoftware.SyntaxEditor;
using I4EditLib.Setup;
using System;
using System.Drawing;

namespace SQLEdit
{
    [Serializable]
    public class Setup
    {
        /// <summary>
        /// An empty or null value means no custom format is set, and the getters then fall back to
        /// the defaults below.
        /// </summary>
        string dateFormatString = string.Empty;
        string timeFormatString = string.Empty;
        readonly string dateDefaultFormatString = "yyyy-MM-dd";
        readonly string timeDefaultFormatString = "HH:mm:ss";

        public bool AllowSchema { get; set; } = true;
        public bool IsAskAllowSchema { get; set; } = false;

        public string NullString = "{NULL}";
        public string LobString = "{LOB}";
        public DateTime LastCodeUpdateDate;
        public DateTime LastServerUpdateDate;
        public DateTime LastCustomMenuUpdateDate;

        public bool MultiGrid { get; set; } = true;

        public string DefaultDateTimeString
        {
            get
            {
                return string.Format("{0} {1}", dateDefaultFormatString, timeDefaultFormatString);
            }
        }

        /// <summary>
        /// With neither format set, this yields "yyyy-MM-dd HH:mm:ss". If only DateFormatString is
        /// set to "dd.MM.yyyy", it yields "dd.MM.yyyy HH:mm:ss".
        /// </summary>
        public string DateTimeFormatString
        {
            get
            {
                return string.Format("{0} {1}", DateFormatString, TimeFormatString);
            }
        }

        public string DateFormatString
        {
            get
            {
                return string.IsNullOrEmpty(dateFormatString) ? dateDefaultFormatString : dateFormatString;
            }
            set
            {
                dateFormatString = value;
            }
        }

        public string TimeFormatString
        {
            get
            {
                return string.IsNullOrEmpty(timeFormatString) ? timeDefaultFormatString : timeFormatString;
            }
            set
            {
                timeFormatString = value;
            }
        }

        public Color ExecuteLineBackColor { get; set; } = Color.LightGoldenrodYellow;
        public Color ExecuteLineBorderTopColor { get; set; } = Color.LightGreen;
        public Color ExecuteLineBorderBottomColor { get; set; } = Color.LightYellow;
        /// <summary>
        /// Lines.IndexOf turns the character offset into a line index. That line then gets the
        /// configured back, top border and bottom border colors.
        /// </summary>
        public void ExecuteLineMarking(SyntaxEditor editor, int offset)
        {
            int lines = editor.Document.Lines.IndexOf(offset);
            editor.Document.Lines[lines].BackColor = this.ExecuteLineBackColor;
            editor.Document.Lines[lines].BorderTopColor = this.ExecuteLineBorderTopColor;
            editor.Document.Lines[lines].BorderBottomColor = this.ExecuteLineBorderBottomColor;
        }

        /// <summary>
        /// Only each line's back color is set to Transparent. Any exception is swallowed, so
        /// clearing never fails toward the caller.
        /// </summary>
        public void ExecuteLineMarkClear(SyntaxEditor editor)
        {
            try
            {
                for (int i = 0; i < editor.Document.Lines.Count; i++) editor.Document.Lines[i].BackColor = System.Drawing.Color.Transparent;
            }
            catch
            {

            }
        }
    }
}
