using System;
using System.IO;

namespace I4EditLib.Setup
{
    /// <summary>
    /// Folders of the editor under the user's application data. Every path ends with a backslash,
    /// so callers append file names directly, and each folder is created on first read.
    /// </summary>
    public static class Folder
    {
        #region 경로

        /// <summary>
        /// 편집기 기본 폴더 (ApplicationData\WELVIVIK\)
        /// </summary>
        public static string EditorBaseFolder
        {
            get
            {
                return MakeFolder(string.Format("{0}\\WELVIVIK\\", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)));
            }
        }

        /// <summary>
        /// 설정 파일 폴더 (EditorBaseFolder\Setup\)
        /// </summary>
        public static string EditorSetFolder
        {
            get
            {
                return MakeFolder(string.Format("{0}Setup\\", EditorBaseFolder));
            }
        }

        /// <summary>
        /// 이력 파일 폴더 (EditorBaseFolder\History\)
        /// </summary>
        public static string EditorHistoryFolder
        {
            get
            {
                return MakeFolder(string.Format("{0}History\\", EditorBaseFolder));
            }
        }

        #endregion

        private static string MakeFolder(string dir)
        {
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
