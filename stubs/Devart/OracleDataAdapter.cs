// Stand-in for Devart's OracleDataAdapter: fills OracleDataTables, page by page if asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// Fills tables from its SelectCommand. A table it creates in a DataSet is an OracleDataTable,
    /// and every filled OracleDataTable gets the result's SchemaTable. The rows are read and the
    /// reader closed before they reach the table, so the table's handlers may use the connection.
    /// </summary>
    public class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter()
        {
        }

        public OracleDataAdapter(OracleCommand selectCommand)
        {
            this.SelectCommand = selectCommand;
        }

        public OracleDataAdapter(string selectCommandText, OracleConnection connection)
        {
            this.SelectCommand = new OracleCommand(selectCommandText, connection);
        }

        public new OracleCommand SelectCommand
        {
            get { return (OracleCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OracleCommand InsertCommand
        {
            get { return (OracleCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OracleCommand UpdateCommand
        {
            get { return (OracleCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OracleCommand DeleteCommand
        {
            get { return (OracleCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }

        /// <summary>Fills maxRecords rows from row startRecord (0-based) into dataTable.</summary>
        public int Fill(int startRecord, int maxRecords, DataTable dataTable)
        {
            return base.Fill(startRecord, maxRecords, dataTable);
        }

        protected override int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior)
        {
            string name = DataTableMappingCollection.GetTableMappingBySchemaAction(this.TableMappings, srcTable, srcTable, this.MissingMappingAction).DataSetTable;
            if (dataSet.Tables[name] == null && this.MissingSchemaAction != MissingSchemaAction.Ignore && this.MissingSchemaAction != MissingSchemaAction.Error)
            {
                OracleDataTable table = new OracleDataTable(name);
                table.SelectCommand = command as OracleCommand;
                table.Connection = table.SelectCommand != null ? table.SelectCommand.Connection : null;
                dataSet.Tables.Add(table);
            }
            return base.Fill(dataSet, startRecord, maxRecords, srcTable, command, behavior);
        }

        protected override int Fill(DataSet dataSet, string srcTable, IDataReader dataReader, int startRecord, int maxRecords)
        {
            DataTable schema = dataReader.GetSchemaTable();
            dataReader = new BufferedDataReader(dataReader, maxRecords > 0 ? startRecord + maxRecords : 0);
            int n = base.Fill(dataSet, srcTable, dataReader, startRecord, maxRecords);
            string name = DataTableMappingCollection.GetTableMappingBySchemaAction(this.TableMappings, srcTable, srcTable, this.MissingMappingAction).DataSetTable;
            OracleDataTable table = dataSet.Tables[name] as OracleDataTable;
            if (table != null) table.SchemaTable = schema;
            return n;
        }

        protected override int Fill(DataTable[] dataTables, IDataReader dataReader, int startRecord, int maxRecords)
        {
            DataTable schema = dataReader.GetSchemaTable();
            dataReader = new BufferedDataReader(dataReader, maxRecords > 0 ? startRecord + maxRecords : 0);
            int n = base.Fill(dataTables, dataReader, startRecord, maxRecords);
            foreach (DataTable t in dataTables)
            {
                OracleDataTable odt = t as OracleDataTable;
                if (odt != null) odt.SchemaTable = schema;
            }
            return n;
        }

        /// <summary>Raised before each row is sent by Update.</summary>
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            EventHandler<RowUpdatingEventArgs> h = this.RowUpdating;
            if (h != null) h(this, value);
            base.OnRowUpdating(value);
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new RowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new RowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }
    }

    /// <summary>
    /// The results of a reader read to the end (the first result with columns to at most
    /// maxRows rows when maxRows is above 0) and the reader closed, handed out again.
    /// </summary>
    internal class BufferedDataReader : DbDataReader
    {
        private class Result
        {
            public DataTable Schema;
            public string[] Names;
            public Type[] Types;
            public string[] TypeNames;
            public readonly List<object[]> Rows = new List<object[]>();
        }

        private readonly List<Result> results = new List<Result>();
        private readonly int recordsAffected;
        private int current;
        private int row = -1;
        private bool closed;

        internal BufferedDataReader(IDataReader reader, int maxRows)
        {
            bool first = true;
            do
            {
                Result r = new Result();
                int n = reader.FieldCount;
                r.Schema = n > 0 ? reader.GetSchemaTable() : null;
                r.Names = new string[n];
                r.Types = new Type[n];
                r.TypeNames = new string[n];
                for (int i = 0; i < n; i++)
                {
                    r.Names[i] = reader.GetName(i);
                    r.Types[i] = reader.GetFieldType(i);
                    r.TypeNames[i] = reader.GetDataTypeName(i);
                }
                int max = first && n > 0 ? maxRows : 0;
                while ((max <= 0 || r.Rows.Count < max) && reader.Read())
                {
                    object[] values = new object[n];
                    reader.GetValues(values);
                    r.Rows.Add(values);
                }
                if (n > 0) first = false;
                this.results.Add(r);
            }
            while (reader.NextResult());
            reader.Close();
            this.recordsAffected = reader.RecordsAffected;
        }

        private Result Current
        {
            get { return this.results[this.current]; }
        }

        public override bool Read()
        {
            if (this.closed || this.row + 1 >= this.Current.Rows.Count) return false;
            this.row++;
            return true;
        }

        public override bool NextResult()
        {
            if (this.closed || this.current + 1 >= this.results.Count) return false;
            this.current++;
            this.row = -1;
            return true;
        }

        public override void Close()
        {
            this.closed = true;
        }

        public override DataTable GetSchemaTable()
        {
            return this.Current.Schema;
        }

        public override int FieldCount
        {
            get { return this.Current.Names.Length; }
        }

        public override bool HasRows
        {
            get { return this.Current.Rows.Count > 0; }
        }

        public override bool IsClosed
        {
            get { return this.closed; }
        }

        public override int RecordsAffected
        {
            get { return this.recordsAffected; }
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override object this[int ordinal]
        {
            get { return this.GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return this.GetValue(this.GetOrdinal(name)); }
        }

        public override object GetValue(int ordinal)
        {
            return this.Current.Rows[this.row][ordinal];
        }

        public override int GetValues(object[] values)
        {
            object[] v = this.Current.Rows[this.row];
            int n = Math.Min(values.Length, v.Length);
            Array.Copy(v, values, n);
            return n;
        }

        public override bool IsDBNull(int ordinal)
        {
            return this.GetValue(ordinal) == DBNull.Value;
        }

        public override string GetName(int ordinal)
        {
            return this.Current.Names[ordinal];
        }

        public override int GetOrdinal(string name)
        {
            int i = Array.IndexOf(this.Current.Names, name);
            if (i >= 0) return i;
            for (i = 0; i < this.FieldCount; i++)
                if (string.Equals(this.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override Type GetFieldType(int ordinal)
        {
            return this.Current.Types[ordinal];
        }

        public override string GetDataTypeName(int ordinal)
        {
            return this.Current.TypeNames[ordinal];
        }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(this.GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(this.GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(this.GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(this.GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(this.GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(this.GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(this.GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)this.GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(this.GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(this.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(this.GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(this.GetValue(ordinal)); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return Copy((byte[])this.GetValue(ordinal), dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return Copy(this.GetString(ordinal).ToCharArray(), dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this, false);
        }

        private static long Copy<T>(T[] data, long dataOffset, T[] buffer, int bufferOffset, int length)
        {
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }
    }
}
