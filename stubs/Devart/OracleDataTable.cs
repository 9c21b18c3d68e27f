// Stand-in for Devart's OracleDataTable and OracleDataSet: DataTables that load themselves.
using System;
using System.Data;
using System.Data.Common;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// A DataTable filled from its SelectCommand, a page at a time or whole. It keeps the
    /// result's SchemaTable, takes the primary key of a single-table query as its PrimaryKey, and
    /// with QueryRecordCount asks the server for the number of rows of the query.
    /// </summary>
    public class OracleDataTable : DataTable
    {
        private int recordCount = -1;

        public OracleDataTable()
        {
            this.FetchAll = true;
        }

        public OracleDataTable(string tableName)
            : base(tableName)
        {
            this.FetchAll = true;
        }

        public OracleDataTable(OracleCommand selectCommand)
            : this()
        {
            this.SelectCommand = selectCommand;
        }

        #region Properties

        public OracleConnection Connection { get; set; }

        public OracleCommand SelectCommand { get; set; }

        /// <summary>Changes stay in the table until Update sends them.</summary>
        public bool CachedUpdates { get; set; }

        public ConflictOption ConflictOption { get; set; }

        /// <summary>Whether generated statements quote names.</summary>
        public bool Quoted { get; set; }

        /// <summary>When false, Fill loads only what FillPage asks for.</summary>
        public bool FetchAll { get; set; }

        /// <summary>When set, opening the table also asks the server for RecordCount.</summary>
        public bool QueryRecordCount { get; set; }

        /// <summary>The columns of the last result read (see OracleDataReader.GetSchemaTable).</summary>
        public DataTable SchemaTable { get; set; }

        /// <summary>Setting it true opens the table (see Open); false forgets the count.</summary>
        public bool Active
        {
            get { return this.SchemaTable != null; }
            set
            {
                if (value) this.Open();
                else this.recordCount = -1;
            }
        }

        /// <summary>The number of rows of the query once counted, else the rows loaded.</summary>
        public int RecordCount
        {
            get { return this.recordCount >= 0 ? this.recordCount : this.Rows.Count; }
        }

        #endregion

        #region Loading

        /// <summary>Loads count rows from row start (0-based) and returns how many came.</summary>
        public int FillPage(int start, int count)
        {
            using (OracleDataAdapter da = this.CreateAdapter())
                return da.Fill(start, count, this);
        }

        /// <summary>Loads every row of the query and returns how many came.</summary>
        public int Fill()
        {
            using (OracleDataAdapter da = this.CreateAdapter())
                return da.Fill(this);
        }

        /// <summary>
        /// Reads the query's column schema into SchemaTable without loading rows and, with
        /// QueryRecordCount, counts the query's rows.
        /// </summary>
        public void Open()
        {
            OracleCommand cmd = this.PrepareCommand();
            using (OracleDataReader r = cmd.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                this.SchemaTable = r.GetSchemaTable();
            if (this.QueryRecordCount)
            {
                string word = OracleSqlText.FirstWord(cmd.CommandText);
                if (word != "SELECT" && word != "WITH")
                    throw new Devart.Common.QueryRecordCountException("Record count is available for queries only.", null);
                string text = string.Format("SELECT COUNT(*) FROM (\n{0}\n) CNT$", cmd.CommandText.TrimEnd(' ', '\t', '\r', '\n', ';'));
                this.recordCount = Convert.ToInt32(cmd.Run(c => c.ExecuteScalar(), text));
            }
        }

        /// <summary>Sends the table's changes through generated INSERT, UPDATE and DELETE.</summary>
        public int Update()
        {
            using (OracleDataAdapter da = this.CreateAdapter())
            using (OracleCommandBuilder cb = new OracleCommandBuilder(da))
            {
                cb.ConflictOption = this.ConflictOption;
                return da.Update(this);
            }
        }

        private OracleCommand PrepareCommand()
        {
            if (this.SelectCommand == null) throw new InvalidOperationException("SelectCommand is not set.");
            if (this.SelectCommand.Connection == null) this.SelectCommand.Connection = this.Connection;
            return this.SelectCommand;
        }

        private OracleDataAdapter CreateAdapter()
        {
            OracleDataAdapter da = new OracleDataAdapter(this.PrepareCommand());
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            return da;
        }

        protected override DataTable CreateInstance()
        {
            return new OracleDataTable();
        }

        #endregion
    }

    /// <summary>A DataSet of OracleDataTables.</summary>
    public class OracleDataSet : DataSet
    {
        public OracleDataSet()
        {
        }

        public OracleDataSet(string dataSetName)
            : base(dataSetName)
        {
        }
    }
}
