// Namespaces that 001's files import but take no type from.
namespace XtraFormGridResultExport { }
namespace SqlEditUserControl { }
