// Stand-in for Devart's OracleHome: an Oracle home named by ORACLE_HOME, with its tnsnames.ora.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Devart.Data.Oracle
{
    /// <summary>An Oracle client home: a folder whose network/admin/tnsnames.ora lists servers.</summary>
    public class OracleHome
    {
        internal OracleHome(string path)
        {
            this.Path = path;
            this.Name = System.IO.Path.GetFileName(path.TrimEnd('/', '\\'));
            this.NlsLang = Environment.GetEnvironmentVariable("NLS_LANG") ?? string.Empty;
            this.ClientVersion = typeof(OracleHome).Assembly.GetName().Version.ToString();
        }

        public string Name { get; private set; }

        public string Path { get; private set; }

        public string NlsLang { get; private set; }

        /// <summary>The version of this client library.</summary>
        public string ClientVersion { get; private set; }

        /// <summary>The net service names (aliases) of the home's tnsnames.ora.</summary>
        public string[] GetServerList()
        {
            return new List<string>(ReadAliases(TnsNamesFile(this.Path)).Keys).ToArray();
        }

        internal static string TnsNamesFile(string home)
        {
            return System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(home, "network"), "admin"), "tnsnames.ora");
        }

        /// <summary>
        /// The connect descriptor of alias, looked up in the tnsnames.ora of home, of ORACLE_HOME
        /// and of TNS_ADMIN, or null.
        /// </summary>
        internal static string FindDescriptor(string home, string alias)
        {
            List<string> files = new List<string>();
            if (!string.IsNullOrEmpty(home)) files.Add(TnsNamesFile(home));
            string oh = Environment.GetEnvironmentVariable("ORACLE_HOME");
            if (!string.IsNullOrEmpty(oh)) files.Add(TnsNamesFile(oh));
            string ta = Environment.GetEnvironmentVariable("TNS_ADMIN");
            if (!string.IsNullOrEmpty(ta)) files.Add(System.IO.Path.Combine(ta, "tnsnames.ora"));
            foreach (string f in files)
            {
                string d;
                if (ReadAliases(f).TryGetValue(alias.ToUpperInvariant(), out d)) return d;
            }
            return null;
        }

        /// <summary>Reads "ALIAS[,ALIAS2] = (DESCRIPTION=...)" entries; # starts a comment.</summary>
        internal static Dictionary<string, string> ReadAliases(string file)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            if (!File.Exists(file)) return result;
            StringBuilder text = new StringBuilder();
            foreach (string line in File.ReadAllLines(file))
            {
                int hash = line.IndexOf('#');
                text.Append(hash >= 0 ? line.Substring(0, hash) : line).Append(' ');
            }
            string s = text.ToString();
            int i = 0;
            while (i < s.Length)
            {
                int eq = s.IndexOf('=', i);
                if (eq < 0) break;
                string names = s.Substring(i, eq - i).Trim();
                int open = s.IndexOf('(', eq);
                if (open < 0) break;
                int depth = 0, j = open;
                for (; j < s.Length; j++)
                {
                    if (s[j] == '(') depth++;
                    else if (s[j] == ')' && --depth == 0) break;
                }
                string descriptor = Regex.Replace(s.Substring(open, Math.Min(j + 1, s.Length) - open), @"\s+", "");
                foreach (string n in names.Split(','))
                    if (n.Trim().Length > 0) result[n.Trim().ToUpperInvariant()] = descriptor;
                i = j + 1;
            }
            return result;
        }
    }

    /// <summary>The Oracle homes found on this machine.</summary>
    public class OracleHomeCollection : IEnumerable
    {
        private readonly List<OracleHome> homes = new List<OracleHome>();

        public int Count
        {
            get { return this.homes.Count; }
        }

        public OracleHome this[int index]
        {
            get { return this.homes[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return this.homes.GetEnumerator();
        }

        internal static OracleHomeCollection FromEnvironment()
        {
            OracleHomeCollection c = new OracleHomeCollection();
            string oh = Environment.GetEnvironmentVariable("ORACLE_HOME");
            if (!string.IsNullOrEmpty(oh) && Directory.Exists(oh)) c.homes.Add(new OracleHome(oh));
            return c;
        }
    }
}
