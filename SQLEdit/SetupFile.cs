/*
 * Keeps the single Setup instance in a static field and reads or writes it through ClassFile under
 * the file name SQLEdit.bin.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraVerticalGrid;

namespace SQLEdit
{
    public static class SetupFile
    {
        static readonly string fileName = "SQLEdit.bin";
        public static Setup Setup = null;

        public static void Save()
        {
            if (Setup != null) I4EditLib.Setup.ClassFile.SaveClass(fileName, Setup);
        }

        public static void Load()
        {
            // The "as" cast gives null when the loaded object is not a Setup, and a default Setup
            // is then created.
            Setup = I4EditLib.Setup.ClassFile.OpenClass(fileName) as Setup;
            if (Setup == null) Setup = new Setup();
        }
    }
}
