using System;
using System.Collections;
using I4Ftp;

namespace I4EditLib.Setup
{
    /// <summary>
    /// A file opened before: a local file, or a remote file with its server and the local copy.
    /// </summary>
    [Serializable]
    public class RecentFile
    {
        public FtpServer Server { get; set; }
        public string DocumentFilename { get; set; }
        public string RemoteFilename { get; set; }

        public RecentFile(FtpServer server, string documentFilename, string remoteFilename)
        {
            Server = server;
            DocumentFilename = documentFilename;
            RemoteFilename = remoteFilename;
        }

        /// <summary>
        /// The local path, or "[server] remote path" for a remote file.
        /// </summary>
        public override string ToString()
        {
            if (Server != null)
                return string.Format("[{0}] {1}", Server.Caption, RemoteFilename);
            return DocumentFilename;
        }
    }

    /// <summary>
    /// Files opened before, oldest first, saved as "RecentFiles" through ClassFile.
    /// </summary>
    [Serializable]
    public class RecentFileCollection : CollectionBase
    {
        /// <summary>
        /// 최대 보관 개수
        /// </summary>
        public const int MaxCount = 20;

        public RecentFile this[int index]
        {
            get { return this.List[index] as RecentFile; }
        }

        /// <summary>
        /// Adds the file and returns its entry. A file already in the list keeps its place and its
        /// entry is returned, so rebuilding a menu from the list leaves the list as it is. Remote
        /// files match on server ID and remote name, local files on their name.
        /// </summary>
        public RecentFile Add(FtpServer server, string documentFilename, string remoteFilename)
        {
            for (int i = 0; i < this.Count; i++)
            {
                RecentFile file = this[i];
                if (server != null)
                {
                    if (file.Server != null && file.Server.ID == server.ID && file.RemoteFilename == remoteFilename)
                    {
                        file.Server = server;
                        file.DocumentFilename = documentFilename;
                        return file;
                    }
                }
                else if (file.Server == null && file.DocumentFilename == documentFilename)
                {
                    return file;
                }
            }

            RecentFile recent = new RecentFile(server, documentFilename, remoteFilename);
            this.List.Add(recent);
            while (this.Count > MaxCount)
                this.RemoveAt(0);
            return recent;
        }
    }
}
