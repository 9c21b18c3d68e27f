using System;
using System.Collections;

namespace I4Ftp
{
    /// <summary>
    /// The FTP servers, saved as "FtpServers" through I4EditLib.Setup.ClassFile. ID holds the
    /// largest server ID given so far; the main window raises it to the largest loaded one.
    /// </summary>
    [Serializable]
    public class FtpServerCollection : CollectionBase
    {
        /// <summary>
        /// 마지막으로 부여한 서버 ID
        /// </summary>
        public static int ID = 0;

        /// <summary>
        /// 저장 파일명
        /// </summary>
        public static readonly string FileName = "FtpServers";

        public FtpServer this[int index]
        {
            get { return this.List[index] as FtpServer; }
        }

        /// <summary>
        /// Adds the server under a new ID.
        /// </summary>
        public FtpServer Add(FtpServer server)
        {
            server.ID = ++ID;
            this.List.Add(server);
            return server;
        }

        public void Remove(FtpServer server)
        {
            this.List.Remove(server);
        }

        /// <summary>
        /// Writes the list to its setup file.
        /// </summary>
        public bool Save()
        {
            return I4EditLib.Setup.ClassFile.SaveClass(FileName, this);
        }
    }
}
