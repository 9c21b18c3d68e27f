// Stand-in for Devart's OracleTrace: server-side statement tracing through MariaDB's general log.
using System;
using MySqlConnector;

namespace Devart.Data.Oracle
{
    /// <summary>What SQL tracing records.</summary>
    [Flags]
    public enum SqlTraceMode
    {
        None = 0,
        All = 1
    }

    /// <summary>What PL/SQL tracing records.</summary>
    [Flags]
    public enum PlSqlTraceMode
    {
        None = 0,
        TraceAll = 1
    }

    /// <summary>
    /// Turns statement tracing on and off for the server; the trace file is the server's general
    /// log. A user without the privilege gets ORA-01031.
    /// </summary>
    public class OracleTrace : IDisposable
    {
        public OracleConnection Connection { get; set; }

        public string TraceFileIdentifier { get; set; }

        public SqlTraceMode SqlTraceMode { get; set; }

        public PlSqlTraceMode PlSqlTraceMode { get; set; }

        public bool Enabled { get; set; }

        /// <summary>The path of the file the server writes the trace to.</summary>
        public string GetTraceFileName()
        {
            return Convert.ToString(this.Execute("SELECT @@general_log_file", true));
        }

        public void SqlTraceStart()
        {
            this.Execute("SET GLOBAL general_log = 'ON'", false);
        }

        public void SqlTraceStop()
        {
            this.Execute("SET GLOBAL general_log = 'OFF'", false);
        }

        private object Execute(string sql, bool scalar)
        {
            if (this.Connection == null) throw new InvalidOperationException("Connection is not set.");
            try
            {
                using (MySqlCommand c = new MySqlCommand(sql, this.Connection.Inner, this.Connection.CurrentTransaction))
                    return scalar ? c.ExecuteScalar() : c.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex, sql);
            }
        }

        public void Dispose()
        {
            this.Connection = null;
        }
    }
}
