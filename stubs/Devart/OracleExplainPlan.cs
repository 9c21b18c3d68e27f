// Stand-in for Oracle's EXPLAIN PLAN: MariaDB's EXPLAIN of a statement written into PLAN_TABLE.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// Runs the server's EXPLAIN on a statement (binds as NULL) and writes its steps into a plan
    /// table as an Oracle plan tree: ID 0 is the statement, joins of one query block are NESTED
    /// LOOPS (HASH JOIN with a join buffer), tables are read by TABLE ACCESS FULL or BY INDEX
    /// ROWID over an INDEX UNIQUE/RANGE/FULL SCAN. A primary key index is named PK_table.
    /// </summary>
    internal static class OracleExplainPlan
    {
        private class Step
        {
            public int Id;
            public int? ParentId;
            public int Depth;
            public int Position;
            public string Operation;
            public string Options;
            public string Owner;
            public string Name;
            public string ObjectType;
            public string Alias;
            public string Optimizer;
            public decimal? Cardinality;
            public decimal? Bytes;
            public string Access;
            public string Filter;
        }

        private class ExplainRow
        {
            public string SelectId;
            public string Table;
            public string Type;
            public string Key;
            public string Ref;
            public decimal? Rows;
            public string Extra;
        }

        internal static int Run(OracleCommand command, string statementId, string planTable, string sql)
        {
            OracleConnection conn = command.Connection;
            if (conn == null) throw new InvalidOperationException("Connection property has not been initialized.");
            MySqlConnection inner = conn.Inner;
            List<ExplainRow> rows = new List<ExplainRow>();
            try
            {
                using (MySqlCommand c = new MySqlCommand("EXPLAIN " + OracleSqlText.Translate(sql, true, null, conn.PublicSynonyms), inner, conn.CurrentTransaction))
                {
                    c.CommandTimeout = Math.Max(0, command.CommandTimeout);
                    using (MySqlDataReader r = c.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            ExplainRow e = new ExplainRow();
                            e.SelectId = Field(r, "id");
                            e.Table = Field(r, "table");
                            e.Type = Field(r, "type");
                            e.Key = Field(r, "key");
                            e.Ref = Field(r, "ref");
                            string n = Field(r, "rows");
                            e.Rows = n == null ? (decimal?)null : decimal.Parse(n);
                            e.Extra = Field(r, "Extra") ?? string.Empty;
                            rows.Add(e);
                        }
                    }
                }

                List<Step> steps = new List<Step>();
                Step root = Add(steps, null, OracleSqlText.FirstWord(sql) + " STATEMENT", null);
                root.Optimizer = "ALL_ROWS";
                int i = 0;
                while (i < rows.Count)
                {
                    int j = i;
                    while (j < rows.Count && rows[j].SelectId == rows[i].SelectId) j++;
                    Step parent = root;
                    if (j - i > 1)
                    {
                        bool buffer = false;
                        for (int k = i; k < j; k++) buffer |= rows[k].Extra.Contains("join buffer");
                        parent = Add(steps, root, buffer ? "HASH JOIN" : "NESTED LOOPS", null);
                    }
                    for (int k = i; k < j; k++) AddAccess(steps, parent, rows[k], sql, conn, inner);
                    i = j;
                }
                if (rows.Count > 0) root.Cardinality = rows[0].Rows;

                int count = 0;
                foreach (Step s in steps)
                {
                    using (MySqlCommand c = new MySqlCommand(string.Format(
                        "INSERT INTO {0} (STATEMENT_ID, TIMESTAMP, OPERATION, OPTIONS, OBJECT_OWNER, OBJECT_NAME, OBJECT_ALIAS, OBJECT_TYPE, OPTIMIZER, ID, PARENT_ID, DEPTH, POSITION, CARDINALITY, BYTES, ACCESS_PREDICATES, FILTER_PREDICATES) " +
                        "VALUES (@sid, SYSDATE, @op, @opt, @owner, @name, @alias, @otype, @optimizer, @id, @pid, @depth, @pos, @card, @bytes, @access, @filter)", planTable), inner, conn.CurrentTransaction))
                    {
                        c.Parameters.AddWithValue("@sid", (object)statementId ?? DBNull.Value);
                        c.Parameters.AddWithValue("@op", s.Operation);
                        c.Parameters.AddWithValue("@opt", (object)s.Options ?? DBNull.Value);
                        c.Parameters.AddWithValue("@owner", (object)s.Owner ?? DBNull.Value);
                        c.Parameters.AddWithValue("@name", (object)s.Name ?? DBNull.Value);
                        c.Parameters.AddWithValue("@alias", (object)s.Alias ?? DBNull.Value);
                        c.Parameters.AddWithValue("@otype", (object)s.ObjectType ?? DBNull.Value);
                        c.Parameters.AddWithValue("@optimizer", (object)s.Optimizer ?? DBNull.Value);
                        c.Parameters.AddWithValue("@id", s.Id);
                        c.Parameters.AddWithValue("@pid", s.ParentId.HasValue ? (object)s.ParentId.Value : DBNull.Value);
                        c.Parameters.AddWithValue("@depth", s.Depth);
                        c.Parameters.AddWithValue("@pos", s.Position);
                        c.Parameters.AddWithValue("@card", s.Cardinality.HasValue ? (object)s.Cardinality.Value : DBNull.Value);
                        c.Parameters.AddWithValue("@bytes", s.Bytes.HasValue ? (object)s.Bytes.Value : DBNull.Value);
                        c.Parameters.AddWithValue("@access", (object)s.Access ?? DBNull.Value);
                        c.Parameters.AddWithValue("@filter", (object)s.Filter ?? DBNull.Value);
                        count += c.ExecuteNonQuery();
                    }
                }
                return count;
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex, command.CommandText);
            }
        }

        private static string Field(MySqlDataReader r, string name)
        {
            for (int i = 0; i < r.FieldCount; i++)
                if (string.Equals(r.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    return r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i));
            return null;
        }

        private static Step Add(List<Step> steps, Step parent, string operation, string options)
        {
            Step s = new Step();
            s.Id = steps.Count;
            s.ParentId = parent == null ? (int?)null : parent.Id;
            s.Depth = parent == null ? 0 : parent.Depth + 1;
            int position = 1;
            foreach (Step o in steps) if (parent != null && o.ParentId == parent.Id) position++;
            s.Position = position;
            s.Operation = operation;
            s.Options = options;
            steps.Add(s);
            return s;
        }

        /// <summary>The steps that read one table of the EXPLAIN output.</summary>
        private static void AddAccess(List<Step> steps, Step parent, ExplainRow e, string sql, OracleConnection conn, MySqlConnection inner)
        {
            if (e.Table == null)
            {
                Step d = Add(steps, parent, "FAST DUAL", null);
                d.Filter = e.Extra.Length > 0 ? e.Extra : null;
                return;
            }
            if (e.Table.StartsWith("<"))
            {
                Step v = Add(steps, parent, e.Table.StartsWith("<union") ? "UNION-ALL" : "VIEW", null);
                v.Cardinality = e.Rows;
                return;
            }
            string owner, name;
            decimal avgRow;
            ResolveTable(e.Table, sql, conn, inner, out owner, out name, out avgRow);
            string index = e.Key == null ? null : (e.Key == "PRIMARY" ? "PK_" + name : e.Key.ToUpperInvariant());
            string type = (e.Type ?? string.Empty).ToLowerInvariant();
            string scan;
            switch (type)
            {
                case "const":
                case "eq_ref":
                case "system":
                case "unique_subquery":
                    scan = "UNIQUE SCAN";
                    break;
                case "index":
                    scan = "FULL SCAN";
                    break;
                case "all":
                case "":
                    scan = null;
                    break;
                default:
                    scan = "RANGE SCAN";
                    break;
            }
            if (index == null || scan == null)
            {
                Step t = Add(steps, parent, "TABLE ACCESS", "FULL");
                SetTable(t, owner, name, e, avgRow);
                return;
            }
            Step tableStep = null;
            if (!Array.Exists(e.Extra.Split(';'), x => x.Trim() == "Using index"))
            {
                tableStep = Add(steps, parent, "TABLE ACCESS", "BY INDEX ROWID");
                SetTable(tableStep, owner, name, e, avgRow);
            }
            Step ix = Add(steps, tableStep ?? parent, "INDEX", scan);
            ix.Owner = owner;
            ix.Name = index;
            ix.ObjectType = scan == "UNIQUE SCAN" ? "INDEX (UNIQUE)" : "INDEX";
            ix.Cardinality = e.Rows;
            ix.Access = e.Ref == null ? null : string.Format("{0} = {1}", index, e.Ref);
        }

        private static void SetTable(Step s, string owner, string name, ExplainRow e, decimal avgRow)
        {
            s.Owner = owner;
            s.Name = name;
            s.Alias = e.Table.ToUpperInvariant();
            s.ObjectType = "TABLE";
            s.Cardinality = e.Rows;
            s.Bytes = e.Rows.HasValue && avgRow > 0 ? e.Rows * avgRow : null;
            s.Filter = e.Extra.Contains("Using where") ? "Using where" : null;
        }

        /// <summary>
        /// The owner and name of the table EXPLAIN calls alias: "[owner.]name [AS] alias" in the
        /// statement text, else the alias itself in the user's schema.
        /// </summary>
        private static void ResolveTable(string alias, string sql, OracleConnection conn, MySqlConnection inner, out string owner, out string name, out decimal avgRow)
        {
            List<KeyValuePair<string, string>> candidates = new List<KeyValuePair<string, string>>();
            Regex re = new Regex(@"(?:""?([\w$#]+)""?\s*\.\s*)?""?([\w$#]+)""?\s+(?:AS\s+)?""?" + Regex.Escape(alias) + @"""?(?![\w$#])", RegexOptions.IgnoreCase);
            foreach (Match m in re.Matches(sql))
                candidates.Add(new KeyValuePair<string, string>(m.Groups[1].Success ? m.Groups[1].Value : conn.UserName, m.Groups[2].Value));
            candidates.Add(new KeyValuePair<string, string>(conn.UserName, alias));
            foreach (KeyValuePair<string, string> c in candidates)
            {
                using (MySqlCommand q = new MySqlCommand("SELECT AVG_ROW_LENGTH FROM information_schema.TABLES WHERE TABLE_SCHEMA = @o AND TABLE_NAME = @n", inner, conn.CurrentTransaction))
                {
                    q.Parameters.AddWithValue("@o", c.Key.ToLowerInvariant());
                    q.Parameters.AddWithValue("@n", c.Value.ToLowerInvariant());
                    object v = q.ExecuteScalar();
                    if (v != null)
                    {
                        owner = c.Key.ToUpperInvariant();
                        name = c.Value.ToUpperInvariant();
                        avgRow = v == DBNull.Value ? 0 : Convert.ToDecimal(v);
                        return;
                    }
                }
            }
            owner = conn.UserName;
            name = alias.ToUpperInvariant();
            avgRow = 0;
        }
    }
}
