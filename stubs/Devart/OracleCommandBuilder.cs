// Stand-in for Devart's OracleCommandBuilder: INSERT, UPDATE and DELETE for a single-table query.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// Generates the adapter's INSERT, UPDATE and DELETE commands with ":name" binds. The WHERE
    /// clause uses KeyFields (";"-joined column names) when set, else the query's primary key
    /// columns, else every column.
    /// </summary>
    public class OracleCommandBuilder : DbCommandBuilder
    {
        public OracleCommandBuilder()
        {
            this.KeyFields = string.Empty;
        }

        public OracleCommandBuilder(OracleDataAdapter adapter)
            : this()
        {
            this.DataAdapter = adapter;
        }

        public new OracleDataAdapter DataAdapter
        {
            get { return (OracleDataAdapter)base.DataAdapter; }
            set { base.DataAdapter = value; }
        }

        /// <summary>Key columns for the WHERE clause, joined with ';' (any case).</summary>
        public string KeyFields { get; set; }

        public new OracleCommand GetInsertCommand(bool useColumnsForParameterNames)
        {
            return (OracleCommand)base.GetInsertCommand(useColumnsForParameterNames);
        }

        public new OracleCommand GetUpdateCommand(bool useColumnsForParameterNames)
        {
            return (OracleCommand)base.GetUpdateCommand(useColumnsForParameterNames);
        }

        public new OracleCommand GetDeleteCommand(bool useColumnsForParameterNames)
        {
            return (OracleCommand)base.GetDeleteCommand(useColumnsForParameterNames);
        }

        protected override DataTable GetSchemaTable(DbCommand sourceCommand)
        {
            DataTable schema = base.GetSchemaTable(sourceCommand);
            if (schema == null) return null;
            List<string> keys = new List<string>();
            foreach (string k in (this.KeyFields ?? string.Empty).Split(';'))
                if (k.Trim().Length > 0) keys.Add(k.Trim().ToUpperInvariant());
            bool anyKey = false;
            foreach (DataRow r in schema.Rows)
            {
                if (keys.Count > 0)
                {
                    string name = Convert.ToString(r["BaseColumnName"] == DBNull.Value ? r["ColumnName"] : r["BaseColumnName"]).ToUpperInvariant();
                    r["IsKey"] = keys.Contains(name) || keys.Contains(Convert.ToString(r["ColumnName"]).ToUpperInvariant());
                }
                if (true.Equals(r["IsKey"])) anyKey = true;
            }
            if (!anyKey)
            {
                foreach (DataRow r in schema.Rows)
                    r["IsKey"] = !true.Equals(r["IsLong"]) && !true.Equals(r["IsExpression"]);
            }
            foreach (DataRow r in schema.Rows)
                if (true.Equals(r["IsKey"])) r["IsUnique"] = false;
            return schema;
        }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            OracleParameter p = (OracleParameter)parameter;
            Type t = row["DataType"] as Type;
            string typeName = row.Table.Columns.Contains("TypeName") ? row["TypeName"] as string : null;
            if (typeName == "TIMESTAMP") p.OracleDbType = OracleDbType.Timestamp;
            else if (t == typeof(decimal)) p.OracleDbType = OracleDbType.Number;
            else if (t == typeof(DateTime)) p.OracleDbType = OracleDbType.DateTime;
            else if (t == typeof(byte[])) p.OracleDbType = OracleDbType.Blob;
            else if (typeName == "CLOB") p.OracleDbType = OracleDbType.Clob;
            else if (t == typeof(string)) p.OracleDbType = OracleDbType.VarChar;
        }

        protected override string GetParameterName(int parameterOrdinal)
        {
            return "p" + parameterOrdinal.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        protected override string GetParameterName(string parameterName)
        {
            return parameterName;
        }

        protected override string GetParameterPlaceholder(int parameterOrdinal)
        {
            return ":" + this.GetParameterName(parameterOrdinal);
        }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            OracleDataAdapter a = (OracleDataAdapter)adapter;
            if (adapter == base.DataAdapter) a.RowUpdating -= this.OnRowUpdating;
            else a.RowUpdating += this.OnRowUpdating;
        }

        private void OnRowUpdating(object sender, RowUpdatingEventArgs e)
        {
            this.RowUpdatingHandler(e);
        }
    }
}
