/*
 * Builds text templates of Oracle DML statements (SELECT, INSERT, UPDATE, DELETE, MERGE) for a
 * single table. It reads the table's column list and its matching columns from queries stored as
 * resources. Each Create method resolves the name with ObjectTypeParser and returns empty unless
 * it is a table. It then runs a scalar query for a pad width and a reader for the lines, appending
 * left-padded, comment-annotated lines to a StringBuilder. Bind placeholders are the lowercased
 * column names after a colon. A failure inside a method returns an empty string and stores the
 * exception message in ErrorMessage, which every call clears first.
 */
using System;
using System.Linq;
using System.Text;
using Devart.Data.Oracle;

namespace WELVIVIKSchema
{
    /// <summary>
    /// Keeps no state between calls other than the last error text, so one instance can build
    /// several statements in turn.
    /// </summary>
    public class DML
    {
        /// <summary>
        /// Message of the exception last caught by a Create method; reset at the start of every
        /// call, so it only describes the most recent one.
        /// </summary>
        private string error_msg = string.Empty;

        public string ErrorMessage
        {
            get { return error_msg; }
        }

        /// <summary>
        /// Emits SELECT with one line per column row from SQL_DML_01 and its comment, then a FROM
        /// line with the table comment, then WHERE/AND equality lines for each row from SQL_DML_02.
        /// For columns ID and NAME with pad 4 and one match column ID, the text reads SELECT ID
        /// -- c1 / ,NAME -- c2 / FROM EMP -- t / WHERE ID   = :id   -- NUMBER, one clause per line.
        /// </summary>
        public string CreateSelect(OracleConnection connection, string table_name)
        {
            // Cleared before the type check, so a non-table name yields an empty string with an
            // empty ErrorMessage, unlike a failure inside the try.
            error_msg = string.Empty;
            // Created outside the try, so an exception from this constructor reaches the caller
            // instead of being stored in ErrorMessage.
            ObjectTypeParser obj = new ObjectTypeParser(table_name, connection);
            if (obj.ObjectInfo.Object_Type != OracleObjectType.TABLE)
                return string.Empty;

            try
            {
                // Pad width for the names in the select list; 0 means no padding.
                short alen = 0;
                StringBuilder sbsql;

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_03, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    object res = cmd.ExecuteScalar();
                    // ExecuteScalar yields DBNull for a NULL value and null for no row; both leave
                    // alen at 0, since Convert.ToInt16(null) returns 0. A value above 32767 throws
                    // OverflowException and ends in the catch.
                    if (res != DBNull.Value)
                        alen = Convert.ToInt16(res);
                }
                sbsql = new StringBuilder("SELECT");
                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_01, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    // Each row gives owner, column name, data type, nullable flag, column id and
                    // comments, read by position; only the name and comments reach the output, in
                    // the order the query returns the rows.
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        int cnt = 0;
                        while (reader.Read())
                        {
                            string owner = reader.GetString(0);
                            string colname = reader.GetString(1);
                            string datatype = reader.GetString(2);
                            string nullable = reader.GetString(3);
                            int colId = reader.GetInt16(4);
                            string comments = reader.GetString(5);
                            string fmt = string.Empty;
                            // The first column follows SELECT after a space, and later ones start
                            // a new line with a leading comma. Doubled braces make the first
                            // Format insert only the width: alen 8 gives " {0,-8} -- {1}", which
                            // left-aligns the name in 8 characters.
                            if (cnt == 0)
                            {
                                fmt = string.Format(" {{0,-{0}}} -- {{1}}", alen);
                            }
                            else
                            {
                                fmt = string.Format("\r\n      ,{{0,-{0}}} -- {{1}}", alen);
                            }
                            sbsql.AppendFormat(fmt, colname, comments);
                            cnt++;
                        }
                        reader.Close();
                    }
                }
                // With no column rows, the result is just SELECT followed by this FROM line.
                sbsql.AppendFormat("\r\n  FROM {0} -- {1}", obj.ObjectInfo.Object_Name, obj.ObjectInfo.Comment);

                // The WHERE lines get their own width; if this query returns DBNull, alen keeps
                // the select-list width from above instead of dropping to 0.
                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_04, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    object res = cmd.ExecuteScalar();
                    if (res != DBNull.Value)
                        alen = Convert.ToInt16(res);
                }

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_02, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        int cnt = 0;
                        while (reader.Read())
                        {
                            string owner = reader.GetString(0);
                            string colname = reader.GetString(1);
                            string datatype = reader.GetString(2);
                            string fmt = string.Empty;
                            // The first condition opens WHERE and the rest are AND lines. Name and
                            // bind are both padded to alen, and the trailing comment holds the
                            // data type, not the column comment. With no rows from SQL_DML_02, no
                            // WHERE line is written.
                            if (cnt == 0)
                            {
                                fmt = string.Format("\r\n WHERE {{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                            }
                            else
                            {
                                fmt = string.Format("\r\n   AND {{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                            }
                            // The bind name is the lowercased column name, so column EMP_ID
                            // becomes :emp_id.
                            sbsql.AppendFormat(fmt, colname, colname.ToLower(), datatype);
                            cnt++;
                        }
                        reader.Close();
                    }
                }
                return sbsql.ToString();
            }
            catch (Exception ex)
            {
                // The partial text is discarded; the caller gets an empty string and reads the
                // reason from ErrorMessage.
                error_msg = ex.Message;
                return string.Empty;
            }
            finally
            {
                // Runs after both the return inside the try and the catch, releasing the parser.
                obj.Dispose();
            }
        }

        /// <summary>
        /// Builds INSERT INTO with a parenthesized column list and a matching VALUES list of binds,
        /// both taken from a single pass over SQL_DML_01.
        /// </summary>
        public string CreateInsert(OracleConnection connection, string table_name)
        {
            error_msg = string.Empty;
            ObjectTypeParser obj = new ObjectTypeParser(table_name, connection);
            if (obj.ObjectInfo.Object_Type != OracleObjectType.TABLE)
                return string.Empty;

            try
            {
                // sbsql holds the header and column names, and sbcols holds the VALUES lines.
                // Every row adds to both, but VALUES must follow the whole column list, so they
                // are joined only at the end.
                StringBuilder sbsql = new StringBuilder();
                StringBuilder sbcols = new StringBuilder();
                short alen = 0;

                sbsql.AppendFormat(" INSERT\r\n   INTO {0} -- {1}", obj.ObjectInfo.Object_Name, obj.ObjectInfo.Comment);

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_03, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    object res = cmd.ExecuteScalar();
                    if (res != DBNull.Value)
                        alen = Convert.ToInt16(res);
                }

                    using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_01, connection))
                    {
                        cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                        cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                        using (OracleDataReader reader = cmd.ExecuteReader())
                        {
                            int cnt = 0;
                            while (reader.Read())
                            {
                                string owner = reader.GetString(0);
                                string colname = reader.GetString(1);
                                string datatype = reader.GetString(2);
                                string nullable = reader.GetString(3);
                                int colId = reader.GetInt16(4);
                                string comments = reader.GetString(5);
                                string fmt = string.Empty;
                                // The first row opens the parenthesis and later rows begin with a
                                // comma, so both kinds of line stay aligned.
                                if (cnt == 0)
                                    fmt = string.Format("\r\n       ({{0,-{0}}} -- {{1}}", alen);
                                else
                                    fmt = string.Format("\r\n       ,{{0,-{0}}} -- {{1}}", alen);
                                sbsql.AppendFormat(fmt, colname, comments);
                                if (cnt == 0)
                                {
                                    // The VALUES keyword appears on the first bind line only; bind
                                    // names are the lowercased column names, padded like the
                                    // column list.
                                    fmt = string.Format("\r\nVALUES (:{{0,-{0}}} -- {{1}}", alen);
                                }
                                else
                                {
                                    fmt = string.Format("\r\n       ,:{{0,-{0}}} -- {{1}}", alen);
                                }
                                sbcols.AppendFormat(fmt, colname.ToLower(), comments);
                            cnt++;
                            }
                        reader.Close();
                        }
                    }
                // Closes the column list, appends the VALUES lines and closes them too. Each
                // parenthesis sits on its own line, because on the previous line it would fall
                // inside that line's -- comment. For ID and NAME with pad 4 this gives (ID   -- c1
                // / ,NAME -- c2 / ) / VALUES (:id   -- c1 / ,:name -- c2 / ).
                sbsql.AppendFormat("\r\n       ){0}\r\n       )", sbcols.ToString());
                return sbsql.ToString();
            }
            catch (Exception ex)
            {
                error_msg = ex.Message;
                return string.Empty;
            }
            finally
            {
                obj.Dispose();
            }
        }

        /// <summary>
        /// Builds UPDATE with one SET assignment per column from SQL_DML_01 and WHERE conditions
        /// from SQL_DML_02. Columns present in both lists are assigned as well as matched, unlike
        /// in CreateMerge.
        /// </summary>
        public string CreateUpdate(OracleConnection connection, string table_name)
        {
            error_msg = string.Empty;
            ObjectTypeParser obj = new ObjectTypeParser(table_name, connection);
            if (obj.ObjectInfo.Object_Type != OracleObjectType.TABLE)
                return string.Empty;

            try
            {
                StringBuilder sbsql = new StringBuilder();
                short alen = 0;

                sbsql.AppendFormat("UPDATE {0} -- {1}", obj.ObjectInfo.Object_Name, obj.ObjectInfo.Comment);

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_03, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    object res = cmd.ExecuteScalar();
                    if (res != DBNull.Value)
                        alen = Convert.ToInt16(res);
                }

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_01, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        int cnt = 0;
                        while (reader.Read())
                        {
                            string owner = reader.GetString(0);
                            string colname = reader.GetString(1);
                            string datatype = reader.GetString(2);
                            string nullable = reader.GetString(3);
                            int colId = reader.GetInt16(4);
                            string comments = reader.GetString(5);
                            string fmt = string.Empty;
                            // SET comes before the first assignment and later ones begin with a
                            // comma. Each line is COLUMN = :column, padded to the SET-list width
                            // and followed by the column comment.
                            if (cnt == 0)
                                fmt = string.Format("\r\n   SET {{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                            else
                                fmt = string.Format("\r\n      ,{{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                            sbsql.AppendFormat(fmt, colname, colname.ToLower(), comments);
                            cnt++;
                        }
                        reader.Close();
                    }
                }

                // Re-reads the width for the WHERE lines; on DBNull, the SET-list width carries
                // over.
                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_04, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    object res = cmd.ExecuteScalar();
                    if (res != DBNull.Value)
                        alen = Convert.ToInt16(res);
                }

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_02, connection))
                    {
                        cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                        cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                        using (OracleDataReader reader = cmd.ExecuteReader())
                        {
                            int cnt = 0;
                            while (reader.Read())
                            {
                                string owner = reader.GetString(0);
                                string colname = reader.GetString(1);
                                string datatype = reader.GetString(2);
                                string fmt = string.Empty;
                                // Same WHERE/AND layout as CreateSelect; with no rows, the
                                // statement ends without a WHERE clause.
                                if (cnt == 0)
                                {
                                    fmt = string.Format("\r\n WHERE {{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                                }
                                else
                                {
                                    fmt = string.Format("\r\n   AND {{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                                }
                                sbsql.AppendFormat(fmt, colname, colname.ToLower(), datatype);
                                cnt++;
                            }
                            reader.Close();
                        }
                    }
                return sbsql.ToString();
            }
            catch (Exception ex)
            {
                error_msg = ex.Message;
                return string.Empty;
            }
            finally
            {
                obj.Dispose();
            }
        }

        /// <summary>
        /// Emits DELETE FROM with the table comment, then the WHERE/AND lines from SQL_DML_02. No
        /// column list is written, so only the SQL_DML_04 width is queried.
        /// </summary>
        public string CreateDelete(OracleConnection connection, string table_name)
        {
            error_msg = string.Empty;
            ObjectTypeParser obj = new ObjectTypeParser(table_name, connection);
            if (obj.ObjectInfo.Object_Type != OracleObjectType.TABLE)
                return string.Empty;

            try
            {
                StringBuilder sbsql = new StringBuilder();
                short alen = 0;

                sbsql.AppendFormat("DELETE\r\n  FROM {0} -- {1}", obj.ObjectInfo.Object_Name, obj.ObjectInfo.Comment);

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_04, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    object res = cmd.ExecuteScalar();
                    // With DBNull or no row, alen stays 0 and the WHERE names are unpadded.
                    if (res != DBNull.Value)
                        alen = Convert.ToInt16(res);
                }

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_02, connection))
                    {
                        cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                        cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                        using (OracleDataReader reader = cmd.ExecuteReader())
                        {
                            int cnt = 0;
                            while (reader.Read())
                            {
                                string owner = reader.GetString(0);
                                string colname = reader.GetString(1);
                                string datatype = reader.GetString(2);
                                string fmt = string.Empty;
                                // The first condition opens WHERE and the rest are AND lines, each
                                // commented with its data type.
                                if (cnt == 0)
                                {
                                    fmt = string.Format("\r\n WHERE {{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                                }
                                else
                                {
                                    fmt = string.Format("\r\n   AND {{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                                }
                                sbsql.AppendFormat(fmt, colname, colname.ToLower(), datatype);
                                cnt++;
                            }
                            reader.Close();
                        }
                    }
                return sbsql.ToString();
            }
            catch (Exception ex)
            {
                error_msg = ex.Message;
                return string.Empty;
            }
            finally
            {
                obj.Dispose();
            }
        }

        /// <summary>
        /// Builds a MERGE using DUAL, with an ON clause from the SQL_DML_02 rows, WHEN MATCHED
        /// UPDATE setting every other column, and WHEN NOT MATCHED INSERT of all columns. The ON
        /// rows are read first because their names decide which columns the SET list skips.
        /// </summary>
        public string CreateMerge(OracleConnection connection, string table_name)
        {
            error_msg = string.Empty;
            ObjectTypeParser obj = new ObjectTypeParser(table_name, connection);
            if (obj.ObjectInfo.Object_Type != OracleObjectType.TABLE)
                return string.Empty;

            try
            {
                StringBuilder sbsql = new StringBuilder();
                // sbinsc starts with the WHEN NOT MATCHED header and collects the A.column lines;
                // sbinsq collects the VALUES bind lines. One column loop feeds SET, sbinsc and
                // sbinsq together, and they are appended in that order at the end.
                StringBuilder sbinsc = new StringBuilder(" WHEN NOT MATCHED THEN \r\n      INSERT");
                StringBuilder sbinsq = new StringBuilder();
                short alen = 0;
                // Alias A qualifies every column in ON, SET and the insert list.
                sbsql.AppendFormat("MERGE\r\n INTO {0} A -- {1}\r\nUSING DUAL", obj.ObjectInfo.Object_Name, obj.ObjectInfo.Comment);

                // Width for the ON lines only; the SET and insert lines use the SQL_DML_03 width
                // read later.
                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_04, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    object res = cmd.ExecuteScalar();
                    if (res != DBNull.Value)
                        alen = Convert.ToInt16(res);
                }
                // Matched with ==, which is case-sensitive, against the names from SQL_DML_01, so
                // both queries must return names in the same case for a column to be left out of
                // SET.
                var pkcols = new System.Collections.ObjectModel.Collection<string>();
                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_02, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        int cnt = 0;
                        while (reader.Read())
                        {
                            string owner = reader.GetString(0);
                            string colname = reader.GetString(1);
                            string datatype = reader.GetString(2);
                            // Stores the key column names. Column rows with one of these names
                            // are left out of SET.
                            pkcols.Add(colname);
                            string fmt = string.Empty;
                            // ON ( opens on the first match column and each later one is an AND
                            // line.
                            if (cnt == 0)
                            {
                                fmt = string.Format("\r\n   ON (A.{{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                            }
                            else
                            {
                                fmt = string.Format("\r\n  AND  A.{{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                            }
                            sbsql.AppendFormat(fmt, colname, colname.ToLower(), datatype);
                            cnt++;
                        }
                        reader.Close();
                    }
                }

                // The closing parenthesis goes on its own line so the -- comment ending the last
                // ON line does not absorb it.
                sbsql.Append("\r\n      )\r\n WHEN MATCHED THEN\r\n      UPDATE");

                // Width for the SET and insert lines; on DBNull, the ON width carries over.
                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_03, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    object res = cmd.ExecuteScalar();
                    if (res != DBNull.Value)
                        alen = Convert.ToInt16(res);
                }

                using (OracleCommand cmd = new OracleCommand(WELVIVIKSchema.Properties.Resources.SQL_DML_01, connection))
                {
                    cmd.Parameters.Add("owner", obj.ObjectInfo.Owner);
                    cmd.Parameters.Add("table_name", obj.ObjectInfo.Object_Name);
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        int cnt = 0;
                        // Kept apart from cnt because match columns are skipped in SET but not in
                        // the insert lists, so the first SET line belongs to the first
                        // non-matching column, not to row 0.
                        int cntSetClause = 0;
                        while (reader.Read())
                        {
                            string owner = reader.GetString(0);
                            string colname = reader.GetString(1);
                            string datatype = reader.GetString(2);
                            string nullable = reader.GetString(3);
                            int colId = reader.GetInt16(4);
                            string comments = reader.GetString(5);
                            string fmtSetClause = string.Empty;
                            string fmtInsTabCols = string.Empty;
                            string fmtInsSelCols = string.Empty;
                            // The insert column list and the VALUES list open on row 0 whether or
                            // not that column is a match column.
                            if (cnt == 0)
                            {
                                fmtInsTabCols = string.Format("\r\n             (A.{{0,-{0}}} -- {{1}}", alen);
                                fmtInsSelCols = string.Format("\r\n      VALUES (:{{0,-{0}}} -- {{1}}", alen);
                            }
                            else
                            {
                                fmtInsTabCols = string.Format("\r\n             ,A.{{0,-{0}}} -- {{1}}", alen);
                                fmtInsSelCols = string.Format("\r\n             ,:{{0,-{0}}} -- {{1}}", alen);
                            }
                            sbinsc.AppendFormat(fmtInsTabCols, colname, comments);
                            sbinsq.AppendFormat(fmtInsSelCols, colname.ToLower(), comments);
                            // Incremented before the match check, so skipping a column in SET
                            // never shifts the insert-list layout.
                            cnt++;
                            bool isPKCol = false;
                            // Linear scan of the collected names; a hit only keeps the row out of
                            // SET.
                            foreach (var pkcol in pkcols)
                            {
                                if (colname == pkcol)
                                {
                                    isPKCol = true;
                                    break;
                                }
                            }
                            if (isPKCol)
                                continue;

                            // The first non-matching column gets SET A.col and later ones get
                            // ,A.col. If every column is a match column, UPDATE is followed by no
                            // SET lines.
                            if (cntSetClause == 0)
                            {
                                fmtSetClause = string.Format("\r\n\t     SET A.{{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                            }
                            else
                            {
                                fmtSetClause = string.Format("\r\n            ,A.{{0,-{0}}} = :{{1,-{0}}} -- {{2}}", alen);
                            }
                            sbsql.AppendFormat(fmtSetClause, colname, colname.ToLower(), comments);
                            cntSetClause++;
                        }
                        reader.Close();
                    }
                }
                // Ends the UPDATE part, then appends the insert column list and the VALUES list,
                // each closed on its own line. For ID (match) and NAME this yields ON (A.ID = :id)
                // / UPDATE SET A.NAME = :name / INSERT (A.ID, A.NAME) VALUES (:id, :name).
                sbsql.Append("\r\n");
                sbinsc.Append("\r\n\t\t\t )");
                sbinsq.Append("\r\n\t\t\t )");
                sbsql.Append(sbinsc.ToString());
                sbsql.Append(sbinsq.ToString());
                return sbsql.ToString();
            }
            catch (Exception ex)
            {
                error_msg = ex.Message;
                return string.Empty;
            }
            finally
            {
                obj.Dispose();
            }
        }

    }
}
