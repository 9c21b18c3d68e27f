// Namespaces that DbCommon's files import but take no type from.
namespace XtraFormGridResultExport { }
namespace SqlEditUserControl { }
