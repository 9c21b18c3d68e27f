// The second declaration of XtraFormMain.components, taken from XtraFormMain.cs; the one in
// XtraFormMain.Designer.cs is built. This file stays out of the build (WELVIVIK.csproj).
namespace WELVIVIK
{
    public partial class XtraFormMain
    {
        private System.ComponentModel.IContainer components = null;
    }
}
