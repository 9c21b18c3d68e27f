using System.Globalization;
using System.Resources;

namespace DbCommon
{
    /// <summary>
    /// The message texts of DbCommon, read from ResourceDbCommon.resx.
    /// </summary>
    internal class ResourceDbCommon
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("DbCommon.ResourceDbCommon", typeof(ResourceDbCommon).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string StringAskAddUser
        {
            get { return ResourceManager.GetString("StringAskAddUser", Culture); }
        }

        internal static string StringAskChangedDBLogin
        {
            get { return ResourceManager.GetString("StringAskChangedDBLogin", Culture); }
        }

        internal static string StringAskDeleteServer
        {
            get { return ResourceManager.GetString("StringAskDeleteServer", Culture); }
        }

        internal static string StringAskDeleteUser
        {
            get { return ResourceManager.GetString("StringAskDeleteUser", Culture); }
        }

        internal static string StringAskOpenSavedFile
        {
            get { return ResourceManager.GetString("StringAskOpenSavedFile", Culture); }
        }

        internal static string StringAssignDateEditor
        {
            get { return ResourceManager.GetString("StringAssignDateEditor", Culture); }
        }

        internal static string StringAssignTextEditor
        {
            get { return ResourceManager.GetString("StringAssignTextEditor", Culture); }
        }

        internal static string StringCanNotProcess
        {
            get { return ResourceManager.GetString("StringCanNotProcess", Culture); }
        }

        internal static string StringCanNotProcessHaveNoOwnerOrTable
        {
            get { return ResourceManager.GetString("StringCanNotProcessHaveNoOwnerOrTable", Culture); }
        }

        internal static string StringCheckFromToRow
        {
            get { return ResourceManager.GetString("StringCheckFromToRow", Culture); }
        }

        internal static string StringCheckMaxLength
        {
            get { return ResourceManager.GetString("StringCheckMaxLength", Culture); }
        }

        internal static string StringFillNumber
        {
            get { return ResourceManager.GetString("StringFillNumber", Culture); }
        }

        internal static string StringInputDbUserId
        {
            get { return ResourceManager.GetString("StringInputDbUserId", Culture); }
        }

        internal static string StringMissingSchema
        {
            get { return ResourceManager.GetString("StringMissingSchema", Culture); }
        }

        internal static string StringNotFound
        {
            get { return ResourceManager.GetString("StringNotFound", Culture); }
        }

        internal static string StringRollbackComplete
        {
            get { return ResourceManager.GetString("StringRollbackComplete", Culture); }
        }
    }
}
