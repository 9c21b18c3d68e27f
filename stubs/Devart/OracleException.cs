// Stand-in for Devart's OracleException: a MariaDB error carried under the ORA code callers test.
using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// A server error with the Oracle error number that fits it (Code) and the position in the
    /// statement text where the server stopped reading it (Offset).
    /// </summary>
    [Serializable]
    public class OracleException : DbException
    {
        public OracleException(int code, string message)
            : this(code, message, 0, null)
        {
        }

        public OracleException(int code, string message, int offset, Exception inner)
            : base(string.Format("ORA-{0:00000}: {1}", code, message), inner)
        {
            this.Code = code;
            this.Offset = offset;
        }

        /// <summary>The Oracle error number, e.g. 942.</summary>
        public int Code { get; private set; }

        /// <summary>Offset of the error in the statement text, or 0.</summary>
        public int Offset { get; private set; }

        public override int ErrorCode
        {
            get { return this.Code; }
        }

        /// <summary>
        /// Turns a MySqlConnector error into an OracleException. sql is the text the caller gave,
        /// used to place "near '...'" of a syntax error.
        /// </summary>
        internal static OracleException From(MySqlException ex, string sql)
        {
            int code = MapCode(ex);
            int offset = 0;
            Match m = Regex.Match(ex.Message, @"near '(.*)' at line (\d+)", RegexOptions.Singleline);
            if (m.Success && sql != null)
            {
                string near = m.Groups[1].Value;
                if (near.Length > 20) near = near.Substring(0, 20);
                int i = near.Length == 0 ? sql.Length : sql.IndexOf(near, StringComparison.OrdinalIgnoreCase);
                if (i >= 0) offset = i;
            }
            return new OracleException(code, ex.Message, offset, ex);
        }

        private static int MapCode(MySqlException ex)
        {
            switch ((int)ex.ErrorCode)
            {
                case 1146: return 942;      // no such table
                case 1142:
                case 1143:
                case 1044:
                case 1227:
                case 1370: return 1031;     // insufficient privileges
                case 1052:
                case 1060: return 918;      // column ambiguously defined
                case 1317:
                case 1969:
                case 3024: return 1013;     // user requested cancel of current operation
                case 1045: return 1017;     // invalid username/password
                case 1820:
                case 1862: return 28001;    // the password has expired
                case 1049: return 1918;     // user does not exist (no database of that name)
                case 1054: return 904;      // invalid identifier
                case 1305: return 904;
                case 1064: return 900;      // invalid SQL statement
                case 1062: return 1;        // unique constraint violated
                case 1451: return 2292;     // child record found
                case 1452: return 2291;     // parent key not found
                case 1048:
                case 1364: return 1400;     // cannot insert NULL
                case 1264: return 1438;     // value larger than specified precision allowed for this column
                case 1406: return 12899;    // value too large for column
                case 1366: return 1722;     // invalid number
                case 1292: return 1861;     // literal does not match format string
                case 1205: return 30006;    // resource busy
                case 1050: return 955;      // name is already used by an existing object
            }
            if (ex.ErrorCode == MySqlErrorCode.CommandTimeoutExpired) return 1013;
            if (ex.ErrorCode == MySqlErrorCode.UnableToConnectToHost) return 12541;
            // Other server errors keep the server's number; a lost connection is end-of-file on channel.
            return ex.Number != 0 ? ex.Number : 3113;
        }
    }
}

namespace Devart.Common
{
    /// <summary>Raised when the record count of a query cannot be found.</summary>
    [Serializable]
    public class QueryRecordCountException : InvalidOperationException
    {
        public QueryRecordCountException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
