/*
 * Lists MySQL statement kinds by leading keyword. Error is -2, so None is -1 and ALTER starts at
 * 0, with values following declaration order.
 */
using System.Windows.Forms;

namespace DbCommon {
    /// <summary>
    /// MySQLの文種類情報
    /// </summary>
    public enum MySqlCommandType {
        Error = -2, None, 
        ALTER, CREATE, DROP, RENAME, TRUNCATE,
        CALL, DELETE, DO, HANDLER, INSERT, LOAD, REPLACE, SELECT, UPDATE,
        COMMIT, ROLLBACK, SAVEPOINT,
        LOCK, UNLOCK, SET,
        XA, PURGE, CHANGE, START, STOP, PREPARE, EXECUTE, DEALLOCATE,
        GRANT, REVOKE, SHOW, BINLOG, CACHE, FLUSH, KILL, RESET,
        DESCRIBE, EXPLAIN,
        HELP, USE
    };
}
