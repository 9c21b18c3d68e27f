using System;

namespace I4Ftp
{
    /// <summary>
    /// An FTP server the editor opens files from and saves files to. HasError and LastErrorMessage
    /// tell how the last transfer through Ftp went.
    /// </summary>
    [Serializable]
    public class FtpServer
    {
        public int ID { get; set; }
        public string Caption { get; set; }
        public string Host { get; set; }
        public int Port { get; set; } = 21;
        public string UserID { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Folder shown first in the FTP window; empty means the login folder.
        /// </summary>
        public string RemoteFolder { get; set; } = string.Empty;
        public bool Passive { get; set; } = true;

        [NonSerialized]
        private bool hasError;
        [NonSerialized]
        private string lastErrorMessage;

        public bool HasError { get { return hasError; } set { hasError = value; } }
        public string LastErrorMessage { get { return lastErrorMessage; } set { lastErrorMessage = value; } }

        /// <summary>
        /// "ftp://host:port" with the folder or file given, which starts with a slash when absolute.
        /// </summary>
        public string GetUri(string path)
        {
            if (string.IsNullOrEmpty(path))
                path = "/";
            // A path relative to the login folder follows the host directly; an absolute one needs
            // "%2F" so the server doesn't take it as relative.
            if (path.StartsWith("/"))
                path = "%2F" + path.Substring(1);
            return string.Format("ftp://{0}:{1}/{2}", Host, Port, path);
        }

        public override string ToString()
        {
            return string.Format("{0} [{1}:{2}]", Caption, Host, Port);
        }
    }
}
