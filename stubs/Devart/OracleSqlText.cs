// Stand-in for Devart's Oracle driver: turns Oracle SQL text into what MariaDB in Oracle mode runs.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// Rewrites statement text for the server: ":name" binds become "@name" (or NULL), bare
    /// data dictionary names (ALL_OBJECTS, USER_TABLES, SYS_CONTEXT, TO_DATE, ...) are qualified
    /// with SYS, where they live, and public synonyms named as a table (after FROM, JOIN, INTO,
    /// UPDATE, TABLE or a comma of a FROM list) with PUBLIC, where their views live. Literals,
    /// quoted names and comments are left as they are.
    /// </summary>
    internal static class OracleSqlText
    {
        /// <summary>Dictionary views and functions kept in the SYS database.</summary>
        internal static readonly HashSet<string> SysNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ALL_USERS", "DBA_USERS", "ALL_OBJECTS", "USER_OBJECTS", "DBA_OBJECTS",
            "ALL_TABLES", "USER_TABLES", "DBA_TABLES",
            "ALL_TAB_COMMENTS", "USER_TAB_COMMENTS", "DBA_TAB_COMMENTS",
            "ALL_TAB_COLUMNS", "USER_TAB_COLUMNS", "DBA_TAB_COLUMNS",
            "ALL_COL_COMMENTS", "USER_COL_COMMENTS", "DBA_COL_COMMENTS",
            "ALL_CONSTRAINTS", "USER_CONSTRAINTS", "DBA_CONSTRAINTS",
            "ALL_CONS_COLUMNS", "USER_CONS_COLUMNS", "DBA_CONS_COLUMNS",
            "ALL_INDEXES", "USER_INDEXES", "DBA_INDEXES",
            "ALL_IND_COLUMNS", "USER_IND_COLUMNS", "DBA_IND_COLUMNS",
            "ALL_VIEWS", "USER_VIEWS", "DBA_VIEWS",
            "ALL_SYNONYMS", "USER_SYNONYMS", "DBA_SYNONYMS",
            "ALL_SEQUENCES", "USER_SEQUENCES", "DBA_SEQUENCES",
            "ALL_DB_LINKS", "USER_DB_LINKS", "DBA_DB_LINKS",
            "ALL_PART_KEY_COLUMNS", "ALL_TAB_PARTITIONS",
            "ALL_ARGUMENTS", "ALL_TRIGGERS",
            "SYS_CONTEXT", "TO_DATE"
        };

        /// <summary>Words after which a name is a table (or view) name.</summary>
        private static readonly HashSet<string> TableWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FROM", "JOIN", "INTO", "UPDATE", "TABLE"
        };

        /// <summary>Words that begin a clause; a comma in the FROM clause is followed by a table.</summary>
        private static readonly HashSet<string> ClauseWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "GROUP", "ORDER", "HAVING", "SET", "VALUES", "ON", "USING", "UNION", "CONNECT", "START", "INTO"
        };

        /// <summary>
        /// Returns the text to send. binds gets each bind name in order of appearance (without the
        /// colon). With bindsAsNull every bind becomes NULL (for EXPLAIN). publicSynonyms are the
        /// public synonyms the session sees (none when null).
        /// </summary>
        internal static string Translate(string sql, bool bindsAsNull, List<string> binds, ICollection<string> publicSynonyms = null)
        {
            StringBuilder sb = new StringBuilder(sql.Length + 16);
            int n = sql.Length;
            int i = 0;
            char prev = ' ';     // last significant character written outside literals
            string lastWord = null;  // the word just written, when it was the last token
            string clause = null;    // the clause word seen last
            while (i < n)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int j = i + 1;
                    while (j < n)
                    {
                        if (sql[j] == '\'' && j + 1 < n && sql[j + 1] == '\'') { j += 2; continue; }
                        if (sql[j] == '\\' && j + 1 < n) { j += 2; continue; }
                        if (sql[j] == '\'') break;
                        j++;
                    }
                    j = Math.Min(j + 1, n);
                    sb.Append(sql, i, j - i);
                    i = j;
                    prev = '\'';
                    lastWord = null;
                }
                else if (c == '"')
                {
                    int j = sql.IndexOf('"', i + 1);
                    j = j < 0 ? n : j + 1;
                    sb.Append(sql, i, j - i);
                    i = j;
                    prev = '"';
                    lastWord = null;
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    int j = sql.IndexOf('\n', i);
                    j = j < 0 ? n : j;
                    sb.Append(sql, i, j - i);
                    i = j;
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int j = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    j = j < 0 ? n : j + 2;
                    sb.Append(sql, i, j - i);
                    i = j;
                }
                else if (c == ':' && i + 1 < n && IsNameStart(sql[i + 1]) && prev != ':')
                {
                    int j = i + 1;
                    while (j < n && IsNamePart(sql[j])) j++;
                    string name = sql.Substring(i + 1, j - i - 1);
                    if (binds != null) binds.Add(name);
                    sb.Append(bindsAsNull ? "NULL" : "@" + name);
                    i = j;
                    prev = 'x';
                    lastWord = null;
                }
                else if (IsNameStart(c))
                {
                    int j = i;
                    while (j < n && IsNamePart(sql[j])) j++;
                    string word = sql.Substring(i, j - i);
                    if (prev != '.' && SysNames.Contains(word))
                    {
                        sb.Append("SYS.");
                    }
                    else if (prev != '.' && publicSynonyms != null && publicSynonyms.Contains(word)
                        && ((lastWord != null && TableWords.Contains(lastWord)) || (prev == ',' && string.Equals(clause, "FROM", StringComparison.OrdinalIgnoreCase))))
                    {
                        int k = j;
                        while (k < n && char.IsWhiteSpace(sql[k])) k++;
                        if (k >= n || (sql[k] != '.' && sql[k] != '(')) sb.Append("PUBLIC.");
                    }
                    sb.Append(word);
                    if (ClauseWords.Contains(word)) clause = word;
                    i = j;
                    prev = 'x';
                    lastWord = word;
                }
                else
                {
                    sb.Append(c);
                    if (!char.IsWhiteSpace(c))
                    {
                        prev = c;
                        lastWord = null;
                    }
                    i++;
                }
            }
            return sb.ToString();
        }

        /// <summary>The bind names of the text, each once, in order of appearance.</summary>
        internal static List<string> BindNames(string sql)
        {
            List<string> all = new List<string>();
            Translate(sql ?? string.Empty, false, all);
            List<string> names = new List<string>();
            foreach (string s in all)
                if (!names.Exists(x => string.Equals(x, s, StringComparison.OrdinalIgnoreCase))) names.Add(s);
            return names;
        }

        /// <summary>The first word of the statement, upper case, after comments and brackets.</summary>
        internal static string FirstWord(string sql)
        {
            int i = 0, n = sql.Length;
            while (i < n)
            {
                if (char.IsWhiteSpace(sql[i]) || sql[i] == '(') { i++; continue; }
                if (sql[i] == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    int j = sql.IndexOf('\n', i);
                    i = j < 0 ? n : j + 1;
                    continue;
                }
                if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int j = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = j < 0 ? n : j + 2;
                    continue;
                }
                break;
            }
            int k = i;
            while (k < n && IsNamePart(sql[k])) k++;
            return sql.Substring(i, k - i).ToUpperInvariant();
        }

        /// <summary>
        /// Whether the rows of the query come from one table reference: a SELECT whose FROM
        /// (outside brackets) names one table or view, with no list, join, subquery or union.
        /// </summary>
        internal static bool FromOneTable(string sql)
        {
            if (FirstWord(sql) != "SELECT") return false;
            string text = Regex.Replace(sql, @"'(?:[^']|'')*'|""[^""]*""|--[^\n]*|/\*[\s\S]*?\*/", m => m.Value[0] == '"' ? " x " : " ");
            int depth = 0, tables = 0;
            bool from = false;
            foreach (Match m in Regex.Matches(text, @"[\w$#]+|\S"))
            {
                string t = m.Value.ToUpperInvariant();
                if (t == "(" && depth++ == 0 && from) tables++;
                else if (t == ")") depth--;
                else if (depth > 0) continue;
                else if (t == "FROM") { from = true; tables++; }
                else if (from && (t == "," || t == "JOIN")) tables++;
                else if (ClauseWords.Contains(t) || t == "FOR") from = false;
            }
            return tables == 1;
        }

        internal static bool IsNameStart(char c)
        {
            return char.IsLetter(c) || c == '_';
        }

        internal static bool IsNamePart(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
        }
    }
}
