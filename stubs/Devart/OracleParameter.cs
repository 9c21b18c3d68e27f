// Stand-in for Devart's OracleParameter, OracleParameterCollection and OracleDbType.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Devart.Data.Oracle
{
    /// <summary>Oracle types a parameter can be bound as.</summary>
    public enum OracleDbType
    {
        Blob,
        Boolean,
        Char,
        Clob,
        Cursor,
        Date,
        DateTime,
        Double,
        Float,
        Integer,
        Long,
        NChar,
        NVarChar,
        Number,
        Raw,
        RowId,
        Timestamp,
        VarChar,
        Variant
    }

    /// <summary>A bind variable, named without the colon (":EMPNO" in the text is "EMPNO").</summary>
    public class OracleParameter : DbParameter
    {
        private string parameterName = string.Empty;
        private string sourceColumn = string.Empty;
        private OracleDbType oracleDbType = OracleDbType.Variant;
        private DbType dbType = DbType.Object;

        public OracleParameter()
        {
            this.Direction = ParameterDirection.Input;
            this.SourceVersion = DataRowVersion.Current;
            this.IsNullable = true;
        }

        public OracleParameter(string name, object value)
            : this()
        {
            this.ParameterName = name;
            this.Value = value;
        }

        public OracleParameter(string name, OracleDbType type)
            : this()
        {
            this.ParameterName = name;
            this.OracleDbType = type;
        }

        public override string ParameterName
        {
            get { return this.parameterName; }
            set { this.parameterName = (value ?? string.Empty).TrimStart(':'); }
        }

        public OracleDbType OracleDbType
        {
            get { return this.oracleDbType; }
            set { this.oracleDbType = value; this.dbType = ToDbType(value); }
        }

        public override DbType DbType
        {
            get { return this.dbType; }
            set { this.dbType = value; this.oracleDbType = FromDbType(value); }
        }

        public override object Value { get; set; }

        /// <summary>The value in its Oracle form; the same as Value here.</summary>
        public object OracleValue
        {
            get { return this.Value; }
            set { this.Value = value; }
        }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return this.sourceColumn; }
            set { this.sourceColumn = value ?? string.Empty; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override void ResetDbType()
        {
            this.OracleDbType = OracleDbType.Variant;
        }

        /// <summary>The value as it goes to the server: typed by OracleDbType where that matters.</summary>
        internal object ServerValue
        {
            get
            {
                object v = this.Value;
                if (v == null || v == DBNull.Value) return DBNull.Value;
                switch (this.oracleDbType)
                {
                    case OracleDbType.Boolean:
                        return Convert.ToBoolean(v) ? 1 : 0;
                    case OracleDbType.Integer:
                    case OracleDbType.Number:
                    case OracleDbType.Double:
                    case OracleDbType.Float:
                        if (v is string && ((string)v).Trim().Length == 0) return DBNull.Value;
                        return v is string ? (object)Convert.ToDecimal(v) : v;
                    case OracleDbType.Date:
                    case OracleDbType.DateTime:
                    case OracleDbType.Timestamp:
                        if (v is string && ((string)v).Trim().Length == 0) return DBNull.Value;
                        return v is string ? (object)Convert.ToDateTime(v) : v;
                    case OracleDbType.VarChar:
                    case OracleDbType.NVarChar:
                    case OracleDbType.Char:
                    case OracleDbType.NChar:
                        return v is string ? v : Convert.ToString(v);
                }
                return v is bool ? (object)((bool)v ? 1 : 0) : v;
            }
        }

        private static DbType ToDbType(OracleDbType t)
        {
            switch (t)
            {
                case OracleDbType.Boolean: return DbType.Boolean;
                case OracleDbType.Integer: return DbType.Int32;
                case OracleDbType.Number: return DbType.Decimal;
                case OracleDbType.Double: return DbType.Double;
                case OracleDbType.Float: return DbType.Single;
                case OracleDbType.Date:
                case OracleDbType.DateTime:
                case OracleDbType.Timestamp: return DbType.DateTime;
                case OracleDbType.Blob:
                case OracleDbType.Raw: return DbType.Binary;
                case OracleDbType.VarChar:
                case OracleDbType.NVarChar:
                case OracleDbType.Clob:
                case OracleDbType.Long: return DbType.String;
                case OracleDbType.Char:
                case OracleDbType.NChar: return DbType.StringFixedLength;
            }
            return DbType.Object;
        }

        private static OracleDbType FromDbType(DbType t)
        {
            switch (t)
            {
                case DbType.Boolean: return OracleDbType.Boolean;
                case DbType.Byte:
                case DbType.SByte:
                case DbType.Int16:
                case DbType.Int32:
                case DbType.Int64:
                case DbType.UInt16:
                case DbType.UInt32:
                case DbType.UInt64: return OracleDbType.Integer;
                case DbType.Decimal:
                case DbType.Currency:
                case DbType.VarNumeric: return OracleDbType.Number;
                case DbType.Double: return OracleDbType.Double;
                case DbType.Single: return OracleDbType.Float;
                case DbType.Date:
                case DbType.DateTime:
                case DbType.DateTime2:
                case DbType.DateTimeOffset: return OracleDbType.DateTime;
                case DbType.Binary: return OracleDbType.Blob;
                case DbType.AnsiString:
                case DbType.String: return OracleDbType.VarChar;
                case DbType.AnsiStringFixedLength:
                case DbType.StringFixedLength: return OracleDbType.Char;
            }
            return OracleDbType.Variant;
        }
    }

    /// <summary>The parameters of an OracleCommand; names are matched without case or colon.</summary>
    public class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> items = new List<OracleParameter>();

        public new OracleParameter this[int index]
        {
            get { return this.items[index]; }
            set { this.items[index] = value; }
        }

        public new OracleParameter this[string parameterName]
        {
            get
            {
                int i = this.IndexOf(parameterName);
                if (i < 0) throw new ArgumentException(string.Format("Parameter '{0}' not found.", parameterName));
                return this.items[i];
            }
            set
            {
                int i = this.IndexOf(parameterName);
                if (i < 0) this.items.Add(value);
                else this.items[i] = value;
            }
        }

        public OracleParameter Add(OracleParameter value)
        {
            this.items.Add(value);
            return value;
        }

        public OracleParameter Add(string parameterName, object value)
        {
            return this.Add(new OracleParameter(parameterName, value));
        }

        public OracleParameter Add(string parameterName, OracleDbType type)
        {
            return this.Add(new OracleParameter(parameterName, type));
        }

        public OracleParameter AddWithValue(string parameterName, object value)
        {
            return this.Add(new OracleParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            this.items.Add((OracleParameter)value);
            return this.items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object o in values) this.Add(o);
        }

        public override void Clear()
        {
            this.items.Clear();
        }

        public override bool Contains(object value)
        {
            return this.items.Contains(value as OracleParameter);
        }

        public override bool Contains(string value)
        {
            return this.IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)this.items).CopyTo(array, index);
        }

        public override int Count
        {
            get { return this.items.Count; }
        }

        public override IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return this.items.IndexOf(value as OracleParameter);
        }

        public override int IndexOf(string parameterName)
        {
            string n = (parameterName ?? string.Empty).TrimStart(':');
            for (int i = 0; i < this.items.Count; i++)
                if (string.Equals(this.items[i].ParameterName, n, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public override void Insert(int index, object value)
        {
            this.items.Insert(index, (OracleParameter)value);
        }

        public override bool IsFixedSize
        {
            get { return false; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override bool IsSynchronized
        {
            get { return false; }
        }

        public override void Remove(object value)
        {
            this.items.Remove(value as OracleParameter);
        }

        public override void RemoveAt(int index)
        {
            this.items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            int i = this.IndexOf(parameterName);
            if (i >= 0) this.items.RemoveAt(i);
        }

        public override object SyncRoot
        {
            get { return ((ICollection)this.items).SyncRoot; }
        }

        protected override DbParameter GetParameter(int index)
        {
            return this.items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return this[parameterName];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            this.items[index] = (OracleParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            this[parameterName] = (OracleParameter)value;
        }
    }
}
