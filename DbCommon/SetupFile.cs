namespace DbCommon
{
    /// <summary>
    /// Holds the single loaded grid and login Setup. Load must run before Setup is read; otherwise
    /// it is null.
    /// </summary>
    public static class SetupFile
    {
        static readonly string fileName = "DbCommon.bin";
        public static Grid.Setup Setup = null;

        public static void Save()
        {
            if (Setup != null) I4EditLib.Setup.ClassFile.SaveClass(fileName, Setup);
        }

        /// <summary>
        /// A missing file or a file of another type yields a fresh Setup with defaults.
        /// </summary>
        public static void Load()
        {
            Setup = I4EditLib.Setup.ClassFile.OpenClass(fileName) as Grid.Setup;
            if (Setup == null) Setup = new Grid.Setup();
        }
    }
}
