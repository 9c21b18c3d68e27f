// Stand-in for Devart's OracleConnectionStringBuilder: the connection string keys the callers set.
using System;
using System.Data.Common;

namespace Devart.Data.Oracle
{
    /// <summary>How the user logs on.</summary>
    public enum OracleConnectMode
    {
        Default,
        Normal,
        SysDBA,
        SysOPER
    }

    /// <summary>
    /// Builds and reads "User Id=...;Password=...;Server=...;Port=...;Sid=...;Direct=..." strings.
    /// </summary>
    public class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OracleConnectionStringBuilder()
        {
        }

        public OracleConnectionStringBuilder(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public string UserId
        {
            get { return GetString("User Id"); }
            set { this["User Id"] = value; }
        }

        public string Password
        {
            get { return GetString("Password"); }
            set { this["Password"] = value; }
        }

        /// <summary>Host name (Direct), TNS alias or a full (DESCRIPTION=...) descriptor.</summary>
        public string Server
        {
            get { return GetString("Server"); }
            set { this["Server"] = value; }
        }

        public int Port
        {
            get { string s = GetString("Port"); return string.IsNullOrEmpty(s) ? 1521 : Convert.ToInt32(s); }
            set { this["Port"] = value; }
        }

        public string Sid
        {
            get { return GetString("Sid"); }
            set { this["Sid"] = value; }
        }

        public string Home
        {
            get { return GetString("Home"); }
            set { this["Home"] = value; }
        }

        public bool Direct
        {
            get { return GetBool("Direct", false); }
            set { this["Direct"] = value; }
        }

        public bool Pooling
        {
            get { return GetBool("Pooling", true); }
            set { this["Pooling"] = value; }
        }

        public bool Unicode
        {
            get { return GetBool("Unicode", false); }
            set { this["Unicode"] = value; }
        }

        public OracleConnectMode ConnectMode
        {
            get { string s = GetString("Connect Mode"); return string.IsNullOrEmpty(s) ? OracleConnectMode.Default : (OracleConnectMode)Enum.Parse(typeof(OracleConnectMode), s, true); }
            set { this["Connect Mode"] = value.ToString(); }
        }

        /// <summary>Seconds to wait for the server when opening.</summary>
        public int ConnectionTimeout
        {
            get { string s = GetString("Connection Timeout"); return string.IsNullOrEmpty(s) ? 15 : Convert.ToInt32(s); }
            set { this["Connection Timeout"] = value; }
        }

        private string GetString(string key)
        {
            object o;
            return this.TryGetValue(key, out o) && o != null ? o.ToString() : string.Empty;
        }

        private bool GetBool(string key, bool default_value)
        {
            string s = GetString(key);
            return string.IsNullOrEmpty(s) ? default_value : Convert.ToBoolean(s);
        }
    }
}
