// Stand-in for Devart.Data.SqlTypes: the namespace callers import; none of its types is used.
namespace Devart.Data.SqlTypes
{
    internal static class NamespaceMarker
    {
    }
}
