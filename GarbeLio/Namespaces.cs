// Namespaces that GarbeLio's files import but take no type from.
namespace I4Edit.Source.Adapter { }
namespace I4DbCommon { }
namespace SQLEdit.SQLEditorClasses { }
