// Stand-in for Devart's OracleCommand: Oracle SQL with :binds run on MariaDB through MySqlConnector.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// A statement with ":name" binds. The text is rewritten for the server (binds, dictionary
    /// names, public synonyms), and "EXPLAIN PLAN ... FOR sql" fills PLAN_TABLE from the server's
    /// own EXPLAIN. Before a statement on a sequence view the server copies the sequences' settings.
    /// Cancel may be called from another thread while the command runs.
    /// </summary>
    public class OracleCommand : DbCommand, ICloneable
    {
        /// <summary>A sequence view, whose settings are copied from the sequences before it is read.</summary>
        private static readonly Regex SequenceViews = new Regex(@"\b(ALL|USER|DBA)_SEQUENCES\b", RegexOptions.IgnoreCase);

        private static readonly Regex ExplainPlan = new Regex(
            @"^\s*EXPLAIN\s+PLAN\s+(?:SET\s+STATEMENT_ID\s*=\s*'(?<id>(?:[^']|'')*)'\s*)?(?:INTO\s+(?<table>[\w$#.""]+)\s+)?FOR\s+(?<sql>.*)$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private string commandText = string.Empty;
        private OracleConnection connection;
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();
        private bool parameterCheck;
        private volatile MySqlCommand running;
        private volatile bool cancelled;

        public OracleCommand()
        {
            this.PassParametersByName = true;
            this.CommandType = CommandType.Text;
            this.UpdatedRowSource = UpdateRowSource.None;
            this.DesignTimeVisible = true;
        }

        public OracleCommand(string commandText)
            : this()
        {
            this.CommandText = commandText;
        }

        public OracleCommand(string commandText, OracleConnection connection)
            : this(commandText)
        {
            this.Connection = connection;
        }

        #region Properties

        public override string CommandText
        {
            get { return this.commandText; }
            set
            {
                this.commandText = value ?? string.Empty;
                if (this.parameterCheck) this.FillParameters();
            }
        }

        /// <summary>Seconds before the server stops the statement; 0 waits without limit.</summary>
        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OracleConnection Connection
        {
            get { return this.connection; }
            set { this.connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
            set { this.connection = (OracleConnection)value; }
        }

        public new OracleParameterCollection Parameters
        {
            get { return this.parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return this.parameters; }
        }

        public new OracleTransaction Transaction { get; set; }

        protected override DbTransaction DbTransaction
        {
            get { return this.Transaction; }
            set { this.Transaction = (OracleTransaction)value; }
        }

        /// <summary>Kept for callers; the server caches statements on its own.</summary>
        public bool Cached { get; set; }

        /// <summary>
        /// When set, Parameters gets one parameter (value DBNull) for each ":name" of the text
        /// that it lacks, now and whenever the text changes.
        /// </summary>
        public bool ParameterCheck
        {
            get { return this.parameterCheck; }
            set
            {
                this.parameterCheck = value;
                if (value) this.FillParameters();
            }
        }

        /// <summary>Binds are always matched by name here.</summary>
        public bool PassParametersByName { get; set; }

        #endregion

        #region Execution

        public new OracleDataReader ExecuteReader()
        {
            return this.ExecuteReader(CommandBehavior.Default);
        }

        public new OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            return (OracleDataReader)this.ExecuteDbDataReader(behavior);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return this.Run(c => new OracleDataReader(c.ExecuteReader(behavior), this.connection, this.commandText), null);
        }

        /// <summary>
        /// Reads count rows of a query from row start (0-based): the query is wrapped so that the
        /// server returns only that page. A query with two result columns of one name fails with
        /// ORA-00918.
        /// </summary>
        public OracleDataReader ExecutePageReader(CommandBehavior behavior, int start, int count)
        {
            string word = OracleSqlText.FirstWord(this.commandText);
            if (word != "SELECT" && word != "WITH") return this.ExecuteReader(behavior);
            string inner = this.commandText.TrimEnd(' ', '\t', '\r', '\n', ';');
            string paged = string.Format("SELECT * FROM (\n{0}\n) PAGE$ LIMIT {1} OFFSET {2}", inner, Math.Max(0, count), Math.Max(0, start));
            return this.Run(c => new OracleDataReader(c.ExecuteReader(behavior), this.connection, this.commandText), paged);
        }

        public override int ExecuteNonQuery()
        {
            Match m = ExplainPlan.Match(this.commandText);
            if (m.Success)
                return OracleExplainPlan.Run(this, m.Groups["id"].Success ? m.Groups["id"].Value.Replace("''", "'") : null,
                    m.Groups["table"].Success ? m.Groups["table"].Value : "PLAN_TABLE", m.Groups["sql"].Value);
            int rows = this.Run(c => c.ExecuteNonQuery(), null);
            // Only DML reports the rows it touched; DDL and blocks give -1, as ADO.NET says.
            string word = OracleSqlText.FirstWord(this.commandText);
            return word == "INSERT" || word == "UPDATE" || word == "DELETE" || word == "MERGE" ? rows : -1;
        }

        public override object ExecuteScalar()
        {
            return this.Run(c => OracleDataReader.ToOracleValue(c.ExecuteScalar()), null);
        }

        /// <summary>Stops the running statement; the waiting call fails with ORA-01013.</summary>
        public override void Cancel()
        {
            MySqlCommand c = this.running;
            if (c != null)
            {
                this.cancelled = true;
                c.Cancel();
            }
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OracleParameter();
        }

        public new OracleParameter CreateParameter()
        {
            return new OracleParameter();
        }

        public OracleCommand Clone()
        {
            OracleCommand c = new OracleCommand(this.commandText, this.connection);
            c.CommandTimeout = this.CommandTimeout;
            c.Cached = this.Cached;
            c.PassParametersByName = this.PassParametersByName;
            foreach (OracleParameter p in this.parameters)
            {
                OracleParameter q = new OracleParameter(p.ParameterName, p.Value);
                q.OracleDbType = p.OracleDbType;
                q.SourceColumn = p.SourceColumn;
                q.SourceVersion = p.SourceVersion;
                q.SourceColumnNullMapping = p.SourceColumnNullMapping;
                c.parameters.Add(q);
            }
            c.parameterCheck = this.parameterCheck;
            return c;
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// Runs action on a MySqlCommand made from text (the command's own text when null), with
        /// the binds handed on by name, and turns server errors into OracleException.
        /// </summary>
        internal T Run<T>(Func<MySqlCommand, T> action, string text)
        {
            if (this.connection == null) throw new InvalidOperationException("Connection property has not been initialized.");
            string sql = text ?? this.commandText;
            List<string> binds = new List<string>();
            string translated = OracleSqlText.Translate(sql, false, binds, this.connection.PublicSynonyms);
            MySqlCommand c = new MySqlCommand(translated, this.connection.Inner, this.connection.CurrentTransaction);
            c.CommandTimeout = Math.Max(0, this.CommandTimeout);
            foreach (string name in binds)
            {
                if (c.Parameters.IndexOf("@" + name) >= 0) continue;
                int i = this.parameters.IndexOf(name);
                if (i < 0) throw new OracleException(1008, "not all variables bound (" + name + ")");
                c.Parameters.AddWithValue("@" + name, this.parameters[i].ServerValue);
            }
            // A reader keeps the connection until it is closed.
            this.connection.Enter(this.CommandTimeout);
            bool reading = false;
            this.cancelled = false;
            this.running = c;
            try
            {
                if (SequenceViews.IsMatch(translated)) this.ReadSequences();
                T result = action(c);
                reading = result is OracleDataReader;
                return result;
            }
            catch (MySqlException ex)
            {
                if (this.cancelled || ex.ErrorCode == MySqlErrorCode.QueryInterrupted)
                    throw new OracleException(1013, "user requested cancel of current operation", 0, ex);
                throw OracleException.From(ex, sql);
            }
            catch (OperationCanceledException ex)
            {
                throw new OracleException(1013, "user requested cancel of current operation", 0, ex);
            }
            finally
            {
                this.running = null;
                if (!reading) this.connection.Leave();
            }
        }

        /// <summary>
        /// Has the server copy every sequence's settings into its sequence views. A user without
        /// the grant on SYS.READ_SEQUENCES sees the settings as they were copied last.
        /// </summary>
        private void ReadSequences()
        {
            using (MySqlCommand c = new MySqlCommand("CALL SYS.READ_SEQUENCES()", this.connection.Inner, this.connection.CurrentTransaction))
            {
                try
                {
                    c.ExecuteNonQuery();
                }
                catch (MySqlException ex) when (ex.ErrorCode == MySqlErrorCode.PrecedureAccessDenied)
                {
                }
            }
        }

        private void FillParameters()
        {
            foreach (string name in OracleSqlText.BindNames(this.commandText))
                if (this.parameters.IndexOf(name) < 0) this.parameters.Add(name, DBNull.Value);
        }

        #endregion
    }
}
