using System.Windows.Forms;

namespace DbCommon {
    /// <summary>
    /// SQLの文種類情報
    /// </summary>
    public enum SQLCommandType { Error=-2,None,SELECT,WITH,DELETE,INSERT,UPDATE,MERGE,COMMIT,ROLLBACK,CREATE,TRUNCATE,DROP,ALTER,DESC,COMMENT,SET,GRANT,REVOKE,SAVEPOINT,EXPLAIN };
}
