namespace I4EditLib.Util
{
    /// <summary>
    /// Splits local and server file paths into folder and file name.
    /// </summary>
    public static class PathUtil
    {
        /// <summary>
        /// Splits a local path at its last backslash (or slash): "C:\sql\a.sql" gives "C:\sql" and
        /// "a.sql". A name without a folder gives an empty path.
        /// </summary>
        public static void GetFileInfo(string fullName, out string path, out string fileName)
        {
            Split(fullName, fullName == null ? -1 : fullName.LastIndexOfAny(new char[] { '\\', '/' }), out path, out fileName);
        }

        /// <summary>
        /// Splits a server path at its last slash: "/home/u/a.sql" gives "/home/u" and "a.sql".
        /// </summary>
        public static void GetServerFileInfo(string remoteName, out string path, out string fileName)
        {
            Split(remoteName, remoteName == null ? -1 : remoteName.LastIndexOf('/'), out path, out fileName);
        }

        private static void Split(string name, int index, out string path, out string fileName)
        {
            if (string.IsNullOrEmpty(name))
            {
                path = fileName = string.Empty;
            }
            else if (index < 0)
            {
                path = string.Empty;
                fileName = name;
            }
            else
            {
                path = name.Substring(0, index);
                fileName = name.Substring(index + 1);
            }
        }
    }
}
