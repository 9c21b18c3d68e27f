// Namespaces that files import but take no type from.
namespace Common.Message { }
namespace Common.Compare { }
