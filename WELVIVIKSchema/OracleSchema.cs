using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.Oracle;

namespace WELVIVIKSchema
{
    /// <summary>
    /// Reads Oracle's dictionary views (SYS.ALL_*, and DBA_* where the caller asks) into the
    /// browser's DataTables and the local schema cache. The bool methods return false and set
    /// ErrorMessage when a query throws; the connection is always the caller's, opened by the
    /// caller, and is never closed here.
    /// </summary>
    public class OracleSchema : IDisposable
    {
        #region SQL

        private const string SQL_USERS =
            "SELECT USERNAME, CREATED FROM SYS.ALL_USERS ORDER BY USERNAME";

        private const string SQL_TABLES =
            "SELECT T.OWNER, T.TABLE_NAME, C.COMMENTS, T.STATUS, T.PARTITIONED, T.TEMPORARY, T.SECONDARY, T.DROPPED, T.READ_ONLY" +
            "  FROM SYS.ALL_TABLES T" +
            "  LEFT JOIN SYS.ALL_TAB_COMMENTS C ON C.OWNER = T.OWNER AND C.TABLE_NAME = T.TABLE_NAME" +
            " WHERE T.OWNER = :owner" +
            " ORDER BY T.TABLE_NAME";

        private const string SQL_TABLE_COLUMNS =
            "SELECT C.OWNER, C.OWNER AS TABLE_OWNER, C.TABLE_NAME, C.COLUMN_NAME AS NAME, C.COLUMN_ID, C.DATA_TYPE AS TYPE," +
            "       DECODE(C.CHAR_LENGTH, 0, NVL(C.DATA_PRECISION, C.DATA_LENGTH), C.CHAR_LENGTH) AS \"LENGTH\"," +
            "       C.DATA_LENGTH AS DLENGTH, C.DATA_PRECISION AS \"PRECISION\", C.DATA_SCALE AS \"SCALE\"," +
            "       DECODE(C.DATA_TYPE, 'NCHAR', C.CHAR_LENGTH, 'NVARCHAR2', C.CHAR_LENGTH, NULL) AS NCHAR_LENGTH," +
            "       C.CHAR_USED, C.NULLABLE, C.DATA_DEFAULT, C.HISTOGRAM, C.DATA_TYPE_MOD, M.COMMENTS, P.POSITION AS PK" +
            "  FROM SYS.ALL_TAB_COLUMNS C" +
            "  LEFT JOIN SYS.ALL_COL_COMMENTS M ON M.OWNER = C.OWNER AND M.TABLE_NAME = C.TABLE_NAME AND M.COLUMN_NAME = C.COLUMN_NAME" +
            "  LEFT JOIN SYS.ALL_CONSTRAINTS K ON K.OWNER = C.OWNER AND K.TABLE_NAME = C.TABLE_NAME AND K.CONSTRAINT_TYPE = 'P'" +
            "  LEFT JOIN SYS.ALL_CONS_COLUMNS P ON P.OWNER = K.OWNER AND P.CONSTRAINT_NAME = K.CONSTRAINT_NAME AND P.TABLE_NAME = C.TABLE_NAME AND P.COLUMN_NAME = C.COLUMN_NAME" +
            " WHERE C.OWNER = :owner" +
            "   AND C.TABLE_NAME = :table_name" +
            " ORDER BY C.COLUMN_ID";

        private const string SQL_TABLE_PK_COLUMNS =
            "SELECT P.COLUMN_NAME, P.POSITION" +
            "  FROM SYS.ALL_CONSTRAINTS K" +
            "  JOIN SYS.ALL_CONS_COLUMNS P ON P.OWNER = K.OWNER AND P.CONSTRAINT_NAME = K.CONSTRAINT_NAME AND P.TABLE_NAME = K.TABLE_NAME" +
            " WHERE K.OWNER = :owner" +
            "   AND K.TABLE_NAME = :table_name" +
            "   AND K.CONSTRAINT_TYPE = 'P'" +
            " ORDER BY P.POSITION";

        private const string SQL_SEQUENCES =
            "SELECT SEQUENCE_OWNER, SEQUENCE_NAME, MIN_VALUE, MAX_VALUE, INCREMENT_BY, CYCLE_FLAG, ORDER_FLAG, CACHE_SIZE, LAST_NUMBER" +
            "  FROM SYS.ALL_SEQUENCES" +
            " WHERE SEQUENCE_OWNER = :owner" +
            " ORDER BY SEQUENCE_NAME";

        private const string SQL_ALL_VIEWS =
            "SELECT OWNER, VIEW_NAME, TEXT FROM SYS.ALL_VIEWS WHERE OWNER = :owner ORDER BY VIEW_NAME";

        private const string SQL_VIEW =
            "SELECT OWNER, VIEW_NAME, TEXT FROM SYS.ALL_VIEWS WHERE OWNER = :owner AND VIEW_NAME = :view_name";

        private const string SQL_DBA_VIEW =
            "SELECT OWNER, VIEW_NAME, TEXT FROM SYS.DBA_VIEWS WHERE OWNER = :owner AND VIEW_NAME = :view_name";

        private const string SQL_DB_LINKS =
            "SELECT OWNER, DB_LINK, USERNAME, HOST, CREATED FROM SYS.ALL_DB_LINKS WHERE OWNER = :owner ORDER BY DB_LINK";

        private const string SQL_INDEXES =
            "SELECT OWNER, INDEX_NAME, TABLE_OWNER, TABLE_NAME, STATUS" +
            "  FROM SYS.ALL_INDEXES" +
            " WHERE TABLE_OWNER = :owner" +
            "   AND TABLE_NAME = :table_name" +
            " ORDER BY INDEX_NAME";

        private const string SQL_INDEX_COLUMNS =
            "SELECT INDEX_OWNER, INDEX_OWNER AS OWNER, INDEX_NAME, TABLE_OWNER, TABLE_NAME, COLUMN_NAME, COLUMN_POSITION, DESCEND" +
            "  FROM SYS.ALL_IND_COLUMNS" +
            " WHERE INDEX_OWNER = :owner" +
            "   AND INDEX_NAME = :index_name" +
            " ORDER BY COLUMN_POSITION";

        private const string SQL_CONSTRAINTS =
            "SELECT OWNER, TABLE_NAME, CONSTRAINT_NAME, CONSTRAINT_TYPE, SEARCH_CONDITION, DELETE_RULE, STATUS" +
            "  FROM SYS.ALL_CONSTRAINTS" +
            " WHERE OWNER = :owner" +
            "   AND TABLE_NAME = :table_name" +
            " ORDER BY CONSTRAINT_NAME";

        private const string SQL_CONS_COLUMNS =
            "SELECT OWNER, TABLE_NAME, CONSTRAINT_NAME, COLUMN_NAME, POSITION" +
            "  FROM SYS.ALL_CONS_COLUMNS" +
            " WHERE OWNER = :owner" +
            "   AND TABLE_NAME = :table_name" +
            "   AND CONSTRAINT_NAME = :constraint_name" +
            " ORDER BY POSITION";

        private const string SQL_PART_KEY_COLUMNS =
            "SELECT COLUMN_NAME, COLUMN_POSITION" +
            "  FROM SYS.ALL_PART_KEY_COLUMNS" +
            " WHERE OWNER = :owner" +
            "   AND NAME = :table_name" +
            "   AND TRIM(OBJECT_TYPE) = 'TABLE'" +
            " ORDER BY COLUMN_POSITION";

        private const string SQL_PARTITIONS =
            "SELECT COMPOSITE, PARTITION_NAME, SUBPARTITION_COUNT, HIGH_VALUE, HIGH_VALUE_LENGTH, PARTITION_POSITION, TABLESPACE_NAME," +
            "       PCT_FREE, PCT_USED, INI_TRANS, MAX_TRANS, INITIAL_EXTENT, NEXT_EXTENT, MIN_EXTENT, MAX_EXTENT AS MAX_EXTENTS, MAX_SIZE," +
            "       PCT_INCREASE, FREELISTS, FREELIST_GROUPS, LOGGING, COMPRESSION, COMPRESS_FOR, NUM_ROWS, BLOCKS, EMPTY_BLOCKS," +
            "       AVG_SPACE, CHAIN_CNT, AVG_ROW_LEN, SAMPLE_SIZE, LAST_ANALYZED, BUFFER_POOL, GLOBAL_STATS, USER_STATS" +
            "  FROM SYS.ALL_TAB_PARTITIONS" +
            " WHERE TABLE_OWNER = :owner" +
            "   AND TABLE_NAME = :table_name" +
            " ORDER BY PARTITION_POSITION";

        private const string SQL_ALL_OBJECT_COUNT =
            "SELECT COUNT(*) FROM SYS.ALL_OBJECTS";

        private const string SQL_ALL_OBJECTS =
            "SELECT O.OWNER, O.OBJECT_NAME, O.SUBOBJECT_NAME, O.OBJECT_ID, O.DATA_OBJECT_ID, O.OBJECT_TYPE, O.CREATED, O.LAST_DDL_TIME," +
            "       O.\"TIMESTAMP\", O.STATUS, O.TEMPORARY, O.GENERATED, O.SECONDARY, O.NAMESPACE, O.EDITION_NAME," +
            "       S.TABLE_OWNER, S.TABLE_NAME, S.DB_LINK" +
            "  FROM SYS.ALL_OBJECTS O" +
            "  LEFT JOIN SYS.ALL_SYNONYMS S ON S.OWNER = O.OWNER AND S.SYNONYM_NAME = O.OBJECT_NAME AND O.OBJECT_TYPE = 'SYNONYM'";

        private const string SQL_OBJECT =
            "SELECT OWNER, OBJECT_NAME, SUBOBJECT_NAME, OBJECT_ID, OBJECT_TYPE, CREATED, LAST_DDL_TIME, STATUS, TEMPORARY, GENERATED, SECONDARY" +
            "  FROM SYS.ALL_OBJECTS" +
            " WHERE OWNER = :owner" +
            "   AND OBJECT_NAME = :object_name" +
            "   AND SUBOBJECT_NAME IS NULL" +
            " ORDER BY DECODE(OBJECT_TYPE, 'INDEX', 1, 'PACKAGE BODY', 1, 'TYPE BODY', 1, 0)";

        private const string SQL_TABLE_COMMENT =
            "SELECT COMMENTS FROM SYS.ALL_TAB_COMMENTS WHERE OWNER = :owner AND TABLE_NAME = :table_name";

        private const string SQL_SYSDATE =
            "SELECT SYSDATE FROM DUAL";

        private const string SQL_COLUMN_IN_TABLES =
            "SELECT 'N' AS CHECKED, C.OWNER AS TABLE_OWNER, C.TABLE_NAME, T.COMMENTS AS TABLE_COMMENT, C.COLUMN_NAME, M.COMMENTS AS COLUMN_COMMENT" +
            "  FROM SYS.ALL_TAB_COLUMNS C" +
            "  LEFT JOIN SYS.ALL_TAB_COMMENTS T ON T.OWNER = C.OWNER AND T.TABLE_NAME = C.TABLE_NAME" +
            "  LEFT JOIN SYS.ALL_COL_COMMENTS M ON M.OWNER = C.OWNER AND M.TABLE_NAME = C.TABLE_NAME AND M.COLUMN_NAME = C.COLUMN_NAME" +
            " WHERE C.COLUMN_NAME {0} :column_name" +
            " ORDER BY C.OWNER, C.TABLE_NAME, C.COLUMN_NAME";

        private const string SQL_ALL_INDEX_COLUMNS =
            "SELECT I.INDEX_OWNER, I.INDEX_NAME, I.TABLE_OWNER, I.TABLE_NAME, I.COLUMN_NAME, I.COLUMN_POSITION, I.DESCEND, M.COMMENTS AS IND_COLUMN_COMMENTS" +
            "  FROM SYS.ALL_IND_COLUMNS I" +
            "  LEFT JOIN SYS.ALL_COL_COMMENTS M ON M.OWNER = I.TABLE_OWNER AND M.TABLE_NAME = I.TABLE_NAME AND M.COLUMN_NAME = I.COLUMN_NAME" +
            " WHERE I.COLUMN_NAME {0} :column_name{1}" +
            " ORDER BY I.TABLE_OWNER, I.TABLE_NAME, I.INDEX_NAME, I.COLUMN_POSITION";

        #endregion

        #region Events

        /// <summary>
        /// Progress of GetAllObjects: the last object read ("OWNER.NAME") and the number read so
        /// far. Raised on the thread that runs GetAllObjects.
        /// </summary>
        public delegate void FetchObjectsHandler(string name, int FetchCount);

        public event FetchObjectsHandler FetchObjectsEvent;

        #endregion

        #region Properties

        /// <summary>
        /// The connection of the overloads that take none.
        /// </summary>
        public OracleConnection Connection { get; set; }

        /// <summary>
        /// The message of the last failed call; each call clears it first.
        /// </summary>
        public string ErrorMessage { get; private set; } = string.Empty;

        /// <summary>
        /// Set from another thread to stop GetAllObjects, which then returns null.
        /// </summary>
        public bool Cancelled { get; set; }

        #endregion

        public OracleSchema()
        {
        }

        #region Browser lists

        public bool GetUser2DataTable(DataTable data_table)
        {
            return Fill(this.Connection, SQL_USERS, data_table);
        }

        public bool GetAllTables2DataTable(string owner, DataTable data_table)
        {
            return Fill(this.Connection, SQL_TABLES, data_table, "owner", owner);
        }

        public bool GetSequnces2DataTable(OracleConnection connection, string owner, DataTable data_table)
        {
            return Fill(connection, SQL_SEQUENCES, data_table, "owner", owner);
        }

        public bool GetAllViews2DataTable(OracleConnection connection, string owner, DataTable data_table)
        {
            return Fill(connection, SQL_ALL_VIEWS, data_table, "owner", owner);
        }

        public bool GetDbLinks2DataTable(OracleConnection connection, string owner, DataTable data_table)
        {
            return Fill(connection, SQL_DB_LINKS, data_table, "owner", owner);
        }

        /// <summary>
        /// Reads one view's text, from DBA_VIEWS when the view was found through the DBA views and
        /// from ALL_VIEWS otherwise (the login user's views are among them).
        /// </summary>
        public bool GetViews2DataTable(string owner, string view_name, ObjectReadTable read_table, DataTable data_table)
        {
            return Fill(this.Connection, read_table == ObjectReadTable.DBA ? SQL_DBA_VIEW : SQL_VIEW, data_table, "owner", owner, "view_name", view_name);
        }

        #endregion

        #region Table details

        /// <summary>
        /// Columns in COLUMN_ID order, with comments and PK (the column's position in the primary
        /// key, null outside it). An empty DataTable gets the columns of DataTableColumns first.
        /// </summary>
        public bool GetTableColumn2DataTable(OracleConnection connection, string owner, string table_name, DataTable data_table)
        {
            if (data_table.Columns.Count == 0) ObjectBrowser.DataSetObjects.AddDataTableColumnsColumns(data_table);
            return Fill(connection, SQL_TABLE_COLUMNS, data_table, "owner", owner, "table_name", table_name);
        }

        /// <summary>
        /// Primary key columns in key order: COLUMN_NAME and POSITION (decimal).
        /// </summary>
        public bool GetTablePKColumn2DataTable(OracleConnection connection, string owner, string table_name, DataTable data_table)
        {
            if (data_table.Columns.Count == 0)
            {
                data_table.Columns.Add("COLUMN_NAME", typeof(string));
                data_table.Columns.Add("POSITION", typeof(decimal));
            }
            return Fill(connection, SQL_TABLE_PK_COLUMNS, data_table, "owner", owner, "table_name", table_name);
        }

        public bool GetIndex2DataTable(OracleConnection connection, string owner, string table_name, DataTable data_table)
        {
            return Fill(connection, SQL_INDEXES, data_table, "owner", owner, "table_name", table_name);
        }

        public bool GetIndexColumn2DataTable(OracleConnection connection, string index_owner, string index_name, DataTable data_table)
        {
            return Fill(connection, SQL_INDEX_COLUMNS, data_table, "owner", index_owner, "index_name", index_name);
        }

        public bool GetConstraints2DataTable(OracleConnection connection, string owner, string table_name, DataTable data_table)
        {
            return Fill(connection, SQL_CONSTRAINTS, data_table, "owner", owner, "table_name", table_name);
        }

        public bool GetConsColumns2DataTable(OracleConnection connection, string owner, string table_name, string constraint_name, DataTable data_table)
        {
            return Fill(connection, SQL_CONS_COLUMNS, data_table, "owner", owner, "table_name", table_name, "constraint_name", constraint_name);
        }

        public bool GetPartKeyColumns2DataTable(OracleConnection connection, string owner, string table_name, DataTable data_table)
        {
            return Fill(connection, SQL_PART_KEY_COLUMNS, data_table, "owner", owner, "table_name", table_name);
        }

        public bool GetPartitions2DataTable(OracleConnection connection, string owner, string table_name, DataTable data_table)
        {
            return Fill(connection, SQL_PARTITIONS, data_table, "owner", owner, "table_name", table_name);
        }

        #endregion

        #region Objects

        public int GetAllObjectCount(OracleConnection connection)
        {
            ErrorMessage = string.Empty;
            try
            {
                using (OracleCommand command = new OracleCommand(SQL_ALL_OBJECT_COUNT, connection))
                {
                    return Convert.ToInt32(command.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Reads every row of ALL_OBJECTS, synonyms with their target, into a list stamped with the
        /// server's time. Returns null on an error or when Cancelled is set.
        /// </summary>
        public Local.Objects GetAllObjects(OracleConnection connection)
        {
            DateTime sysdate = GetSystemDateTime(connection);
            if (ErrorMessage != string.Empty) return null;
            try
            {
                Local.Objects objects = new Local.Objects(sysdate);
                using (OracleCommand command = new OracleCommand(SQL_ALL_OBJECTS, connection))
                {
                    using (OracleDataReader reader = command.ExecuteReader())
                    {
                        int count = 0;
                        string name = string.Empty;
                        while (reader.Read())
                        {
                            if (Cancelled) return null;
                            Local.Object o = objects.Add(ToText(reader.GetValue(0)),
                                                         ToText(reader.GetValue(1)),
                                                         ToText(reader.GetValue(2)),
                                                         ToDecimal(reader.GetValue(3)),
                                                         ToDecimal(reader.GetValue(4)),
                                                         ToText(reader.GetValue(5)),
                                                         ToDateTime(reader.GetValue(6)),
                                                         ToDateTime(reader.GetValue(7)),
                                                         ToText(reader.GetValue(8)),
                                                         ToText(reader.GetValue(9)),
                                                         ToText(reader.GetValue(10)),
                                                         ToText(reader.GetValue(11)),
                                                         ToText(reader.GetValue(12)),
                                                         ToDecimal(reader.GetValue(13)),
                                                         ToText(reader.GetValue(14)));
                            if (!reader.IsDBNull(16))
                                o.SynonymData = new Local.Synonym(ToText(reader.GetValue(15)), ToText(reader.GetValue(16)), ToText(reader.GetValue(17)));
                            count++;
                            name = o.ToString();
                            // Every hundredth row, so the listener's Invoke does not slow the read.
                            if (count % 100 == 0 && FetchObjectsEvent != null) FetchObjectsEvent(name, count);
                        }
                        if (FetchObjectsEvent != null) FetchObjectsEvent(name, count);
                    }
                }
                return objects;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The object named owner.object_name from ALL_OBJECTS (a table before an index of the
        /// same name), or null with ErrorMessage set.
        /// </summary>
        public DBObjectData GetObject(OracleConnection connection, string owner, string object_name)
        {
            ErrorMessage = string.Empty;
            try
            {
                using (OracleCommand command = NewCommand(connection, SQL_OBJECT, "owner", owner, "object_name", object_name))
                {
                    using (OracleDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            ErrorMessage = string.Format("Can not found {0}.{1}", owner, object_name);
                            return null;
                        }
                        DBObjectData o = new DBObjectData();
                        o.Owner = ToText(reader.GetValue(0));
                        o.Object_Name = ToText(reader.GetValue(1));
                        o.Subobject_Name = ToText(reader.GetValue(2));
                        o.Object_Id = (long)ToDecimal(reader.GetValue(3));
                        o.Object_Type = ObjectTypeParser.StringToOracleObjectType(ToText(reader.GetValue(4)));
                        o.Created = ToDateTime(reader.GetValue(5));
                        o.Last_Ddl_Time = ToDateTime(reader.GetValue(6));
                        o.Status = ToText(reader.GetValue(7));
                        o.Temporary = ToText(reader.GetValue(8));
                        o.Generated = ToText(reader.GetValue(9));
                        o.Secondary = ToText(reader.GetValue(10));
                        o.ReadTable = ObjectReadTable.ALL;
                        return o;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The table's comment, or an empty string when it has none or on an error.
        /// </summary>
        public string GetTableComment(OracleConnection connection, string owner, string table_name)
        {
            ErrorMessage = string.Empty;
            try
            {
                using (OracleCommand command = NewCommand(connection, SQL_TABLE_COMMENT, "owner", owner, "table_name", table_name))
                {
                    object comment = command.ExecuteScalar();
                    return comment == null || comment == DBNull.Value ? string.Empty : comment.ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// The server's SYSDATE, or DateTime.MinValue with ErrorMessage set.
        /// </summary>
        public DateTime GetSystemDateTime(OracleConnection connection)
        {
            ErrorMessage = string.Empty;
            try
            {
                using (OracleCommand command = new OracleCommand(SQL_SYSDATE, connection))
                {
                    return Convert.ToDateTime(command.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return DateTime.MinValue;
            }
        }

        #endregion

        #region Result schema and search

        /// <summary>
        /// Completes a result's schema table from the local schema cache of server_id: adds
        /// BaseOwner, BaseObjectName and BaseObjectComment where missing (the first two from
        /// BaseSchemaName and BaseTableName), fills an empty BaseObjectComment with the column's
        /// comment, and sets IsKey for primary key columns (and where it is null).
        /// </summary>
        public bool SetMissingSchemaTable(OracleConnection connection, string server_id, DataTable schema_table)
        {
            ErrorMessage = string.Empty;
            if (schema_table == null) return false;
            try
            {
                AddSchemaColumn(schema_table, "BaseOwner", "BaseSchemaName");
                AddSchemaColumn(schema_table, "BaseObjectName", "BaseTableName");
                AddSchemaColumn(schema_table, "BaseObjectComment", null);
                if (!schema_table.Columns.Contains("BaseColumnName")) return true;

                Dictionary<string, Local.Table> tables = new Dictionary<string, Local.Table>();
                foreach (DataRow row in schema_table.Rows)
                {
                    string owner = row["BaseOwner"] as string;
                    string table_name = row["BaseObjectName"] as string;
                    string column_name = row["BaseColumnName"] as string;
                    if (string.IsNullOrEmpty(owner) || string.IsNullOrEmpty(table_name) || string.IsNullOrEmpty(column_name)) continue;

                    string key = owner + "." + table_name;
                    Local.Table table;
                    if (!tables.TryGetValue(key, out table))
                    {
                        try
                        {
                            table = Local.LocalSchema.GetTable(connection, server_id, owner, table_name);
                        }
                        catch (Exception ex)
                        {
                            ErrorMessage = ex.Message;
                            table = null;
                        }
                        tables[key] = table;
                    }
                    if (table == null) continue;

                    Local.Column column = table[column_name.ToUpper()];
                    if (column == null) continue;
                    if (string.IsNullOrEmpty(row["BaseObjectComment"] as string)) row["BaseObjectComment"] = column.Comments;
                    if (schema_table.Columns.Contains("IsKey") && (row["IsKey"] == DBNull.Value || column.PKPosition > 0))
                        row["IsKey"] = column.PKPosition > 0;
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Columns named column_name (like: containing it) in every table and view the user can
        /// see, with CHECKED 'N' and the table and column comments.
        /// </summary>
        public bool GetColumnInTables(OracleConnection connection, string column_name, bool like, DataTable data_table)
        {
            string command_text = string.Format(SQL_COLUMN_IN_TABLES, like ? "LIKE" : "=");
            return Fill(connection, command_text, data_table, "column_name", SearchName(column_name, like));
        }

        /// <summary>
        /// Index columns named column_name (like: containing it), of table_name only unless it is
        /// empty.
        /// </summary>
        public bool GetAllIndexColumn2DataTable(OracleConnection connection, string table_name, string column_name, bool like, DataTable data_table)
        {
            if (string.IsNullOrEmpty(table_name))
                return Fill(connection, string.Format(SQL_ALL_INDEX_COLUMNS, like ? "LIKE" : "=", string.Empty), data_table,
                    "column_name", SearchName(column_name, like));
            return Fill(connection, string.Format(SQL_ALL_INDEX_COLUMNS, like ? "LIKE" : "=", " AND I.TABLE_NAME = :table_name"), data_table,
                "column_name", SearchName(column_name, like), "table_name", table_name.ToUpper());
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Runs command_text with the name/value pairs as :name parameters and replaces the rows of
        /// data_table (and of its child tables, which would block the clear) with the result.
        /// </summary>
        private bool Fill(OracleConnection connection, string command_text, DataTable data_table, params object[] parameters)
        {
            ErrorMessage = string.Empty;
            try
            {
                using (OracleCommand command = NewCommand(connection, command_text, parameters))
                {
                    using (OracleDataAdapter adapter = new OracleDataAdapter())
                    {
                        adapter.SelectCommand = command;
                        foreach (DataRelation relation in data_table.ChildRelations) relation.ChildTable.Clear();
                        data_table.Clear();
                        adapter.Fill(data_table);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        private static OracleCommand NewCommand(OracleConnection connection, string command_text, params object[] parameters)
        {
            OracleCommand command = new OracleCommand(command_text, connection);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                command.Parameters.Add((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            return command;
        }

        private static string SearchName(string column_name, bool like)
        {
            string name = (column_name ?? string.Empty).Trim().ToUpper();
            return like ? "%" + name + "%" : name;
        }

        private static void AddSchemaColumn(DataTable schema_table, string column_name, string source_column_name)
        {
            if (schema_table.Columns.Contains(column_name)) return;
            schema_table.Columns.Add(column_name, typeof(string));
            if (source_column_name == null || !schema_table.Columns.Contains(source_column_name)) return;
            foreach (DataRow row in schema_table.Rows)
                row[column_name] = row[source_column_name];
        }

        private static string ToText(object value)
        {
            return value == null || value == DBNull.Value ? null : value.ToString();
        }

        private static decimal ToDecimal(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        private static DateTime ToDateTime(object value)
        {
            return value == null || value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
        }

        #endregion

        public void Dispose()
        {
            // The connection belongs to the caller; only the reference and the listeners go.
            this.Connection = null;
            this.FetchObjectsEvent = null;
        }
    }
}
