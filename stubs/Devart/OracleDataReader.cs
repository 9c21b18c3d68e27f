// Stand-in for Devart's OracleDataReader: MariaDB rows read the way Oracle hands them out.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using MySqlConnector;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// Reads a result. Every number comes as decimal (Oracle NUMBER), unquoted result column
    /// names are upper case, and the schema table carries Oracle type names and base owner and
    /// object names (BaseOwner, BaseObjectName).
    /// </summary>
    public class OracleDataReader : DbDataReader
    {
        private readonly MySqlDataReader reader;
        private readonly OracleConnection connection;
        private readonly string commandText;
        private DataTable schemaTable;
        private string[] names;
        private bool holding = true;

        internal OracleDataReader(MySqlDataReader reader, OracleConnection connection, string commandText)
        {
            this.reader = reader;
            this.connection = connection;
            this.commandText = commandText ?? string.Empty;
        }

        #region Values

        public override bool Read()
        {
            try
            {
                return this.reader.Read();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex, this.commandText);
            }
        }

        public override bool NextResult()
        {
            this.schemaTable = null;
            this.names = null;
            return this.reader.NextResult();
        }

        public override int FieldCount
        {
            get { return this.reader.FieldCount; }
        }

        public override bool HasRows
        {
            get { return this.reader.HasRows; }
        }

        public override bool IsClosed
        {
            get { return this.reader.IsClosed; }
        }

        public override int RecordsAffected
        {
            get { return this.reader.RecordsAffected; }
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
            return ToOracleValue(this.reader.GetValue(ordinal));
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, this.reader.FieldCount);
            for (int i = 0; i < n; i++) values[i] = this.GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal)
        {
            return this.reader.IsDBNull(ordinal);
        }

        public override string GetName(int ordinal)
        {
            if (this.names == null)
            {
                this.names = new string[this.reader.FieldCount];
                for (int i = 0; i < this.names.Length; i++)
                {
                    string n = this.reader.GetName(i);
                    this.names[i] = this.commandText.IndexOf("\"" + n + "\"", StringComparison.Ordinal) >= 0 ? n : n.ToUpperInvariant();
                }
            }
            return this.names[ordinal];
        }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < this.FieldCount; i++)
                if (this.GetName(i) == name) return i;
            for (int i = 0; i < this.FieldCount; i++)
                if (string.Equals(this.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override Type GetFieldType(int ordinal)
        {
            return ToOracleType(this.reader.GetFieldType(ordinal));
        }

        public override string GetDataTypeName(int ordinal)
        {
            return OracleTypeName(this.reader.GetDataTypeName(ordinal));
        }

        public override bool GetBoolean(int ordinal)
        {
            return Convert.ToBoolean(this.GetValue(ordinal));
        }

        public override byte GetByte(int ordinal)
        {
            return Convert.ToByte(this.GetValue(ordinal));
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return this.reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override char GetChar(int ordinal)
        {
            return this.GetString(ordinal)[0];
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return this.reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return Convert.ToDateTime(this.GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return Convert.ToDecimal(this.GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override double GetDouble(int ordinal)
        {
            return Convert.ToDouble(this.GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override float GetFloat(int ordinal)
        {
            return Convert.ToSingle(this.GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override Guid GetGuid(int ordinal)
        {
            return new Guid(this.GetString(ordinal));
        }

        public override short GetInt16(int ordinal)
        {
            return Convert.ToInt16(this.GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override int GetInt32(int ordinal)
        {
            return Convert.ToInt32(this.GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override long GetInt64(int ordinal)
        {
            return Convert.ToInt64(this.GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override string GetString(int ordinal)
        {
            object v = this.GetValue(ordinal);
            if (v == DBNull.Value) throw new InvalidCastException("Column contains NULL data.");
            return v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this, false);
        }

        public override void Close()
        {
            this.reader.Close();
            this.Release();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.reader.Dispose();
                this.Release();
            }
            base.Dispose(disposing);
        }

        /// <summary>Frees the connection for other threads once the reader is closed.</summary>
        private void Release()
        {
            if (!this.holding) return;
            this.holding = false;
            this.connection.Leave();
        }

        #endregion

        #region Schema

        /// <summary>
        /// The result's columns: ColumnName, ColumnOrdinal, ColumnSize, NumericPrecision,
        /// NumericScale, DataType, TypeName, IsKey, IsUnique, IsLong, IsExpression, AllowDBNull,
        /// BaseColumnName, BaseTableName, BaseSchemaName, BaseOwner, BaseObjectName and
        /// BaseObjectComment (left empty).
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            if (this.schemaTable != null) return this.schemaTable;
            DataTable source = this.reader.GetSchemaTable();
            if (source == null) return null;
            DataTable t = source.Copy();
            t.TableName = "SchemaTable";
            t.Columns.Add("TypeName", typeof(string));
            t.Columns.Add("BaseOwner", typeof(string));
            t.Columns.Add("BaseObjectName", typeof(string));
            t.Columns.Add("BaseObjectComment", typeof(string));
            if (!t.Columns.Contains("IsExpression")) t.Columns.Add("IsExpression", typeof(bool));
            foreach (DataColumn dc in t.Columns) dc.ReadOnly = false;
            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = t.Rows[i];
                r["ColumnName"] = this.GetName(i);
                r["ColumnOrdinal"] = i;
                r["DataType"] = this.GetFieldType(i);
                string typeName = this.GetDataTypeName(i);
                r["TypeName"] = typeName;
                if (t.Columns.Contains("DataTypeName")) r["DataTypeName"] = typeName;
                if (t.Columns.Contains("BaseCatalogName")) r["BaseCatalogName"] = DBNull.Value;
                string schema = r["BaseSchemaName"] as string;
                string table = r["BaseTableName"] as string;
                string column = r["BaseColumnName"] as string;
                bool expression = string.IsNullOrEmpty(table) || string.IsNullOrEmpty(column);
                r["IsExpression"] = expression;
                if (!expression)
                {
                    r["BaseSchemaName"] = schema.ToUpperInvariant();
                    r["BaseTableName"] = table.ToUpperInvariant();
                    r["BaseOwner"] = schema.ToUpperInvariant();
                    r["BaseObjectName"] = table.ToUpperInvariant();
                }
                else
                {
                    r["BaseSchemaName"] = DBNull.Value;
                    r["BaseTableName"] = DBNull.Value;
                    r["IsKey"] = false;
                }
                if (typeName == "NUMBER" && (r["NumericScale"] == DBNull.Value)) r["NumericScale"] = (short)0;
                if (r["IsKey"] == DBNull.Value) r["IsKey"] = false;
                if (r["IsLong"] == DBNull.Value) r["IsLong"] = false;
                r["IsLong"] = typeName == "CLOB" || typeName == "BLOB" || typeName == "LONG";
            }
            // Only rows of one table reference have its key: a join or a union may repeat a row of it.
            if (!OracleSqlText.FromOneTable(this.commandText))
                foreach (DataRow r in t.Rows) { r["IsKey"] = false; r["IsUnique"] = false; }
            t.AcceptChanges();
            this.schemaTable = t;
            return t;
        }

        #endregion

        #region Type mapping

        /// <summary>Integral and floating numbers become decimal, as Oracle NUMBER reads.</summary>
        internal static object ToOracleValue(object v)
        {
            if (v == null) return DBNull.Value;
            switch (Type.GetTypeCode(v.GetType()))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                case TypeCode.Single:
                case TypeCode.Double:
                    double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    if (double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e28) return v;
                    return Convert.ToDecimal(d);
            }
            return v;
        }

        internal static Type ToOracleType(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                    return typeof(decimal);
            }
            return t;
        }

        /// <summary>The Oracle name of a MariaDB column type.</summary>
        internal static string OracleTypeName(string mariaType)
        {
            string t = (mariaType ?? string.Empty).ToUpperInvariant();
            switch (t)
            {
                case "TINYINT":
                case "SMALLINT":
                case "MEDIUMINT":
                case "INT":
                case "INTEGER":
                case "BIGINT":
                case "DECIMAL":
                case "NEWDECIMAL":
                case "FLOAT":
                case "DOUBLE":
                case "YEAR":
                case "BIT":
                    return "NUMBER";
                case "DATETIME":
                case "DATE":
                    return "DATE";
                case "TIMESTAMP":
                    return "TIMESTAMP";
                case "VARCHAR":
                case "VAR_STRING":
                case "ENUM":
                case "SET":
                case "JSON":
                    return "VARCHAR2";
                case "CHAR":
                case "STRING":
                    return "CHAR";
                case "TINYTEXT":
                case "TEXT":
                case "MEDIUMTEXT":
                case "LONGTEXT":
                    return "CLOB";
                case "TINYBLOB":
                case "BLOB":
                case "MEDIUMBLOB":
                case "LONGBLOB":
                    return "BLOB";
                case "BINARY":
                case "VARBINARY":
                    return "RAW";
            }
            if (t.StartsWith("INT") || t.StartsWith("BIGINT") || t.StartsWith("TINYINT") || t.StartsWith("SMALLINT")) return "NUMBER";
            return t;
        }

        #endregion
    }
}
