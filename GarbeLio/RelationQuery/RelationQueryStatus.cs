/*
 * Marks a relation query as untouched, newly created or modified.
 */
using System.Xml.Serialization;

namespace GarbeLio.RelationQuery
{
    public enum RelationQueryStatus { None, New, Modifed };
}
