using System;

namespace DbCommon
{
    /// <summary>
    /// Outcome of the last statement or session action. A Code other than 0 means an error; 0 with
    /// a Message is a plain status text.
    /// </summary>
    public class ErrorMessage
    {
        public Int32 Code { get; set; } = 0;
        public String Message { get; set; } = String.Empty;
        /// <summary>
        /// Position of the error in the statement text, as the server reports it.
        /// </summary>
        public Int32 Offset { get; set; } = 0;
        /// <summary>
        /// Seconds the statement ran.
        /// </summary>
        public Double RunTime { get; set; } = 0;
        public Int32 Sessionkey { get; set; } = 0;
        /// <summary>
        /// The session has no live connection any more.
        /// </summary>
        public Boolean Disconnected { get; set; } = false;
        /// <summary>
        /// The session was still busy with another statement.
        /// </summary>
        public Boolean SessionExecuting { get; set; } = false;
    }
}
