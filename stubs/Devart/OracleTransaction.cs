// Stand-in for Devart's OracleTransaction: a MariaDB transaction with named savepoints.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Devart.Data.Oracle
{
    /// <summary>A transaction of an OracleConnection; Save and Rollback(name) use SAVEPOINTs.</summary>
    public class OracleTransaction : DbTransaction
    {
        private OracleConnection connection;
        private MySqlTransaction inner;
        private readonly IsolationLevel isolationLevel;

        internal OracleTransaction(OracleConnection connection, MySqlTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.inner = inner;
            this.isolationLevel = isolationLevel;
        }

        /// <summary>The connection, or null once the transaction has ended.</summary>
        public new OracleConnection Connection
        {
            get { return this.connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return this.isolationLevel; }
        }

        public override void Commit()
        {
            this.End(true);
        }

        public override void Rollback()
        {
            this.End(false);
        }

        /// <summary>Sets savepoint name in the transaction.</summary>
        public void Save(string savepointName)
        {
            this.Execute("SAVEPOINT " + savepointName);
        }

        /// <summary>Undoes the work done after savepoint name; the transaction goes on.</summary>
        public void Rollback(string savepointName)
        {
            this.Execute("ROLLBACK TO SAVEPOINT " + savepointName);
        }

        private void End(bool commit)
        {
            if (this.connection == null) throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            this.connection.Enter(0);
            try
            {
                if (commit) this.inner.Commit();
                else this.inner.Rollback();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex, null);
            }
            finally
            {
                this.connection.Leave();
            }
            if (this.connection.CurrentTransaction == this.inner) this.connection.CurrentTransaction = null;
            this.connection = null;
        }

        private void Execute(string sql)
        {
            if (this.connection == null) throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            this.connection.Enter(0);
            try
            {
                using (MySqlCommand c = new MySqlCommand(sql, this.connection.Inner, this.inner))
                    c.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex, sql);
            }
            finally
            {
                this.connection.Leave();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.inner != null)
            {
                if (this.connection != null && this.connection.State == ConnectionState.Open)
                {
                    try { this.Rollback(); } catch (OracleException) { }
                }
                this.inner.Dispose();
                this.inner = null;
            }
            base.Dispose(disposing);
        }
    }
}
