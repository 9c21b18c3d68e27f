// Stand-in for Devart's OracleConnection: an Oracle user's session on MariaDB in Oracle mode.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// A connection to the stand-in server. The Oracle user is a MariaDB user of the same name,
    /// whose default database (schema) is named like the user. Host and port come from Server and
    /// Port (Direct), from a (DESCRIPTION=...) descriptor, or from a TNS alias in tnsnames.ora.
    /// </summary>
    public partial class OracleConnection : DbConnection, ICloneable
    {
        private string connectionString = string.Empty;
        private bool opened;
        private MySqlConnection mysql;
        private readonly object gate = new object();
        private Thread user;
        private int uses;

        public OracleConnection()
        {
            this.AutoCommit = true;
        }

        public OracleConnection(string connectionString)
            : this()
        {
            this.ConnectionString = connectionString;
        }

        #region Properties

        /// <summary>
        /// Once the connection has been opened the password is left out, and the string ends with
        /// ';' so that "Password=...;" can be appended.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                if (!this.opened) return this.connectionString;
                OracleConnectionStringBuilder b = new OracleConnectionStringBuilder(this.connectionString);
                b.Remove("Password");
                string s = b.ConnectionString;
                return s.Length == 0 || s.EndsWith(";") ? s : s + ";";
            }
            set
            {
                this.connectionString = value ?? string.Empty;
                this.opened = false;
                OracleConnectionStringBuilder b = new OracleConnectionStringBuilder(this.connectionString);
                this.Direct = b.Direct;
                this.Unicode = b.Unicode;
                this.ConnectMode = b.ConnectMode;
            }
        }

        /// <summary>When false, the session runs with autocommit off.</summary>
        public bool AutoCommit { get; set; }

        /// <summary>Strings are always exchanged as UTF-8 here.</summary>
        public bool Unicode { get; set; }

        /// <summary>SYSDBA and SYSOPER log on like Normal on the stand-in server.</summary>
        public OracleConnectMode ConnectMode { get; set; }

        public bool Direct { get; set; }

        public override string Database
        {
            get { return this.UserName; }
        }

        public override string DataSource
        {
            get { return new OracleConnectionStringBuilder(this.connectionString).Server; }
        }

        public override string ServerVersion
        {
            get { return this.Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return this.mysql == null ? ConnectionState.Closed : this.mysql.State; }
        }

        /// <summary>The upper-case Oracle user name (quoted names keep their case).</summary>
        internal string UserName
        {
            get
            {
                string u = new OracleConnectionStringBuilder(this.connectionString).UserId.Trim();
                if (u.Length > 1 && u.StartsWith("\"") && u.EndsWith("\"")) return u.Substring(1, u.Length - 2);
                return u.ToUpperInvariant();
            }
        }

        internal MySqlConnection Inner
        {
            get
            {
                if (this.mysql == null || this.mysql.State != ConnectionState.Open)
                    throw new InvalidOperationException("Connection must be opened.");
                return this.mysql;
            }
        }

        /// <summary>The transaction begun last, until it is committed or rolled back.</summary>
        internal MySqlTransaction CurrentTransaction { get; set; }

        /// <summary>
        /// The public synonyms the session sees, read when it opens: those whose name the user's
        /// own schema does not use.
        /// </summary>
        internal HashSet<string> PublicSynonyms { get; private set; }

        #endregion

        #region Open / Close

        public override void Open()
        {
            if (this.State == ConnectionState.Open) return;
            OracleConnectionStringBuilder b = new OracleConnectionStringBuilder(this.connectionString);
            string host;
            int port;
            ResolveAddress(b, out host, out port);

            MySqlConnectionStringBuilder m = new MySqlConnectionStringBuilder();
            m.Server = host;
            m.Port = (uint)port;
            m.UserID = this.UserName;
            m.Password = b.Password;
            m.Database = this.UserName;
            m.Pooling = b.Pooling;
            m.ConnectionTimeout = (uint)Math.Max(1, b.ConnectionTimeout);
            m.CharacterSet = "utf8mb4";
            m.AllowUserVariables = true;
            m.IgnoreCommandTransaction = true;
            m.GuidFormat = MySqlGuidFormat.None;
            m.TreatTinyAsBoolean = false;
            m.ConvertZeroDateTime = true;
            m.AllowZeroDateTime = false;

            this.mysql = new MySqlConnection(m.ConnectionString);
            try
            {
                this.mysql.Open();
                if (!this.AutoCommit)
                {
                    using (MySqlCommand c = new MySqlCommand("SET autocommit = 0", this.mysql))
                        c.ExecuteNonQuery();
                }
                this.PublicSynonyms = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using (MySqlCommand c = new MySqlCommand(
                    "SELECT S.SYNONYM_NAME FROM SYS.ALL_SYNONYMS S WHERE S.OWNER = 'PUBLIC' AND NOT EXISTS " +
                    "(SELECT 1 FROM information_schema.TABLES T WHERE T.TABLE_SCHEMA = DATABASE() AND T.TABLE_NAME = S.SYNONYM_NAME)", this.mysql))
                using (MySqlDataReader r = c.ExecuteReader())
                {
                    while (r.Read()) this.PublicSynonyms.Add(r.GetString(0));
                }
            }
            catch (MySqlException ex)
            {
                this.mysql.Dispose();
                this.mysql = null;
                throw OracleException.From(ex, null);
            }
            this.opened = true;
        }

        public override void Close()
        {
            if (this.mysql != null)
            {
                this.CurrentTransaction = null;
                this.mysql.Close();
                this.mysql.Dispose();
                this.mysql = null;
            }
            lock (this.gate)
            {
                this.user = null;
                this.uses = 0;
                Monitor.PulseAll(this.gate);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) this.Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            this.Inner.ChangeDatabase(databaseName);
        }

        /// <summary>A closed copy with the same settings, password included.</summary>
        public OracleConnection Clone()
        {
            OracleConnection c = new OracleConnection(this.connectionString);
            c.AutoCommit = this.AutoCommit;
            c.Unicode = this.Unicode;
            c.ConnectMode = this.ConnectMode;
            c.Direct = this.Direct;
            return c;
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        /// <summary>Sets a new password for the user; works on an expired password too, and then opens the connection.</summary>
        public void ChangePassword(string newPassword)
        {
            bool wasOpen = this.State == ConnectionState.Open;
            try
            {
                if (!wasOpen) this.OpenForPasswordChange();
                using (MySqlCommand c = new MySqlCommand("SET PASSWORD = PASSWORD(@pwd)", this.mysql))
                {
                    c.Parameters.AddWithValue("@pwd", newPassword);
                    c.ExecuteNonQuery();
                }
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex, null);
            }
            finally
            {
                if (!wasOpen) this.Close();
            }
            OracleConnectionStringBuilder b = new OracleConnectionStringBuilder(this.connectionString);
            b.Password = newPassword;
            this.connectionString = b.ConnectionString;
            // A login refused for an expired password goes on with the new one on this connection.
            if (!wasOpen) this.Open();
        }

        private void OpenForPasswordChange()
        {
            OracleConnectionStringBuilder b = new OracleConnectionStringBuilder(this.connectionString);
            string host;
            int port;
            ResolveAddress(b, out host, out port);
            MySqlConnectionStringBuilder m = new MySqlConnectionStringBuilder();
            m.Server = host;
            m.Port = (uint)port;
            m.UserID = this.UserName;
            m.Password = b.Password;
            m.Pooling = false;
            this.mysql = new MySqlConnection(m.ConnectionString);
            this.mysql.Open();
        }

        /// <summary>
        /// Finds host and port: Server and Port in Direct mode; HOST and PORT of a descriptor; or
        /// the descriptor of a TNS alias read from tnsnames.ora (Home, then ORACLE_HOME, then TNS_ADMIN).
        /// </summary>
        private static void ResolveAddress(OracleConnectionStringBuilder b, out string host, out int port)
        {
            string server = b.Server.Trim();
            if (b.Direct || server.Length == 0)
            {
                host = server.Length == 0 ? "localhost" : server;
                port = b.Port;
                return;
            }
            string descriptor = server.StartsWith("(") ? server : OracleHome.FindDescriptor(b.Home, server);
            if (descriptor == null)
                throw new OracleException(12154, string.Format("TNS:could not resolve the connect identifier specified ({0})", server));
            Match h = Regex.Match(descriptor, @"\(\s*HOST\s*=\s*([^)\s]+)\s*\)", RegexOptions.IgnoreCase);
            Match p = Regex.Match(descriptor, @"\(\s*PORT\s*=\s*(\d+)\s*\)", RegexOptions.IgnoreCase);
            if (!h.Success)
                throw new OracleException(12154, string.Format("TNS:could not resolve the connect identifier specified ({0})", server));
            host = h.Groups[1].Value;
            port = p.Success ? int.Parse(p.Groups[1].Value) : 1521;
        }

        #endregion

        #region Transactions and commands

        public new OracleTransaction BeginTransaction()
        {
            return (OracleTransaction)this.BeginDbTransaction(IsolationLevel.ReadCommitted);
        }

        public new OracleTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (OracleTransaction)this.BeginDbTransaction(isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            this.Enter(0);
            try
            {
                if (isolationLevel == IsolationLevel.Unspecified) isolationLevel = IsolationLevel.ReadCommitted;
                // An Oracle session is always in a transaction: one begun while another is still
                // open (as after a rollback to a savepoint) goes on with it.
                if (this.CurrentTransaction == null)
                    this.CurrentTransaction = this.Inner.BeginTransaction(isolationLevel);
                return new OracleTransaction(this, this.CurrentTransaction, isolationLevel);
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex, null);
            }
            finally
            {
                this.Leave();
            }
        }

        public new OracleCommand CreateCommand()
        {
            return new OracleCommand(string.Empty, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return this.CreateCommand();
        }

        /// <summary>
        /// Waits while another thread has a statement or an open reader on this connection, as
        /// Oracle's client serialises the calls on one session; the same thread enters again at
        /// once. With timeout seconds (0 waits without limit) the wait fails with ORA-01013.
        /// </summary>
        internal void Enter(int timeout)
        {
            lock (this.gate)
            {
                DateTime end = DateTime.UtcNow.AddSeconds(timeout);
                while (this.user != null && this.user != Thread.CurrentThread)
                {
                    TimeSpan left = end - DateTime.UtcNow;
                    if (timeout <= 0) Monitor.Wait(this.gate);
                    else if (left <= TimeSpan.Zero || !Monitor.Wait(this.gate, left))
                        throw new OracleException(1013, "user requested cancel of current operation");
                }
                this.user = Thread.CurrentThread;
                this.uses++;
            }
        }

        /// <summary>Ends one Enter; a reader may end its own from another thread.</summary>
        internal void Leave()
        {
            lock (this.gate)
            {
                if (this.uses > 0 && --this.uses == 0)
                {
                    this.user = null;
                    Monitor.PulseAll(this.gate);
                }
            }
        }

        #endregion

        #region Homes

        /// <summary>The Oracle homes of this machine: the one ORACLE_HOME names, if set.</summary>
        public static OracleHomeCollection Homes
        {
            get { return OracleHomeCollection.FromEnvironment(); }
        }

        #endregion
    }
}
