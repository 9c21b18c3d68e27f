/*
 * Values count up from UNDEFINED at zero in declaration order.
 */
namespace WELVIVIKSchema
{
    public enum OracleObjectType
    {
        UNDEFINED,
        TABLE,
        INDEX,
        VIEW,
        SYNONYM,
        SEQUENCE,
        CLUSTER,
        PROCEDURE,
        FUNCTION,
        PACKAGE,
        PACKAGE_BODY,
        TRIGGER,
        TABLE_PARTITION,
        INDEX_PARTITION,
        JAVA_CLASS,
        JAVA_RESOURCE,
        WINDOW,
        SCHEDULE,
        LIBRARY,
        PROGRAM,
        XML_SCHEMA,
        // The names GarbeLio's describe-object test uses; Unknown is UNDEFINED.
        Others,
        /// <summary>
        /// Database_link is 22, after Others at 21; inserting members above shifts both.
        /// </summary>
        Database_link,
        /// <summary>
        /// Both names equal zero, so ToString on zero may return either.
        /// </summary>
        Unknown = UNDEFINED,
    }
}
