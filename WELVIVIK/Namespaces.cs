// Namespaces that WELVIVIK's files import but take no type from.
namespace Common.Macro { }
namespace Common.Storage.Profile { }
namespace WELVIVIKSchema.Setup { }
namespace GarbeLio.Setyps { }
namespace I4EditorSkin { }
