using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace I4EditLib.Setup
{
    /// <summary>
    /// Stores a serializable object in a file with the binary formatter and reads it back. A name
    /// without a folder is placed in Folder.EditorSetFolder.
    /// </summary>
    public static class ClassFile
    {
        #region Open

        /// <summary>
        /// Reads the object saved under the name in the setup folder. Returns null when the file is
        /// missing or can't be read.
        /// </summary>
        public static object OpenClass(string name)
        {
            return OpenClass(Folder.EditorSetFolder, name);
        }

        /// <summary>
        /// Reads the object saved under the name in the given folder (ending with a backslash).
        /// Returns null when the file is missing or can't be read.
        /// </summary>
        public static object OpenClass(string folder, string name)
        {
            string fileName = string.Format("{0}{1}", folder, name);
            if (!System.IO.File.Exists(fileName))
                return null;

            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    return formatter.Deserialize(stream);
                }
            }
            catch
            {
                // A damaged file or one written by an older version counts as missing.
                return null;
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Writes the object under the name in the setup folder.
        /// </summary>
        public static bool SaveClass(string name, object obj)
        {
            return SaveClass(Folder.EditorSetFolder, name, obj);
        }

        /// <summary>
        /// Writes the object under the name in the given folder (ending with a backslash).
        /// Returns false when the file can't be written.
        /// </summary>
        public static bool SaveClass(string folder, string name, object obj)
        {
            if (obj == null)
                return false;

            try
            {
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                using (FileStream stream = new FileStream(string.Format("{0}{1}", folder, name), FileMode.Create, FileAccess.Write))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, obj);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
