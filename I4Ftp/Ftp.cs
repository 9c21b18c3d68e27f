using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace I4Ftp
{
    /// <summary>
    /// An entry of a remote folder listing.
    /// </summary>
    public class FtpFileItem
    {
        public string Name { get; set; }
        public bool IsDirectory { get; set; }
        public long Size { get; set; }
        public string Modified { get; set; }
    }

    /// <summary>
    /// File transfers with one FTP server over FtpWebRequest. Each call sets the server's HasError
    /// and, on failure, its LastErrorMessage to the server's reply (or the network error).
    /// </summary>
    public class Ftp
    {
        private Form form;
        private FtpServer server;

        /// <param name="form">Shows the wait cursor during transfers; may be null.</param>
        public Ftp(Form form, FtpServer server)
        {
            this.form = form;
            this.server = server;
        }

        #region 전송

        /// <summary>
        /// Downloads the remote file (an absolute server path) into the local file, creating its
        /// folder.
        /// </summary>
        public bool DownloadFile(string remoteFile, string localFile)
        {
            return Run(delegate
            {
                int index = localFile.LastIndexOfAny(new char[] { '\\', '/' });
                if (index > 0 && !Directory.Exists(localFile.Substring(0, index)))
                    Directory.CreateDirectory(localFile.Substring(0, index));

                FtpWebRequest request = CreateRequest(remoteFile, WebRequestMethods.Ftp.DownloadFile);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = new FileStream(localFile, FileMode.Create, FileAccess.Write))
                {
                    input.CopyTo(output);
                }
            });
        }

        /// <summary>
        /// Uploads the local file over the remote file (an absolute server path).
        /// </summary>
        public bool UploadFile(string localFile, string remoteFile)
        {
            return Run(delegate
            {
                byte[] data = System.IO.File.ReadAllBytes(localFile);
                FtpWebRequest request = CreateRequest(remoteFile, WebRequestMethods.Ftp.UploadFile);
                request.ContentLength = data.Length;
                using (Stream output = request.GetRequestStream())
                {
                    output.Write(data, 0, data.Length);
                }
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                }
            });
        }

        #endregion

        #region 폴더

        /// <summary>
        /// The folder the server puts the user in after login, e.g. "/home/user". Null on error.
        /// </summary>
        public string GetLoginFolder()
        {
            string folder = null;
            Run(delegate
            {
                FtpWebRequest request = CreateRequest(string.Empty, WebRequestMethods.Ftp.PrintWorkingDirectory);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    // 257 "/home/user" is the current directory
                    string status = response.StatusDescription;
                    int first = status.IndexOf('"');
                    int last = status.LastIndexOf('"');
                    folder = (first >= 0 && last > first) ? status.Substring(first + 1, last - first - 1) : "/";
                }
            });
            return folder;
        }

        /// <summary>
        /// Lists the remote folder, folders first, then files, each by name. Null on error.
        /// </summary>
        public List<FtpFileItem> ListDirectory(string remoteFolder)
        {
            List<FtpFileItem> items = null;
            Run(delegate
            {
                string folder = remoteFolder.EndsWith("/") ? remoteFolder : remoteFolder + "/";
                FtpWebRequest request = CreateRequest(folder, WebRequestMethods.Ftp.ListDirectoryDetails);
                List<FtpFileItem> list = new List<FtpFileItem>();
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        FtpFileItem item = ParseListLine(line);
                        if (item != null && item.Name != "." && item.Name != "..")
                            list.Add(item);
                    }
                }
                list.Sort(delegate (FtpFileItem a, FtpFileItem b)
                {
                    if (a.IsDirectory != b.IsDirectory)
                        return a.IsDirectory ? -1 : 1;
                    return string.CompareOrdinal(a.Name, b.Name);
                });
                items = list;
            });
            return items;
        }

        /// <summary>
        /// Reads a Unix-style listing line: "drwxr-xr-x 2 user group 4096 Jan 01 12:00 name".
        /// </summary>
        private static FtpFileItem ParseListLine(string line)
        {
            string[] parts = line.Split(new char[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 9 || parts[0].Length < 10)
                return null;

            FtpFileItem item = new FtpFileItem();
            item.IsDirectory = parts[0][0] == 'd';
            long size;
            long.TryParse(parts[4], out size);
            item.Size = size;
            item.Modified = string.Format("{0} {1} {2}", parts[5], parts[6], parts[7]);
            item.Name = parts[8];
            // A link shows as "name -> target".
            if (parts[0][0] == 'l' && item.Name.Contains(" -> "))
                item.Name = item.Name.Substring(0, item.Name.IndexOf(" -> "));
            return item;
        }

        #endregion

        private FtpWebRequest CreateRequest(string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(server.GetUri(path));
            request.Method = method;
            request.Credentials = new NetworkCredential(server.UserID, server.Password);
            request.UsePassive = server.Passive;
            request.UseBinary = true;
            request.KeepAlive = false;
            return request;
        }

        /// <summary>
        /// Runs the transfer with the wait cursor and records its outcome on the server.
        /// </summary>
        private bool Run(Action action)
        {
            Cursor cursor = form != null ? form.Cursor : null;
            if (form != null) form.Cursor = Cursors.WaitCursor;
            try
            {
                action();
                server.HasError = false;
                server.LastErrorMessage = string.Empty;
            }
            catch (WebException ex)
            {
                FtpWebResponse response = ex.Response as FtpWebResponse;
                server.HasError = true;
                server.LastErrorMessage = (response != null && !string.IsNullOrEmpty(response.StatusDescription))
                    ? response.StatusDescription.Trim() : ex.Message;
                if (response != null) response.Close();
            }
            catch (Exception ex)
            {
                server.HasError = true;
                server.LastErrorMessage = ex.Message;
            }
            finally
            {
                if (form != null) form.Cursor = cursor;
            }
            return !server.HasError;
        }
    }
}
